using System;
using System.IO;

namespace ProgramName1.Tests
{
    /// <summary>
    /// Points the data folder at a new temp folder, so each test starts as on a first start.
    /// </summary>
    public abstract class DataFolderTest : IDisposable
    {
        protected readonly string Home;

        protected DataFolderTest()
        {
            this.Home = Path.Combine(Path.GetTempPath(), "pn1test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(this.Home);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", this.Home);
        }

        public void Dispose()
        {
            try { Directory.Delete(this.Home, true); } catch (IOException) { }
        }
    }
}
