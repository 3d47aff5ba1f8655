/*
 * A wizard page that offers every TimeNotation enum value in a drop-down list and, when asked for
 * its configuration, writes the chosen value into the shared configuration object; its successor
 * is always a new StartupStartEndPageControl.
 */
using System.Windows.Forms;

namespace ProgramName1GUI
{
    public partial class StartupTimeNotPageControl : StartupWizardBaseControl
    {
        public StartupTimeNotPageControl()
        {
            InitializeComponent();
            this.TimeNotationcomboBox.DataSource = System.Enum.GetValues(typeof(CompanyName1.ProgramName1.Objects.DataStructures.Enums.TimeNotation));
        }
        public override CompanyName1.ProgramName1.Objects.Configuration.MainConfiguration GetConfiguration()
        {
            // The combo box is bound to the enum values, so the selected item can be cast straight
            // back to TimeNotation.
            this.Configuration.Timenotation = (CompanyName1.ProgramName1.Objects.DataStructures.Enums.TimeNotation)this.TimeNotationcomboBox.SelectedItem;
            return this.Configuration;
        }
        public override StartupWizardBaseControl NextControl()
        {
            StartupWizardBaseControl nextPage = null; 

            nextPage = new StartupStartEndPageControl();

            return nextPage;
        }
    }
}
