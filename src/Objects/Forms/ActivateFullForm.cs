using System;
using System.Windows.Forms;

namespace CompanyName1.ProgramName1.Objects.Forms
{
    /// <summary>
    /// Asks for a serial and has the run type manager activate it; OK only when it is accepted.
    /// </summary>
    public class ActivateFullForm : Form
    {
        private RunTypeManager RunTypeManager;

        #region public functions

        public ActivateFullForm(RunTypeManager rtm)
        {
            InitializeComponent();
            this.RunTypeManager = rtm;
        }

        #endregion public functions

        #region private functions

        /// <summary>
        /// Returns why the serial is refused, or null when it is accepted.
        /// </summary>
        private string Activate(string serial)
        {
            // Blank input is refused before the manager is asked. The same trimmed serial is
            // checked and activated.
            if (serial.Trim().Length == 0)
            {
                return "Please enter a serial.";
            }
            return this.RunTypeManager.ActivateSerial(serial.Trim()) ? null : "The serial was not accepted.";
        }

        #endregion private functions

        #region Event Functions

        private void Okbutton_Click(object sender, EventArgs e)
        {
            string refusal = this.Activate(this.SerialtextBox.Text);
            if (refusal != null)
            {
                // The form stays open on refusal so the serial can be corrected.
                MessageBox.Show(refusal, "Activate", MessageBoxButtons.OK);
                return;
            }
            // Set here because the OK button carries no DialogResult of its own; OK means the
            // serial was accepted.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion Event Functions

        #region Member

        private Label Seriallabel;
        private TextBox SerialtextBox;
        private Button Okbutton;
        /// <summary>
        /// Closes with Cancel through its DialogResult; as the cancel button it also answers
        /// Escape.
        /// </summary>
        private Button Cancelbutton;

        #endregion Member

        #region Generated

        #region InitializeComponent

        private void InitializeComponent()
        {
            this.Seriallabel = new System.Windows.Forms.Label();
            this.SerialtextBox = new System.Windows.Forms.TextBox();
            this.Okbutton = new System.Windows.Forms.Button();
            this.Cancelbutton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Seriallabel
            // 
            this.Seriallabel.AutoSize = true;
            this.Seriallabel.Location = new System.Drawing.Point(12, 15);
            this.Seriallabel.Name = "Seriallabel";
            this.Seriallabel.Size = new System.Drawing.Size(33, 13);
            this.Seriallabel.TabIndex = 0;
            this.Seriallabel.Text = "Serial";
            // 
            // SerialtextBox
            // 
            this.SerialtextBox.Location = new System.Drawing.Point(60, 12);
            this.SerialtextBox.Name = "SerialtextBox";
            this.SerialtextBox.Size = new System.Drawing.Size(240, 20);
            this.SerialtextBox.TabIndex = 1;
            // 
            // Okbutton
            // 
            this.Okbutton.Location = new System.Drawing.Point(144, 45);
            this.Okbutton.Name = "Okbutton";
            this.Okbutton.Size = new System.Drawing.Size(75, 23);
            this.Okbutton.TabIndex = 2;
            this.Okbutton.Text = "OK";
            this.Okbutton.Click += new System.EventHandler(this.Okbutton_Click);
            // 
            // Cancelbutton
            // 
            this.Cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancelbutton.Location = new System.Drawing.Point(225, 45);
            this.Cancelbutton.Name = "Cancelbutton";
            this.Cancelbutton.Size = new System.Drawing.Size(75, 23);
            this.Cancelbutton.TabIndex = 3;
            this.Cancelbutton.Text = "Cancel";
            // 
            // ActivateFullForm
            // 
            this.AcceptButton = this.Okbutton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancelbutton;
            this.ClientSize = new System.Drawing.Size(314, 80);
            this.Controls.Add(this.Seriallabel);
            this.Controls.Add(this.SerialtextBox);
            this.Controls.Add(this.Okbutton);
            this.Controls.Add(this.Cancelbutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ActivateFullForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Activate the full version";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion InitializeComponent
        #endregion Generated
    }
}
