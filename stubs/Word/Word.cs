// Stand-in for Word's interop library: only the members the Word export plug-in calls.
// A document is kept as text and saved as a plain text file under the name it is saved as.
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Stands in for Word's Application.
    /// </summary>
    public class Application
    {
        public Documents Documents { get; } = new Documents();

        public void Quit()
        {
        }
    }

    public class Documents
    {
        public Document Add()
        {
            return new Document();
        }
    }

    /// <summary>
    /// Stands in for Word's document: its content is plain text.
    /// </summary>
    public class Document
    {
        public Range Content { get; } = new Range();

        public void SaveAs(string fileName)
        {
            File.WriteAllText(fileName, this.Content.Text);
        }
    }

    public class Range
    {
        private readonly StringBuilder text = new StringBuilder();

        internal string Text
        {
            get { return this.text.ToString(); }
        }

        public void InsertAfter(string text)
        {
            this.text.Append(text);
        }
    }
}
