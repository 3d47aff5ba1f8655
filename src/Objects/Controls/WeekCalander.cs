using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using CompanyName1.ProgramName1.Objects.Configuration;
using CompanyName1.ProgramName1.Objects.Controls.RFCalendar;
using CompanyName1.ProgramName1.Objects.DataStructures;
using CompanyName1.ProgramName1.Objects.Forms;

namespace CompanyName1.ProgramName1.Objects.Controls
{
    /// <summary>
    /// One week of the task manager's tasks from the configured first day: 5 or 7 days by the configured
    /// hours, a RemindMe button per day. Double-click adds or edits a task, Delete removes the selected
    /// one, and text dropped on a day is handed on as a one-hour task to add.
    /// </summary>
    public class WeekCalander : CalanderBaseControl
    {
        /// <summary>
        /// The day arrives as a boxed DateTime at midnight.
        /// </summary>
        public delegate void RemindMeButtonClickedHandler(ValueType day);

        public event RemindMeButtonClickedHandler RemindMeButtonClicked;

        /// <summary>
        /// The grid starts below the navigation row, the day labels at 26 and the RemindMe buttons
        /// at 42 to 64.
        /// </summary>
        private const int GridTop = 66;
        private const int TimeWidth = 50;

        private DateTime FirstDay = DateTime.Today;
        private Task SelectedTask;
        private List<Button> DayButtons = new List<Button>();

        public WeekCalander()
        {
            InitializeComponent();
            // Layout depends on the size, so the whole control is repainted on resize.
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
        }

        /// <summary>
        /// Must be called before the control is used; until then TM is null and painting and hit
        /// tests do nothing.
        /// </summary>
        public void Set(TaskManager tm, MainConfiguration configuration)
        {
            this.TM = tm;
            this.SetConfiguration(configuration);
        }

        /// <summary>
        /// Starts the shown week on the configured first day and lays out the days and hours anew.
        /// </summary>
        public void SetConfiguration(MainConfiguration configuration)
        {
            this.Configuration = configuration;
            // Steps back 0 to 6 days to the start day. The offset is zero only when the configured
            // value is today's System.DayOfWeek number minus one, mod 7, so a Sunday (0) matches a
            // configured 6. The +6 keeps the dividend non-negative for configured values up to 6.
            this.FirstDay = this.FirstDay.AddDays(-(((int)this.FirstDay.DayOfWeek + 6 - (int)configuration.Calander.StartDayOfWeek) % 7));
            // Buttons are rebuilt because the day count can change between 5 and 7. Disposing a
            // button also removes it from Controls.
            foreach (Button button in this.DayButtons)
            {
                button.Dispose();
            }
            this.DayButtons.Clear();
            for (int day = 0; day < this.Days; day++)
            {
                Button button = new Button();
                button.Text = "RemindMe";
                button.Click += new System.EventHandler(this.RemindMebutton_Click);
                this.DayButtons.Add(button);
                this.Controls.Add(button);
            }
            // Resets the view to the first configured hour before the range changes.
            this.HoursvScrollBar.Value = 0;
            // The largest reachable value is Maximum - LargeChange + 1. For hours 8 to 17 with 8
            // visible, Maximum is 8 and LargeChange 8, so the value reaches 1 and the view shows
            // 8-16 or 9-17.
            this.HoursvScrollBar.Maximum = Math.Max(0, configuration.Calander.MaxHour - configuration.Calander.MinHour - 1);
            this.HoursvScrollBar.LargeChange = this.VisibleHours;
            this.PlaceDayButtons();
            this.ShowWeek();
        }

        public DateTime GetFirstDayOfWeek()
        {
            return this.FirstDay;
        }

        #region geometry
        private int Days
        {
            get { return this.Configuration.Calander.NrOfVisibleDays; }
        }

        private int VisibleHours
        {
            // Clamped to the configured range and at least 1, so HourHeight never divides by zero.
            // For example, 8 visible hours over 10 to 14 gives 4.
            get { return Math.Max(1, Math.Min(this.Configuration.Calander.NrofVisibleHours, this.Configuration.Calander.MaxHour - this.Configuration.Calander.MinHour)); }
        }

        private int FirstHour
        {
            get { return this.Configuration.Calander.MinHour + this.HoursvScrollBar.Value; }
        }

        private int DayWidth
        {
            // At least 1 so TimeAt never divides by zero. At the designer size, (598 - 50) / 5 =
            // 109 px.
            get { return Math.Max(1, (this.HoursvScrollBar.Left - TimeWidth) / this.Days); }
        }

        private int HourHeight
        {
            // At the designer size, (318 - 66) / 8 = 31 px per hour.
            get { return Math.Max(1, (this.Height - GridTop) / this.VisibleHours); }
        }

        private int DayIndex(PrememberDateTime time)
        {
            // Whole days from FirstDay; the time of day is ignored and days before the week are
            // negative.
            return (new DateTime(time.Year, time.Month, time.Day) - this.FirstDay).Days;
        }

        private Point PointAt(int day, int minutes)
        {
            // Minutes count from midnight; hours above the scrolled view fall above GridTop. With
            // FirstHour 8 and 31 px hours, 9:30 gives 66 + 90 * 31 / 60 = 112.
            return new Point(TimeWidth + day * this.DayWidth, GridTop + (minutes - this.FirstHour * 60) * this.HourHeight / 60);
        }

        /// <summary>
        /// The day and time under a point of the grid, or null outside it.
        /// </summary>
        private DateTime? TimeAt(Point point)
        {
            // The TM check keeps mouse handling from using the task manager before Set is called.
            if (this.TM == null || point.Y < GridTop || point.X < TimeWidth || point.X >= TimeWidth + this.Days * this.DayWidth)
                return null;
            // Inverse of PointAt, with integer division rounding down to the minute.
            int minutes = this.FirstHour * 60 + (point.Y - GridTop) * 60 / this.HourHeight;
            // Rows at or below MaxHour hold no time.
            if (minutes >= this.Configuration.Calander.MaxHour * 60)
                return null;
            return this.FirstDay.AddDays((point.X - TimeWidth) / this.DayWidth).AddMinutes(minutes);
        }

        private void PlaceDayButtons()
        {
            for (int day = 0; day < this.DayButtons.Count; day++)
            {
                // Each button is inset 2 px on both sides of its day column.
                this.DayButtons[day].SetBounds(TimeWidth + day * this.DayWidth + 2, 42, this.DayWidth - 4, 22);
            }
        }
        #endregion geometry

        /// <summary>
        /// The tasks of the shown days, read from the task manager.
        /// </summary>
        private List<Task> ShownTasks()
        {
            // Filters the full list on every paint. A task is placed by its start date only.
            return this.TM.GetAllTasks().FindAll(task => this.DayIndex(task.StartDateTime) >= 0 && this.DayIndex(task.StartDateTime) < this.Days);
        }

        private void ShowWeek()
        {
            this.Weeklabel.Text = this.FirstDay.ToString("dd-MM-yyyy") + " - " + this.FirstDay.AddDays(this.Days - 1).ToString("dd-MM-yyyy");
            // The selection is cleared because it may lie outside the new week.
            this.SelectedTask = null;
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.TM == null)
                return;
            Graphics g = e.Graphics;
            int bottom = this.Height;
            // Days + 1 lines close the right edge; only the Days columns get a label.
            for (int day = 0; day <= this.Days; day++)
            {
                int x = TimeWidth + day * this.DayWidth;
                if (day < this.Days)
                    g.DrawString(this.FirstDay.AddDays(day).ToString("ddd dd-MM", CultureInfo.InvariantCulture), this.Font, Brushes.Black, x + 2, 26);
                g.DrawLine(Pens.Gray, x, GridTop, x, bottom);
            }
            // The clip keeps hour lines and tasks scrolled above GridTop off the header and
            // buttons, for the rest of the paint.
            g.SetClip(new Rectangle(0, GridTop, this.HoursvScrollBar.Left, bottom - GridTop));
            // The <= draws the closing line of the last hour; lines past the bottom are clipped.
            for (int hour = this.FirstHour; hour <= this.Configuration.Calander.MaxHour; hour++)
            {
                int y = this.PointAt(0, hour * 60).Y;
                g.DrawLine(Pens.Gray, 0, y, this.HoursvScrollBar.Left, y);
                g.DrawString(PrememberDateTime.TimeToString(hour, 0, this.Configuration.Timenotation), this.Font, Brushes.Black, 2, y + 2);
            }
            foreach (Task task in this.ShownTasks())
            {
                Point start = this.PointAt(this.DayIndex(task.StartDateTime), task.StartDateTime.MinutesOfDay());
                // Only the Y of the end point is used, so the end's date is not considered.
                Rectangle bounds = new Rectangle(start.X + 1, start.Y, this.DayWidth - 1, this.PointAt(0, task.EndDateTime.MinutesOfDay()).Y - start.Y);
                // Uses the three-argument constructor because the parameterless one leaves the
                // colours null.
                TaskCategory category = this.TM.GetTaskCategory(task.ProjectId, task.TaskCategoryId) ?? new TaskCategory(0, 0, "");
                TaskBlockPainter.Paint(g, bounds, task.Title, category.LineColor.GetColor(), category.FillColor.GetColor(), category.TextColor.GetColor());
                // Matched by id, so the selection holds whether or not the task manager returns
                // the same instances.
                if (this.SelectedTask != null && this.SelectedTask.id == task.id)
                    g.DrawRectangle(Pens.Red, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
            }
        }

        #region tasks
        /// <summary>
        /// Edits the task at the time, or a new one-hour task from that whole hour, between the
        /// neighbouring tasks or else the configured hours, and stores it when edit accepts it.
        /// </summary>
        private void AddOrEditTaskAt(DateTime time, Func<Task, PrememberDateTime, PrememberDateTime, bool> edit)
        {
            PrememberDateTime at = new PrememberDateTime(time);
            Task task = this.TM.GetTaskAtTime(at);
            bool isNew = task == null;
            if (isNew)
            {
                task = new Task();
                task.StartDateTime = new PrememberDateTime(time.Year, time.Month, time.Day, time.Hour, 0);
                task.EndDateTime = new PrememberDateTime(time.Year, time.Month, time.Day, time.Hour + 1, 0);
            }
            // An existing task looks for neighbours from its own start and end; a new one looks
            // from the clicked time.
            Task earlier = this.TM.GetNearestEarlierTask(isNew ? at : task.StartDateTime);
            Task later = this.TM.GetNearestLaterTask(isNew ? at : task.EndDateTime);
            // Without a neighbour, the bounds are the configured hours of the clicked day.
            PrememberDateTime min = earlier == null ? new PrememberDateTime(time.Year, time.Month, time.Day, this.Configuration.Calander.MinHour, 0) : earlier.EndDateTime;
            PrememberDateTime max = later == null ? new PrememberDateTime(time.Year, time.Month, time.Day, this.Configuration.Calander.MaxHour, 0) : later.StartDateTime;
            // A new task is trimmed into the gap. A click at 9:40 after a task ending 9:30 gives
            // 9:30 to 10:00. Cloned so the task does not share the neighbour's time object.
            if (isNew && task.StartDateTime.MinutesOfDay() < min.MinutesOfDay())
                task.StartDateTime = min.Clone() as PrememberDateTime;
            if (isNew && task.EndDateTime.MinutesOfDay() > max.MinutesOfDay())
                task.EndDateTime = max.Clone() as PrememberDateTime;
            if (edit(task, min, max))
            {
                // An edited task is removed by id and added again, not updated in place.
                if (!isNew)
                    this.TM.DeleteTask(task.id);
                this.TM.AddTask(task);
                this.SelectedTask = task;
                this.OnDataChanged((isNew ? "Task added: " : "Task changed: ") + task.Title);
            }
        }

        private bool ShowTaskForm(Task task, PrememberDateTime min, PrememberDateTime max)
        {
            using (TaskForm form = new TaskForm(this.Configuration.Timenotation, task, this.TM, min, max))
            {
                return form.ShowDialog(this) == DialogResult.OK;
            }
        }

        /// <summary>
        /// Callers must ensure a task is selected. The title is read before the selection is
        /// cleared.
        /// </summary>
        private void DeleteSelectedTask()
        {
            this.TM.DeleteTask(this.SelectedTask.id);
            this.OnDataChanged("Task deleted: " + this.SelectedTask.Title);
            this.SelectedTask = null;
        }

        /// <summary>
        /// Hands on the dropped text as a one-hour task from the whole hour under the point; its
        /// project and category are left for the receiver to complete.
        /// </summary>
        private void DropText(string title, Point point)
        {
            DateTime? time = this.TimeAt(point);
            // The title is null when the dropped data is not a string.
            if (time == null || title == null)
                return;
            DateTime t = time.Value;
            Task task = new Task();
            task.Title = title.Trim();
            task.StartDateTime = new PrememberDateTime(t.Year, t.Month, t.Day, t.Hour, 0);
            task.EndDateTime = new PrememberDateTime(t.Year, t.Month, t.Day, t.Hour + 1, 0);
            // Project and category stay 0 for the receiver to fill in.
            TaskList tasks = new TaskList();
            tasks.Add(task);
            this.OnTasksMustBeAutoAdded(tasks);
        }
        #endregion tasks

        #region events
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Resize can come before Set, when there is no configuration yet.
            if (this.Configuration != null)
                this.PlaceDayButtons();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            DateTime? time = this.TimeAt(e.Location);
            // TimeAt is null while TM is null, so TM is not used before Set. Focus lets
            // ProcessCmdKey see Delete.
            this.SelectedTask = time == null ? null : this.TM.GetTaskAtTime(new PrememberDateTime(time.Value));
            this.Focus();
            this.Invalidate();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            DateTime? time = this.TimeAt(e.Location);
            if (time != null)
                this.AddOrEditTaskAt(time.Value, this.ShowTaskForm);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Delete && this.SelectedTask != null)
            {
                if (MessageBox.Show("Delete the task " + this.SelectedTask.Title + "?", "Delete task", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    this.DeleteSelectedTask();
                // Delete is consumed even when the answer is No.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnDragEnter(DragEventArgs drgevent)
        {
            base.OnDragEnter(drgevent);
            drgevent.Effect = drgevent.Data.GetDataPresent(DataFormats.Text) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            base.OnDragDrop(drgevent);
            // Drop coordinates are screen coordinates.
            this.DropText(drgevent.Data.GetData(DataFormats.Text) as string, this.PointToClient(new Point(drgevent.X, drgevent.Y)));
        }

        private void RemindMebutton_Click(object sender, EventArgs e)
        {
            if (this.RemindMeButtonClicked != null)
                this.RemindMeButtonClicked(this.FirstDay.AddDays(this.DayButtons.IndexOf((Button)sender)));
        }

        private void Previousbutton_Click(object sender, EventArgs e)
        {
            // Always moves a whole week, even when only 5 days are shown.
            this.FirstDay = this.FirstDay.AddDays(-7);
            this.ShowWeek();
        }

        private void Nextbutton_Click(object sender, EventArgs e)
        {
            this.FirstDay = this.FirstDay.AddDays(7);
            this.ShowWeek();
        }

        private void HoursvScrollBar_ValueChanged(object sender, EventArgs e)
        {
            // FirstHour reads the scroll value at paint time, so a repaint is enough.
            this.Invalidate();
        }
        #endregion events

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.Previousbutton = new System.Windows.Forms.Button();
            this.Nextbutton = new System.Windows.Forms.Button();
            this.Weeklabel = new System.Windows.Forms.Label();
            this.HoursvScrollBar = new System.Windows.Forms.VScrollBar();
            this.SuspendLayout();
            // 
            // Previousbutton
            // 
            this.Previousbutton.Location = new System.Drawing.Point(0, 0);
            this.Previousbutton.Name = "Previousbutton";
            this.Previousbutton.Size = new System.Drawing.Size(30, 23);
            this.Previousbutton.TabIndex = 0;
            this.Previousbutton.Text = "<";
            this.Previousbutton.Click += new System.EventHandler(this.Previousbutton_Click);
            // 
            // Nextbutton
            // 
            this.Nextbutton.Location = new System.Drawing.Point(34, 0);
            this.Nextbutton.Name = "Nextbutton";
            this.Nextbutton.Size = new System.Drawing.Size(30, 23);
            this.Nextbutton.TabIndex = 1;
            this.Nextbutton.Text = ">";
            this.Nextbutton.Click += new System.EventHandler(this.Nextbutton_Click);
            // 
            // Weeklabel
            // 
            this.Weeklabel.AutoSize = true;
            this.Weeklabel.ForeColor = System.Drawing.Color.Black;
            this.Weeklabel.Location = new System.Drawing.Point(72, 5);
            this.Weeklabel.Name = "Weeklabel";
            // 
            // HoursvScrollBar
            // 
            this.HoursvScrollBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HoursvScrollBar.Location = new System.Drawing.Point(598, 66);
            this.HoursvScrollBar.Name = "HoursvScrollBar";
            this.HoursvScrollBar.Size = new System.Drawing.Size(17, 252);
            this.HoursvScrollBar.TabIndex = 2;
            this.HoursvScrollBar.ValueChanged += new System.EventHandler(this.HoursvScrollBar_ValueChanged);
            // 
            // WeekCalander
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.Previousbutton);
            this.Controls.Add(this.Nextbutton);
            this.Controls.Add(this.Weeklabel);
            this.Controls.Add(this.HoursvScrollBar);
            this.Name = "WeekCalander";
            this.Size = new System.Drawing.Size(615, 318);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Button Previousbutton;
        private System.Windows.Forms.Button Nextbutton;
        private System.Windows.Forms.Label Weeklabel;
        private System.Windows.Forms.VScrollBar HoursvScrollBar;
    }
}
