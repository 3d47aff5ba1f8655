using System;
using System.IO;
using System.Windows.Forms;
using CompanyName1.ProgramName1.Objects;
using CompanyName1.ProgramName1.Objects.DataStructures;
using CompanyName1.ProgramName1.Objects.Plugin;
using Word = Microsoft.Office.Interop.Word;

namespace CompanyName1.ProgramName1.Plugins
{
    /// <summary>
    /// Exports the tasks as a Word document, one paragraph a task, to the file set in its configuration.
    /// </summary>
    public class WordExportPlugin : ExportPluginBase
    {
        private const string FileSetting = "WordExportFile.xml";

        private string FileName
        {
            // Read again on every use. Without a saved setting, the file is Tasks.docx in My
            // Documents.
            get { return DataFolder.Load<string>(FileSetting) ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Tasks.docx"); }
        }

        public override string DisplayTitle()
        {
            return "Word document";
        }

        public override void ExportTasks()
        {
            Word.Application word = new Word.Application();
            Word.Document document = word.Documents.Add();

            // InsertAfter appends at the end, so tasks come out in list order, and each "\n" ends
            // a paragraph.
            document.Content.InsertAfter("Tasks\n");
            foreach (Task task in this.Tasks)
            {
                Project project = this.Projects.Find(p => p.id == task.ProjectId);
                // Tab-separated fields. The end shows only the time, as the start gives the date;
                // a task without a known project leaves that field empty.
                document.Content.InsertAfter(task.StartDateTime.ToString(this.DateNotation, this.TimeNotation) + " - "
                    + PrememberDateTime.TimeToString(task.EndDateTime.Hour, task.EndDateTime.Minute, this.TimeNotation) + "\t"
                    + (project == null ? "" : project.Name) + "\tcategory " + task.TaskCategoryId + "\t" + task.Title + "\n");
            }
            document.SaveAs(this.FileName);
            word.Quit();
        }

        public override bool IsConfigurationUsed()
        {
            return true;
        }

        public override void ShowConfiguration()
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Title = "File of the exported Word document";
                dialog.Filter = "Word documents (*.docx)|*.docx|All files (*.*)|*.*";
                dialog.FileName = this.FileName;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The chosen path is what FileName gives on the next export.
                    DataFolder.Save(FileSetting, dialog.FileName);
                }
            }
        }
    }
}
