using System;
using System.Windows.Forms;
using CompanyName1.ProgramName1.Objects.DataStructures;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;

namespace CompanyName1.ProgramName1.Objects.Controls
{
    /// <summary>
    /// Picks an hour and a minute, in 24-hour notation or in 12-hour notation with AM/PM.
    /// </summary>
    public class TimeControl : UserControl
    {
        /// <summary>
        /// Kept so GetSelectedTime reads the hour back in the notation it is shown in.
        /// </summary>
        private TimeNotation Notation;

        public TimeControl()
        {
            InitializeComponent();
            this.AmPmcomboBox.Items.AddRange(new object[] { "AM", "PM" });
            this.SetType(TimeNotation.HOUR24, false);
        }

        /// <summary>
        /// Shows the chosen time in the given notation; hourOnly disables the minutes (then 0).
        /// </summary>
        public void SetType(TimeNotation notation, bool hourOnly)
        {
            // Read before the notation changes so the same time carries over; 3 PM becomes 15.
            PrememberDateTime time = this.GetSelectedTime();
            this.Notation = notation;
            this.AmPmcomboBox.Visible = notation == TimeNotation.AMPM;
            // The range is set before SetTime writes the hour, because a value outside the range
            // would throw.
            this.HournumericUpDown.Minimum = notation == TimeNotation.AMPM ? 1 : 0;
            this.HournumericUpDown.Maximum = notation == TimeNotation.AMPM ? 12 : 23;
            this.MinutenumericUpDown.Enabled = !hourOnly;
            this.SetTime(time.Hour, hourOnly ? 0 : time.Minute);
        }

        public void SetTime(int hour, int minute)
        {
            // Clamped so an out-of-range hour shows as 0 or 23 and does not throw.
            hour = Math.Max(0, Math.Min(23, hour));
            if (this.Notation == TimeNotation.AMPM)
            {
                // 0 shows as 12 AM, 12 as 12 PM and 13 as 1 PM.
                this.HournumericUpDown.Value = hour % 12 == 0 ? 12 : hour % 12;
                this.AmPmcomboBox.SelectedIndex = hour < 12 ? 0 : 1;
            }
            else
            {
                this.HournumericUpDown.Value = hour;
            }
            this.MinutenumericUpDown.Value = Math.Max(0, Math.Min(59, minute));
        }

        /// <summary>
        /// The chosen time; only Hour and Minute are set.
        /// </summary>
        public PrememberDateTime GetSelectedTime()
        {
            int hour = (int)this.HournumericUpDown.Value;
            if (this.Notation == TimeNotation.AMPM)
            {
                // 12 AM gives 0, 12 PM gives 12 and 1 PM gives 13. An unselected AM/PM box counts
                // as AM.
                hour = hour % 12 + (this.AmPmcomboBox.SelectedIndex == 1 ? 12 : 0);
            }
            // Year, month and day are 0; only Hour and Minute carry meaning.
            return new PrememberDateTime(0, 0, 0, hour, (int)this.MinutenumericUpDown.Value);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.HournumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.MinutenumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AmPmcomboBox = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.HournumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinutenumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // HournumericUpDown
            // 
            this.HournumericUpDown.Location = new System.Drawing.Point(0, 1);
            this.HournumericUpDown.Name = "HournumericUpDown";
            this.HournumericUpDown.Size = new System.Drawing.Size(45, 20);
            this.HournumericUpDown.TabIndex = 0;
            // 
            // MinutenumericUpDown
            // 
            this.MinutenumericUpDown.Location = new System.Drawing.Point(49, 1);
            this.MinutenumericUpDown.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.MinutenumericUpDown.Name = "MinutenumericUpDown";
            this.MinutenumericUpDown.Size = new System.Drawing.Size(45, 20);
            this.MinutenumericUpDown.TabIndex = 1;
            // 
            // AmPmcomboBox
            // 
            this.AmPmcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AmPmcomboBox.Location = new System.Drawing.Point(98, 1);
            this.AmPmcomboBox.Name = "AmPmcomboBox";
            this.AmPmcomboBox.Size = new System.Drawing.Size(55, 21);
            this.AmPmcomboBox.TabIndex = 2;
            // 
            // TimeControl
            // 
            this.Controls.Add(this.HournumericUpDown);
            this.Controls.Add(this.MinutenumericUpDown);
            this.Controls.Add(this.AmPmcomboBox);
            this.Name = "TimeControl";
            this.Size = new System.Drawing.Size(155, 23);
            ((System.ComponentModel.ISupportInitialize)(this.HournumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinutenumericUpDown)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.NumericUpDown HournumericUpDown;
        private System.Windows.Forms.NumericUpDown MinutenumericUpDown;
        private System.Windows.Forms.ComboBox AmPmcomboBox;
    }
}
