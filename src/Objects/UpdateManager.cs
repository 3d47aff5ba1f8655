using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Xml.Linq;

namespace CompanyName1.ProgramName1.Objects
{
    /// <summary>
    /// Checks the update location (a folder whose update.xml names the newest version and its
    /// installer) against this program's version, and starts that installer. No location, no update.
    /// </summary>
    public class UpdateManager
    {
        private const string UpdateFileName = "update.xml";

        private string Location;

        public UpdateManager(string location)
        {
            this.Location = location;
        }

        public bool IsUpdateAvailable()
        {
            if (string.IsNullOrEmpty(this.Location) || !File.Exists(Path.Combine(this.Location, UpdateFileName)))
            {
                return false;
            }
            return new Version(this.ReadUpdateFile("Version")) > new Version(this.GetMainProgramVersion());
        }

        public void Update()
        {
            string installer = Path.Combine(this.Location, this.ReadUpdateFile("Installer"));
            Process.Start(new ProcessStartInfo(installer) { UseShellExecute = false });
        }

        /// <summary>
        /// The version of the running program, or of this library where there is no entry assembly.
        /// </summary>
        public string GetMainProgramVersion()
        {
            Assembly assembly = Assembly.GetEntryAssembly() ?? typeof(UpdateManager).Assembly;
            return assembly.GetName().Version.ToString();
        }

        private string ReadUpdateFile(string element)
        {
            return XElement.Load(Path.Combine(this.Location, UpdateFileName)).Element(element).Value.Trim();
        }
    }
}
