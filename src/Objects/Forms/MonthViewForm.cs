using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using CompanyName1.ProgramName1.Objects.DataStructures;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;

namespace CompanyName1.ProgramName1.Objects.Forms
{
    /// <summary>
    /// The days of the month of the given first day, each with its first start, last end, the hours
    /// booked against the work hours, and the projects worked on.
    /// </summary>
    public class MonthViewForm : Form
    {
        private int WorkHours;
        private TimeNotation TimeNotation;
        private ProjectList Projects;
        private TaskList Tasks;
        private DateTime Month;

        #region public functions

        public MonthViewForm(int workHours, TimeNotation tn, ProjectList projects, TaskList tasks, DateTime firstDay)
        {
            InitializeComponent();
            this.WorkHours = workHours;
            this.TimeNotation = tn;
            this.Projects = projects;
            this.Tasks = tasks;
            // A firstDay on the 17th becomes the 1st of that month, so FillDays starts at day one
            // and the title names the whole month.
            this.Month = new DateTime(firstDay.Year, firstDay.Month, 1);
            this.Text = this.Month.ToString("MMMM yyyy", CultureInfo.InvariantCulture);
            this.FillDays();
        }

        public void SetTimeNotation(TimeNotation tn)
        {
            this.TimeNotation = tn;
            this.FillDays();
        }

        public void SetWorkHours(int workHours)
        {
            this.WorkHours = workHours;
            this.FillDays();
        }

        /// <summary>
        /// A null list keeps the one the view has.
        /// </summary>
        public void UpdateData(ProjectList projects, TaskList tasks)
        {
            this.Projects = projects ?? this.Projects;
            this.Tasks = tasks ?? this.Tasks;
            this.FillDays();
        }

        #endregion public functions

        #region private functions

        /// <summary>
        /// Rebuilds one row per day of Month from scratch. Every setter calls it, so the rows
        /// always follow the current notation, work hours and lists.
        /// </summary>
        private void FillDays()
        {
            this.DayslistView.BeginUpdate();
            this.DayslistView.Items.Clear();
            // Stops when AddDays rolls into the next month, so a 30-day month gives 30 rows. day
            // stays at midnight, which the date comparison below relies on.
            for (DateTime day = this.Month; day.Month == this.Month.Month; day = day.AddDays(1))
            {
                // A task belongs to the day it starts on; one running past midnight is counted
                // only on that day.
                Task[] tasks = this.Tasks.Where(t => t.StartDateTime.ToDateTime().Date == day).ToArray();
                Task first = tasks.OrderBy(t => t.StartDateTime.ToDateTime()).FirstOrDefault();
                // This is the latest end, not the end of the latest start, since a task that
                // starts earlier may end later.
                Task last = tasks.OrderBy(t => t.EndDateTime.ToDateTime()).LastOrDefault();
                ListViewItem item = this.DayslistView.Items.Add(day.ToString("ddd dd-MM-yyyy", CultureInfo.InvariantCulture));
                item.SubItems.Add(first == null ? "" : PrememberDateTime.TimeToString(first.StartDateTime.Hour, first.StartDateTime.Minute, this.TimeNotation));
                item.SubItems.Add(last == null ? "" : PrememberDateTime.TimeToString(last.EndDateTime.Hour, last.EndDateTime.Minute, this.TimeNotation));
                item.SubItems.Add(BookedTime.ToText(BookedTime.OfDay(this.Tasks, day)));
                // The same whole-hour target is shown on every row, e.g. 8 shows as 8:00.
                item.SubItems.Add(this.WorkHours + ":00");
                // Names come in the project list's order. Tasks whose project id is not in the
                // list add no name.
                item.SubItems.Add(string.Join(", ", this.Projects.Where(p => tasks.Any(t => t.ProjectId == p.id)).Select(p => p.Name)));
            }
            this.DayslistView.EndUpdate();
        }

        #endregion private functions

        #region Member

        private ListView DayslistView;
        private ColumnHeader DaycolumnHeader;
        private ColumnHeader FromcolumnHeader;
        private ColumnHeader TocolumnHeader;
        private ColumnHeader BookedcolumnHeader;
        private ColumnHeader WorkHourscolumnHeader;
        private ColumnHeader ProjectscolumnHeader;

        #endregion Member

        #region Generated

        #region InitializeComponent

        private void InitializeComponent()
        {
            this.DayslistView = new System.Windows.Forms.ListView();
            this.DaycolumnHeader = new System.Windows.Forms.ColumnHeader();
            this.FromcolumnHeader = new System.Windows.Forms.ColumnHeader();
            this.TocolumnHeader = new System.Windows.Forms.ColumnHeader();
            this.BookedcolumnHeader = new System.Windows.Forms.ColumnHeader();
            this.WorkHourscolumnHeader = new System.Windows.Forms.ColumnHeader();
            this.ProjectscolumnHeader = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // DayslistView
            // 
            this.DayslistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.DaycolumnHeader,
            this.FromcolumnHeader,
            this.TocolumnHeader,
            this.BookedcolumnHeader,
            this.WorkHourscolumnHeader,
            this.ProjectscolumnHeader});
            this.DayslistView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DayslistView.FullRowSelect = true;
            this.DayslistView.Location = new System.Drawing.Point(0, 0);
            this.DayslistView.Name = "DayslistView";
            this.DayslistView.Size = new System.Drawing.Size(584, 561);
            this.DayslistView.TabIndex = 0;
            this.DayslistView.UseCompatibleStateImageBehavior = false;
            this.DayslistView.View = System.Windows.Forms.View.Details;
            // 
            // DaycolumnHeader
            // 
            this.DaycolumnHeader.Text = "Day";
            this.DaycolumnHeader.Width = 110;
            // 
            // FromcolumnHeader
            // 
            this.FromcolumnHeader.Text = "From";
            this.FromcolumnHeader.Width = 70;
            // 
            // TocolumnHeader
            // 
            this.TocolumnHeader.Text = "To";
            this.TocolumnHeader.Width = 70;
            // 
            // BookedcolumnHeader
            // 
            this.BookedcolumnHeader.Text = "Booked";
            this.BookedcolumnHeader.Width = 70;
            // 
            // WorkHourscolumnHeader
            // 
            this.WorkHourscolumnHeader.Text = "Work hours";
            this.WorkHourscolumnHeader.Width = 70;
            // 
            // ProjectscolumnHeader
            // 
            this.ProjectscolumnHeader.Text = "Projects";
            this.ProjectscolumnHeader.Width = 180;
            // 
            // MonthViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 561);
            this.Controls.Add(this.DayslistView);
            this.Name = "MonthViewForm";
            this.ShowInTaskbar = false;
            this.Text = "Month";
            this.ResumeLayout(false);

        }
        #endregion InitializeComponent
        #endregion Generated
    }
}
