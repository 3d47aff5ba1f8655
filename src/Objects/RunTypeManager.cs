using CompanyName1.LicenceServer;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;

namespace CompanyName1.ProgramName1.Objects
{
    /// <summary>
    /// The run type, kept in the data folder with the serial. It is STANDARD only while the licence
    /// server accepts the stored serial; otherwise LIGHT, with the light limits.
    /// </summary>
    public class RunTypeManager
    {
        private const string RunTypeFileName = "runtype.xml";

        private RunTypeData Data;

        public bool ShowSerialInputForm { get; private set; }
        public bool ShowVersionDeciderForm { get; private set; }

        public int LightNroffProjects { get { return 3; } }
        public int lightNroffTaskCategorys { get { return 5; } }
        public int LightNroffScreenshotFilters { get { return 3; } }
        public int LightNroffMaxDaysScreenShotsSaved { get { return 5; } }

        public RunTypeManager()
        {
            this.Data = DataFolder.Load<RunTypeData>(RunTypeFileName);
            if (this.Data == null)
            {
                this.ShowVersionDeciderForm = true;
                this.Data = new RunTypeData();
                this.Save();
            }
            else if (!LicenceServerClient.IsSerialAccepted(this.Data.Serial))
            {
                this.ShowSerialInputForm = !string.IsNullOrEmpty(this.Data.Serial);
                this.Data.RunType = RunTypes.LIGHT;
            }
        }

        public RunTypes GetCurrentRunType()
        {
            return this.Data.RunType;
        }

        /// <summary>
        /// STANDARD is taken only when the licence server accepts the stored serial.
        /// </summary>
        public void SetRunModus(RunTypes runType)
        {
            if (runType == RunTypes.STANDARD && !LicenceServerClient.IsSerialAccepted(this.Data.Serial))
            {
                runType = RunTypes.LIGHT;
            }
            this.Data.RunType = runType;
            this.Save();
        }

        /// <summary>
        /// Stores the serial and asks the licence server; true only on its yes.
        /// </summary>
        public bool ActivateSerial(string serial)
        {
            this.Data.Serial = serial;
            this.SetRunModus(RunTypes.STANDARD);
            return this.Data.RunType == RunTypes.STANDARD;
        }

        private void Save()
        {
            DataFolder.Save(RunTypeFileName, this.Data);
        }
    }

    /// <summary>
    /// What the data folder keeps of the run type.
    /// </summary>
    public class RunTypeData
    {
        public RunTypes RunType { get; set; }
        public string Serial { get; set; }
    }
}
