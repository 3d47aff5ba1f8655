using System;
using System.Windows.Forms;

using CompanyName1.ProgramName1.Objects.DataStructures;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;
using CompanyName1.ProgramName1.Objects.Forms;

namespace ProgramName1GUI
{
    /// <summary>
    /// The main window's title, the tasks dropped on the calendar and the How-To texts.
    /// </summary>
    public partial class MainForm
    {
        #region title

        private void SetTitle()
        {
            this.Text = "ProgramName1 - " + (RunTypeManager.GetCurrentRunType() == RunTypes.STANDARD ? "Standard" : "Light") + " version";
        }
        #endregion title

        #region WeekCalender

        /// <summary>
        /// Adds each dropped task through the TaskForm, bounded by its neighbours on that day like
        /// the import, then refreshes the calendar and the open views.
        /// </summary>
        private void AutoAddTasks(TaskList tasklist)
        {
            Task taskNearestEarlier, taskNearestLater;
            TaskForm NewTask = null;

            foreach (Task task in tasklist)
            {
                taskNearestEarlier = MainObject.TM.GetNearestEarlierTask(task.StartDateTime);
                taskNearestLater = MainObject.TM.GetNearestLaterTask(task.StartDateTime);
                NewTask = new TaskForm(MainObject.Configuration.Timenotation, task, MainObject.TM,
                    taskNearestEarlier == null ? new PrememberDateTime(2008, 1, 1, MainObject.Configuration.Calander.MinHour, 0) : taskNearestEarlier.EndDateTime,
                    taskNearestLater == null ? new PrememberDateTime(2008, 1, 1, MainObject.Configuration.Calander.MaxHour, 0) : taskNearestLater.StartDateTime);
                if (NewTask.ShowDialog() == DialogResult.OK && MainObject.TM.IsValidTask(task))
                {
                    MainObject.TM.AddTask(task);
                }
            }

            this.weekCalander.Refresh();
            this.CalendarDataChanged(MainObject.TM.GetAllTasks());
        }
        #endregion WeekCalender

        #region help

        private void workWithTheCalendarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Add projects and task categories under Configuration > General > Project.\n" +
                "Double-click an empty place in the week to add a task, double-click a task to edit it, select a task and press Delete to remove it.\n" +
                "Drop a text on a day to add a task with that title. The arrows show the previous and next week.\n" +
                "The tray icon's Start and Stop entries record a task while you work.", "Work with the calendar");
        }

        private void useRemindMeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("While the program runs it takes a screenshot at a fixed interval and whenever the active window changes.\n" +
                "Press the RemindMe button of a day to see its screenshots, coloured by the display filters set under Configuration > General > Remind Me.\n" +
                "Select a time span there to turn it into a task.", "Use \"Remind Me\"");
        }

        private void useWordExportPluginToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Choose where the document is saved under Configuration > Export Plugins.\n" +
                "Then choose the Word export under Export: all tasks are written into the document.", "Use Word Export Plugin");
        }

        private void useOutlookImportPluginToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Give the Outlook appointments a category named like one of your projects.\n" +
                "Then choose the Outlook import under Import: each appointment becomes a task; where a task is incomplete or overlaps, you are asked.", "Use Outlook Import Plugin");
        }
        #endregion help
    }
}
