using CompanyName1.ProgramName1.Objects.Configuration;

namespace ProgramName1GUI
{
    /// <summary>
    /// The last wizard page: the start and end hour of the working day, shown in the chosen time
    /// notation; they go to both the calendar and RemindMe.
    /// </summary>
    public partial class StartupStartEndPageControl : StartupWizardBaseControl
    {
        public StartupStartEndPageControl()
        {
            InitializeComponent();
        }

        public override void SetConfiguration(MainConfiguration Configuration)
        {
            base.SetConfiguration(Configuration);
            this.StartHourtimeControl.SetType(Configuration.Timenotation, true);
            this.EndHourtimeControl.SetType(Configuration.Timenotation, true);
            this.StartHourtimeControl.SetTime(Configuration.Calander.MinHour, 0);
            this.EndHourtimeControl.SetTime(Configuration.Calander.MaxHour, 0);
        }

        public override MainConfiguration GetConfiguration()
        {
            this.Configuration.Calander.MinHour = this.StartHourtimeControl.GetSelectedTime().Hour;
            this.Configuration.Calander.MaxHour = this.EndHourtimeControl.GetSelectedTime().Hour;
            this.Configuration.RemindMe.MinHour = this.Configuration.Calander.MinHour;
            this.Configuration.RemindMe.MaxHour = this.Configuration.Calander.MaxHour;
            return this.Configuration;
        }

        public override bool IsLastPage()
        {
            return true;
        }
    }
}
