using System.Windows.Forms;

namespace CompanyName1.ProgramName1.Objects.Forms
{
    /// <summary>
    /// Shows the program's name and version.
    /// </summary>
    public class AboutForm : Form
    {
        #region public functions

        /// <summary>
        /// A version of "1.2" shows as "Version 1.2".
        /// </summary>
        public AboutForm(string version)
        {
            InitializeComponent();
            this.Versionlabel.Text = "Version " + version;
        }

        #endregion public functions

        #region Member

        private Label Namelabel;
        private Label Versionlabel;
        /// <summary>
        /// Closes the dialog through its DialogResult; as the accept button it also answers Enter.
        /// </summary>
        private Button Okbutton;

        #endregion Member

        #region Generated

        #region InitializeComponent

        private void InitializeComponent()
        {
            this.Namelabel = new System.Windows.Forms.Label();
            this.Versionlabel = new System.Windows.Forms.Label();
            this.Okbutton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Namelabel
            // 
            this.Namelabel.AutoSize = true;
            this.Namelabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.Namelabel.Location = new System.Drawing.Point(12, 15);
            this.Namelabel.Name = "Namelabel";
            this.Namelabel.Size = new System.Drawing.Size(120, 20);
            this.Namelabel.TabIndex = 0;
            this.Namelabel.Text = "ProgramName1";
            // 
            // Versionlabel
            // 
            this.Versionlabel.AutoSize = true;
            this.Versionlabel.Location = new System.Drawing.Point(14, 48);
            this.Versionlabel.Name = "Versionlabel";
            this.Versionlabel.Size = new System.Drawing.Size(42, 13);
            this.Versionlabel.TabIndex = 1;
            // 
            // Okbutton
            // 
            this.Okbutton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Okbutton.Location = new System.Drawing.Point(187, 80);
            this.Okbutton.Name = "Okbutton";
            this.Okbutton.Size = new System.Drawing.Size(75, 23);
            this.Okbutton.TabIndex = 2;
            this.Okbutton.Text = "OK";
            // 
            // AboutForm
            // 
            this.AcceptButton = this.Okbutton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(274, 115);
            this.Controls.Add(this.Namelabel);
            this.Controls.Add(this.Versionlabel);
            this.Controls.Add(this.Okbutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion InitializeComponent
        #endregion Generated
    }
}
