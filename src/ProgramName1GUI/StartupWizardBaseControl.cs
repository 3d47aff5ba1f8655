using System.Windows.Forms;
using CompanyName1.ProgramName1.Objects;
using CompanyName1.ProgramName1.Objects.Configuration;
using CompanyName1.ProgramName1.Objects.RemindMe;

namespace ProgramName1GUI
{
    /// <summary>
    /// A page of the first-start wizard: it carries the configuration being built and the managers
    /// from page to page and names the page that follows it.
    /// </summary>
    public class StartupWizardBaseControl : UserControl
    {
        protected MainConfiguration Configuration;
        private RemindMeManager RemindMeManager;
        private TaskManager TaskManager;
        private RunTypeManager RunTypeManager;

        public virtual void SetConfiguration(MainConfiguration Configuration)
        {
            this.Configuration = Configuration;
        }

        public virtual MainConfiguration GetConfiguration()
        {
            return this.Configuration;
        }

        public void SetManagers(RemindMeManager RemindMeManager, TaskManager TaskManager, RunTypeManager RunTypeManager)
        {
            this.RemindMeManager = RemindMeManager;
            this.TaskManager = TaskManager;
            this.RunTypeManager = RunTypeManager;
        }

        public RemindMeManager GetRemindMeManager()
        {
            return this.RemindMeManager;
        }

        public TaskManager GetTaskManager()
        {
            return this.TaskManager;
        }

        public RunTypeManager GetRunTypeManager()
        {
            return this.RunTypeManager;
        }

        /// <summary>
        /// The page after this one; null on the last page.
        /// </summary>
        public virtual StartupWizardBaseControl NextControl()
        {
            return null;
        }

        public virtual bool IsLastPage()
        {
            return false;
        }
    }
}
