using System;
using CompanyName1.ProgramName1.Objects.Configuration;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;
using CompanyName1.ProgramName1.Objects.Plugin;
using CompanyName1.ProgramName1.Objects.RemindMe;

namespace CompanyName1.ProgramName1.Objects
{
    /// <summary>
    /// Joins the parts of the program: its tasks, its configuration (loaded from the data folder,
    /// else the defaults), its texts and its managers.
    /// </summary>
    public class Main : IDisposable
    {
        private const string ConfigurationFileName = "configuration.xml";

        public RunTypes RunType { get; private set; }
        public TaskManager TM { get; private set; }
        public MainConfiguration Configuration { get; private set; }
        public Text.Text Text { get; private set; }
        public UpdateManager UpdateManager { get; private set; }
        public ImportPluginManager ImportPluginManager { get; private set; }
        public ExportPluginManager ExportPluginManager { get; private set; }
        public RemindMeManager RemindMeManager { get; private set; }

        public Main(RunTypes runType)
        {
            this.RunType = runType;
            this.TM = new TaskManager();
            // If Load gives null, the default configuration is used.
            this.Configuration = DataFolder.Load<MainConfiguration>(ConfigurationFileName) ?? new MainConfiguration();
            this.Text = new Text.Text();
            // AppSettings gives null when the key is absent.
            this.UpdateManager = new UpdateManager(System.Configuration.ConfigurationManager.AppSettings["UpdateLocation"]);
            this.ImportPluginManager = new ImportPluginManager();
            this.ExportPluginManager = new ExportPluginManager();
            this.RemindMeManager = new RemindMeManager();
            // Needs Configuration to be set first, as it reads the number of days to keep. Runs on
            // every start and removes the captures of older days.
            this.RemindMeManager.DeleteImagesAndMetaData(DateTime.Now, this.Configuration.RemindMe.DaysScreenshotsSaved);
        }

        /// <summary>
        /// Written to the same file that is loaded at start.
        /// </summary>
        public void SaveConfiguration()
        {
            DataFolder.Save(ConfigurationFileName, this.Configuration);
        }

        public void Dispose()
        {
        }
    }
}
