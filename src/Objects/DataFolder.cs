using System;
using System.IO;
using System.Xml.Serialization;

namespace CompanyName1.ProgramName1.Objects
{
    /// <summary>
    /// The folder where the program keeps everything it stores: ApplicationData/ProgramName1
    /// (under Mono $XDG_CONFIG_HOME or ~/.config).
    /// </summary>
    public static class DataFolder
    {
        public static string GetPath(string name)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ProgramName1");
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, name);
        }

        public static void Save<T>(string name, T value)
        {
            using (StreamWriter writer = new StreamWriter(GetPath(name)))
            {
                new XmlSerializer(typeof(T)).Serialize(writer, value);
            }
        }

        /// <summary>
        /// Returns the default of T where the file is missing.
        /// </summary>
        public static T Load<T>(string name)
        {
            if (!File.Exists(GetPath(name)))
            {
                return default(T);
            }
            using (StreamReader reader = new StreamReader(GetPath(name)))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }
    }
}
