using System.Windows.Forms;

namespace ProgramName1GUI
{
    public partial class StartupTimeNotPageControl : StartupWizardBaseControl
    {
        /// <summary>
        /// Wizard page for choosing the time notation; this is the page the manager creates first.
        /// </summary>
        public StartupTimeNotPageControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Always returns a fresh end-time page; this page never reports itself as the last.
        /// </summary>
        public override StartupWizardBaseControl NextControl()
        {
            StartupWizardBaseControl nextPage = null; 

            nextPage = new StartupStartEndPageControl();

            return nextPage;
        }
    }
}
