using System;
using System.Collections.Generic;
using System.IO;

namespace CompanyName1.ProgramName1.Objects.Text
{
    /// <summary>
    /// The English texts of the forms, read from the texts file shipped in this library: one
    /// "EnumName.key=text" line per key.
    /// </summary>
    public class Text
    {
        private Dictionary<string, string> Texts;

        public Text()
        {
            string line;
            this.Texts = new Dictionary<string, string>();
            using (StreamReader reader = new StreamReader(typeof(Text).Assembly.GetManifestResourceStream("texts.txt")))
            {
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.IndexOf('=') > 0)
                    {
                        this.Texts[line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1);
                    }
                }
            }
        }

        public string GetText(Type type, Enum key)
        {
            return this.Texts[type.Name + "." + key.ToString()];
        }

        public string GetText(Enum key)
        {
            return this.GetText(key.GetType(), key);
        }
    }
}
