namespace ProgramName1GUI
{
    partial class StartupStartEndPageControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.StartHourlabel = new System.Windows.Forms.Label();
            this.StartHourtimeControl = new CompanyName1.ProgramName1.Objects.Controls.TimeControl();
            this.EndHourlabel = new System.Windows.Forms.Label();
            this.EndHourtimeControl = new CompanyName1.ProgramName1.Objects.Controls.TimeControl();
            this.SuspendLayout();
            // 
            // StartHourlabel
            // 
            this.StartHourlabel.AutoSize = true;
            this.StartHourlabel.Location = new System.Drawing.Point(12, 27);
            this.StartHourlabel.Name = "StartHourlabel";
            this.StartHourlabel.Size = new System.Drawing.Size(55, 13);
            this.StartHourlabel.TabIndex = 0;
            this.StartHourlabel.Text = "Start hour";
            // 
            // StartHourtimeControl
            // 
            this.StartHourtimeControl.Location = new System.Drawing.Point(100, 22);
            this.StartHourtimeControl.Name = "StartHourtimeControl";
            this.StartHourtimeControl.Size = new System.Drawing.Size(155, 23);
            this.StartHourtimeControl.TabIndex = 1;
            // 
            // EndHourlabel
            // 
            this.EndHourlabel.AutoSize = true;
            this.EndHourlabel.Location = new System.Drawing.Point(12, 59);
            this.EndHourlabel.Name = "EndHourlabel";
            this.EndHourlabel.Size = new System.Drawing.Size(52, 13);
            this.EndHourlabel.TabIndex = 2;
            this.EndHourlabel.Text = "End hour";
            // 
            // EndHourtimeControl
            // 
            this.EndHourtimeControl.Location = new System.Drawing.Point(100, 54);
            this.EndHourtimeControl.Name = "EndHourtimeControl";
            this.EndHourtimeControl.Size = new System.Drawing.Size(155, 23);
            this.EndHourtimeControl.TabIndex = 3;
            // 
            // StartupStartEndPageControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.StartHourlabel);
            this.Controls.Add(this.StartHourtimeControl);
            this.Controls.Add(this.EndHourlabel);
            this.Controls.Add(this.EndHourtimeControl);
            this.Name = "StartupStartEndPageControl";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label StartHourlabel;
        private CompanyName1.ProgramName1.Objects.Controls.TimeControl StartHourtimeControl;
        private System.Windows.Forms.Label EndHourlabel;
        private CompanyName1.ProgramName1.Objects.Controls.TimeControl EndHourtimeControl;
    }
}
