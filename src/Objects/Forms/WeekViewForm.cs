using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using CompanyName1.ProgramName1.Objects.Controls.RFCalendar;
using CompanyName1.ProgramName1.Objects.DataStructures;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;

namespace CompanyName1.ProgramName1.Objects.Forms
{
    /// <summary>
    /// A read-only grid of the week from the given first day, MinHour to MaxHour, with the tasks
    /// handed in and each day's booked hours.
    /// </summary>
    public class WeekViewForm : Form
    {
        private const int HourColumnWidth = 60;
        private const int HeaderHeight = 34;

        private TimeNotation TimeNotation;
        private ProjectList Projects;
        private TaskList Tasks;
        private DateTime FirstDay;
        private int MinHour;
        private int MaxHour;

        #region public functions

        public WeekViewForm(TimeNotation tn, ProjectList projects, TaskList tasks, DateTime firstDay, int minHour, int maxHour)
        {
            InitializeComponent();
            this.TimeNotation = tn;
            this.Projects = projects;
            this.Tasks = tasks;
            // Kept as a date only, so the paint loop can match task start dates with ==.
            this.FirstDay = firstDay.Date;
            this.MinHour = minHour;
            this.MaxHour = maxHour;
        }

        public void SetStartEndHour(int minHour, int maxHour)
        {
            this.MinHour = minHour;
            this.MaxHour = maxHour;
            this.WeekpictureBox.Invalidate();
        }

        public void SetTimeNotation(TimeNotation tn)
        {
            this.TimeNotation = tn;
            this.WeekpictureBox.Invalidate();
        }

        /// <summary>
        /// A null list keeps the one the view has.
        /// </summary>
        public void UpdateData(ProjectList projects, TaskList tasks)
        {
            this.Projects = projects ?? this.Projects;
            this.Tasks = tasks ?? this.Tasks;
            this.WeekpictureBox.Invalidate();
        }

        #endregion public functions

        #region private functions

        private TimeSpan GetBookedTime(DateTime day)
        {
            return BookedTime.OfDay(this.Tasks, day);
        }

        private string GetBlockText(Task task)
        {
            Project project = this.Projects.Find(p => p.id == task.ProjectId);
            // A task without a known project shows its title only.
            return (project == null ? "" : project.Name + ": ") + task.Title;
        }

        #endregion private functions

        #region Event Functions

        private void WeekpictureBox_Paint(object sender, PaintEventArgs e)
        {
            // At least one row, so hourHeight never divides by zero; MinHour 8 and MaxHour 18 give
            // 10 rows.
            int hours = Math.Max(1, this.MaxHour - this.MinHour);
            // The width left after the hour column, split over seven days: (784 - 60) / 7 ≈ 103.4
            // pixels.
            float dayWidth = (this.WeekpictureBox.Width - HourColumnWidth) / 7f;
            float hourHeight = (this.WeekpictureBox.Height - HeaderHeight) / (float)hours;
            Graphics g = e.Graphics;

            // The <= draws both the top and bottom line, so 10 hours give 11 lines and labels.
            for (int h = 0; h <= hours; h++)
            {
                float y = HeaderHeight + h * hourHeight;
                g.DrawLine(Pens.LightGray, 0, y, this.WeekpictureBox.Width, y);
                g.DrawString(PrememberDateTime.TimeToString(this.MinHour + h, 0, this.TimeNotation), this.Font, Brushes.Black, 2, y);
            }
            for (int d = 0; d < 7; d++)
            {
                DateTime day = this.FirstDay.AddDays(d);
                float x = HourColumnWidth + d * dayWidth;
                g.DrawLine(Pens.Gray, x, 0, x, this.WeekpictureBox.Height);
                g.DrawString(day.ToString("ddd dd-MM", CultureInfo.InvariantCulture) + "\n" + BookedTime.ToText(this.GetBookedTime(day)), this.Font, Brushes.Black, x + 2, 2);
                foreach (Task task in this.Tasks)
                {
                    // A task is drawn only on the day it starts.
                    if (task.StartDateTime.ToDateTime().Date == day)
                    {
                        // Clipped to the visible hours: with MinHour 8, a task from 7:30 to 9:15
                        // is drawn from 8.0 to 9.25.
                        double start = Math.Max(this.MinHour, task.StartDateTime.Hour + task.StartDateTime.Minute / 60.0);
                        double end = Math.Min(this.MaxHour, task.EndDateTime.Hour + task.EndDateTime.Minute / 60.0);
                        // A task wholly outside the visible hours gives end <= start and is not
                        // drawn.
                        if (end > start)
                        {
                            // The +2 and -3 keep the block inside the day's column lines.
                            TaskBlockPainter.Paint(g, new Rectangle((int)x + 2, (int)(HeaderHeight + (start - this.MinHour) * hourHeight), (int)dayWidth - 3,
                                (int)((end - start) * hourHeight)), this.GetBlockText(task), Color.Black, Color.LightBlue, Color.Black);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The whole grid scales with the box size, so every resize redraws it all.
        /// </summary>
        private void WeekpictureBox_Resize(object sender, EventArgs e)
        {
            this.WeekpictureBox.Invalidate();
        }

        #endregion Event Functions

        #region Member

        private PictureBox WeekpictureBox;

        #endregion Member

        #region Generated

        #region InitializeComponent

        private void InitializeComponent()
        {
            this.WeekpictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.WeekpictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // WeekpictureBox
            // 
            this.WeekpictureBox.BackColor = System.Drawing.Color.White;
            this.WeekpictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WeekpictureBox.Location = new System.Drawing.Point(0, 0);
            this.WeekpictureBox.Name = "WeekpictureBox";
            this.WeekpictureBox.Size = new System.Drawing.Size(784, 561);
            this.WeekpictureBox.TabIndex = 0;
            this.WeekpictureBox.TabStop = false;
            this.WeekpictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.WeekpictureBox_Paint);
            this.WeekpictureBox.Resize += new System.EventHandler(this.WeekpictureBox_Resize);
            // 
            // WeekViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.WeekpictureBox);
            this.Name = "WeekViewForm";
            this.ShowInTaskbar = false;
            this.Text = "Week";
            ((System.ComponentModel.ISupportInitialize)(this.WeekpictureBox)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion InitializeComponent
        #endregion Generated
    }
}
