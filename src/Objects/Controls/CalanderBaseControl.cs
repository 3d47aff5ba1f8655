using System;
using System.Windows.Forms;
using CompanyName1.ProgramName1.Objects.Configuration;
using CompanyName1.ProgramName1.Objects.DataStructures;

namespace CompanyName1.ProgramName1.Objects.Controls
{
    /// <summary>
    /// What the calendars share: the task manager and configuration they show, and the events
    /// they raise when their tasks change or dropped tasks must be added.
    /// </summary>
    public class CalanderBaseControl : UserControl
    {
        public delegate void EventChangedHandler(String Event);
        public delegate void CalendarDataChangedHandler(TaskList tasklist);
        public delegate void AutoAddTasksHandler(TaskList tasklist);

        public event EventChangedHandler EventChanged;
        public event CalendarDataChangedHandler CalendarDataChanged;
        public event AutoAddTasksHandler TasksMustBeAutoAdded;

        protected TaskManager TM;
        protected MainConfiguration Configuration;

        /// <summary>
        /// Tells the status text and hands on all tasks, then repaints.
        /// </summary>
        protected void OnDataChanged(string status)
        {
            if (this.EventChanged != null)
                this.EventChanged(status);
            if (this.CalendarDataChanged != null)
                this.CalendarDataChanged(this.TM.GetAllTasks());
            this.Invalidate();
        }

        protected void OnTasksMustBeAutoAdded(TaskList tasklist)
        {
            if (this.TasksMustBeAutoAdded != null)
                this.TasksMustBeAutoAdded(tasklist);
        }
    }
}
