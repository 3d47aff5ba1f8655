using CompanyName1.ProgramName1.Objects.DataStructures;
using CompanyName1.ProgramName1.Objects.Plugin;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace CompanyName1.ProgramName1.Plugins
{
    /// <summary>
    /// Imports the appointments of Outlook's calendar as tasks; an appointment whose category is a
    /// project's name gets that project. The rest of each task is completed by the user.
    /// </summary>
    public class OutlookImportPlugin : ImportPluginBase
    {
        public override string DisplayTitle()
        {
            return "Outlook calendar";
        }

        public override TaskList ImportTasks()
        {
            TaskList tasks = new TaskList();
            Outlook.MAPIFolder calendar = new Outlook.Application().GetNamespace("MAPI").GetDefaultFolder(Outlook.OlDefaultFolders.olFolderCalendar);

            foreach (Outlook.AppointmentItem appointment in calendar.Items)
            {
                Task task = new Task();
                task.Title = appointment.Subject;
                task.StartDateTime = new PrememberDateTime(appointment.Start);
                task.EndDateTime = new PrememberDateTime(appointment.End);
                foreach (string category in (appointment.Categories ?? "").Split(','))
                {
                    Project project = this.Projects == null ? null : this.Projects.Find(p => p.Name == category.Trim());
                    if (project != null)
                    {
                        task.ProjectId = project.id;
                    }
                }
                tasks.Add(task);
            }
            return tasks;
        }
    }
}
