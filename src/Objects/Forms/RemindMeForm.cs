using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using CompanyName1.ProgramName1.Objects.Configuration;
using CompanyName1.ProgramName1.Objects.DataStructures;
using CompanyName1.ProgramName1.Objects.RemindMe;
using General = CompanyName1.ProgramName1.Objects.Text.FormsAndControls.General;
using ConfigurationTexts = CompanyName1.ProgramName1.Objects.Text.FormsAndControls.Configuration;

namespace CompanyName1.ProgramName1.Objects.Forms
{
    /// <summary>
    /// A day's captures between the RemindMe hours, NrVisibleHours at a time, in their filter colours,
    /// with the chosen capture's screenshot. The span from the first to the last chosen capture
    /// becomes a task. Closing it enables the main window again.
    /// </summary>
    public class RemindMeForm : Form
    {
        private Form MainWindow;
        private MonthViewForm MonthForm;
        private WeekViewForm WeekForm;
        private DateTime Day;
        private TaskManager TaskManager;
        private MainConfiguration Configuration;
        private List<RemindMeRecord> Records;

        #region public functions

        public RemindMeForm(Form main, MonthViewForm monthForm, WeekViewForm weekForm, ValueType day, TaskManager tm,
            RemindMeManager rmm, MainConfiguration configuration, Text.Text text)
        {
            InitializeComponent();
            this.MainWindow = main;
            this.MonthForm = monthForm;
            this.WeekForm = weekForm;
            // day must hold a boxed DateTime, or this cast throws. The time of day is dropped.
            this.Day = ((DateTime)day).Date;
            this.TaskManager = tm;
            this.Configuration = configuration;
            // Records are read once; captures taken while the form is open are not shown.
            this.Records = rmm.GetRecords();
            this.Text = text.GetText(ConfigurationTexts.RemindMe) + " " + this.Day.ToString("ddd dd-MM-yyyy", CultureInfo.InvariantCulture);
            this.AddTaskbutton.Text = text.GetText(General.add);
            this.Closebutton.Text = text.GetText(General.Exit);
            this.HourscrollBar.Minimum = configuration.RemindMe.MinHour;
            // Maximum is never below Minimum, so a MaxHour at or under MinHour still gives a valid
            // range.
            this.HourscrollBar.Maximum = Math.Max(configuration.RemindMe.MinHour, configuration.RemindMe.MaxHour - 1);
            // A scroll bar's user-reachable Value tops out at Maximum - LargeChange + 1. With
            // MinHour 8, MaxHour 18 and 4 visible hours, Maximum is 17, so the top window starts
            // at 14 and shows hours 14 to 17.
            this.HourscrollBar.LargeChange = configuration.RemindMe.NrVisibleHours;
            this.FillRecords();
        }

        #endregion public functions

        #region private functions

        /// <summary>
        /// Rebuilds the list with the records whose hour lies in [from, to). Rebuilding also drops
        /// the selection, so a span can only be chosen within one visible window.
        /// </summary>
        private void FillRecords()
        {
            int from = this.HourscrollBar.Value;
            // Capped at MaxHour: with from 16, 4 visible hours and MaxHour 18, hours 16 and 17
            // show.
            int to = Math.Min(from + this.Configuration.RemindMe.NrVisibleHours, this.Configuration.RemindMe.MaxHour);
            this.RecordslistView.BeginUpdate();
            this.RecordslistView.Items.Clear();
            foreach (RemindMeRecord record in this.Records)
            {
                if (record.Time.Hour >= from && record.Time.Hour < to)
                {
                    ListViewItem item = this.RecordslistView.Items.Add(record.Time.ToString("HH:mm:ss"));
                    item.SubItems.Add(record.RemindMeEvent.ToString());
                    item.SubItems.Add(record.Title);
                    item.Tag = record;
                    // Records without a colour keep the list's default background.
                    if (record.Color != null)
                    {
                        item.BackColor = record.Color.GetColor();
                    }
                }
            }
            this.RecordslistView.EndUpdate();
        }

        /// <summary>
        /// A new task from the first to the last chosen capture, titled as the first; null when
        /// fewer than two are chosen.
        /// </summary>
        private Task GetSelectedSpan()
        {
            if (this.RecordslistView.SelectedItems.Count < 2)
            {
                return null;
            }
            // SelectedItems follow list order, not click order, so first and last are the top- and
            // bottom-most chosen rows.
            RemindMeRecord first = (RemindMeRecord)this.RecordslistView.SelectedItems[0].Tag;
            RemindMeRecord last = (RemindMeRecord)this.RecordslistView.SelectedItems[this.RecordslistView.SelectedItems.Count - 1].Tag;
            // Project and task category stay unset here; TaskForm refuses OK until both are
            // chosen.
            Task task = new Task();
            task.Title = first.Title;
            task.StartDateTime = new PrememberDateTime(first.Time);
            task.EndDateTime = new PrememberDateTime(last.Time);
            return task;
        }

        /// <summary>
        /// Stores a valid task and hands the tasks to the open week and month views.
        /// </summary>
        private bool StoreTask(Task task)
        {
            if (!this.TaskManager.IsValidTask(task))
            {
                return false;
            }
            this.TaskManager.AddTask(task);
            // Either view may be missing or already closed.
            if (this.WeekForm != null && !this.WeekForm.IsDisposed)
            {
                // A null project list keeps each view's own project list.
                this.WeekForm.UpdateData(null, this.TaskManager.GetAllTasks());
            }
            if (this.MonthForm != null && !this.MonthForm.IsDisposed)
            {
                this.MonthForm.UpdateData(null, this.TaskManager.GetAllTasks());
            }
            return true;
        }

        /// <summary>
        /// A copy of the image, so the file stays free.
        /// </summary>
        private static Image LoadImage(string file)
        {
            // The bytes are read up front, so no handle stays on the file. An image made from a
            // stream needs that stream for its whole life, hence the Bitmap copy before both are
            // disposed.
            using (MemoryStream stream = new MemoryStream(File.ReadAllBytes(file)))
            using (Image image = Image.FromStream(stream))
            {
                return new Bitmap(image);
            }
        }

        #endregion private functions

        #region Event Functions

        private void HourscrollBar_ValueChanged(object sender, EventArgs e)
        {
            this.FillRecords();
        }

        private void RecordslistView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the selection keeps the last screenshot shown.
            if (this.RecordslistView.SelectedItems.Count == 0)
            {
                return;
            }
            Image old = this.ScreenShotpictureBox.Image;
            RemindMeRecord record = (RemindMeRecord)this.RecordslistView.SelectedItems[this.RecordslistView.SelectedItems.Count - 1].Tag;
            // A deleted image file just clears the box.
            this.ScreenShotpictureBox.Image = File.Exists(record.ImageFile) ? LoadImage(record.ImageFile) : null;
            if (old != null)
            {
                // The old image is disposed only after the box holds the new one, so the box never
                // paints a disposed image.
                old.Dispose();
            }
        }

        private void AddTaskbutton_Click(object sender, EventArgs e)
        {
            Task task = this.GetSelectedSpan();
            if (task == null)
            {
                MessageBox.Show("Select the first and the last capture of the task.", this.Text, MessageBoxButtons.OK);
                return;
            }
            // TaskForm keeps the edited times between MinHour:00 and MaxHour:00 of this day.
            TaskForm taskForm = new TaskForm(this.Configuration.Timenotation, task, this.TaskManager,
                new PrememberDateTime(this.Day.Year, this.Day.Month, this.Day.Day, this.Configuration.RemindMe.MinHour, 0),
                new PrememberDateTime(this.Day.Year, this.Day.Month, this.Day.Day, this.Configuration.RemindMe.MaxHour, 0));
            // StoreTask runs only after OK, so nothing is stored on Cancel. A false from
            // IsValidTask is reported as an overlap.
            if (taskForm.ShowDialog(this) == DialogResult.OK && !this.StoreTask(task))
            {
                MessageBox.Show("The task overlaps another task.", this.Text, MessageBoxButtons.OK);
            }
        }

        private void Closebutton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void RemindMeForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This runs on every way of closing, including the title bar, so the main window is
            // never left disabled.
            this.MainWindow.Enabled = true;
            if (this.ScreenShotpictureBox.Image != null)
            {
                this.ScreenShotpictureBox.Image.Dispose();
            }
        }

        #endregion Event Functions

        #region Member

        private ListView RecordslistView;
        private ColumnHeader TimecolumnHeader;
        private ColumnHeader EventcolumnHeader;
        private ColumnHeader TitlecolumnHeader;
        private VScrollBar HourscrollBar;
        private PictureBox ScreenShotpictureBox;
        private Button AddTaskbutton;
        private Button Closebutton;

        #endregion Member

        #region Generated

        #region InitializeComponent

        private void InitializeComponent()
        {
            this.RecordslistView = new System.Windows.Forms.ListView();
            this.TimecolumnHeader = new System.Windows.Forms.ColumnHeader();
            this.EventcolumnHeader = new System.Windows.Forms.ColumnHeader();
            this.TitlecolumnHeader = new System.Windows.Forms.ColumnHeader();
            this.HourscrollBar = new System.Windows.Forms.VScrollBar();
            this.ScreenShotpictureBox = new System.Windows.Forms.PictureBox();
            this.AddTaskbutton = new System.Windows.Forms.Button();
            this.Closebutton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ScreenShotpictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // RecordslistView
            // 
            this.RecordslistView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.RecordslistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.TimecolumnHeader,
            this.EventcolumnHeader,
            this.TitlecolumnHeader});
            this.RecordslistView.FullRowSelect = true;
            this.RecordslistView.HideSelection = false;
            this.RecordslistView.Location = new System.Drawing.Point(12, 12);
            this.RecordslistView.Name = "RecordslistView";
            this.RecordslistView.Size = new System.Drawing.Size(330, 400);
            this.RecordslistView.TabIndex = 0;
            this.RecordslistView.UseCompatibleStateImageBehavior = false;
            this.RecordslistView.View = System.Windows.Forms.View.Details;
            this.RecordslistView.SelectedIndexChanged += new System.EventHandler(this.RecordslistView_SelectedIndexChanged);
            // 
            // TimecolumnHeader
            // 
            this.TimecolumnHeader.Text = "Time";
            this.TimecolumnHeader.Width = 60;
            // 
            // EventcolumnHeader
            // 
            this.EventcolumnHeader.Text = "Event";
            this.EventcolumnHeader.Width = 90;
            // 
            // TitlecolumnHeader
            // 
            this.TitlecolumnHeader.Text = "Title";
            this.TitlecolumnHeader.Width = 170;
            // 
            // HourscrollBar
            // 
            this.HourscrollBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.HourscrollBar.Location = new System.Drawing.Point(345, 12);
            this.HourscrollBar.Name = "HourscrollBar";
            this.HourscrollBar.Size = new System.Drawing.Size(17, 400);
            this.HourscrollBar.TabIndex = 1;
            this.HourscrollBar.ValueChanged += new System.EventHandler(this.HourscrollBar_ValueChanged);
            // 
            // ScreenShotpictureBox
            // 
            this.ScreenShotpictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ScreenShotpictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ScreenShotpictureBox.Location = new System.Drawing.Point(370, 12);
            this.ScreenShotpictureBox.Name = "ScreenShotpictureBox";
            this.ScreenShotpictureBox.Size = new System.Drawing.Size(480, 400);
            this.ScreenShotpictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ScreenShotpictureBox.TabIndex = 2;
            this.ScreenShotpictureBox.TabStop = false;
            // 
            // AddTaskbutton
            // 
            this.AddTaskbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AddTaskbutton.Location = new System.Drawing.Point(12, 420);
            this.AddTaskbutton.Name = "AddTaskbutton";
            this.AddTaskbutton.Size = new System.Drawing.Size(75, 23);
            this.AddTaskbutton.TabIndex = 3;
            this.AddTaskbutton.Click += new System.EventHandler(this.AddTaskbutton_Click);
            // 
            // Closebutton
            // 
            this.Closebutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Closebutton.Location = new System.Drawing.Point(775, 420);
            this.Closebutton.Name = "Closebutton";
            this.Closebutton.Size = new System.Drawing.Size(75, 23);
            this.Closebutton.TabIndex = 4;
            this.Closebutton.Click += new System.EventHandler(this.Closebutton_Click);
            // 
            // RemindMeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(862, 455);
            this.Controls.Add(this.RecordslistView);
            this.Controls.Add(this.HourscrollBar);
            this.Controls.Add(this.ScreenShotpictureBox);
            this.Controls.Add(this.AddTaskbutton);
            this.Controls.Add(this.Closebutton);
            this.Name = "RemindMeForm";
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RemindMeForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ScreenShotpictureBox)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion InitializeComponent
        #endregion Generated
    }
}
