using System;
using System.Windows.Forms;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;

namespace CompanyName1.ProgramName1.Objects.Forms
{
    /// <summary>
    /// Asked on the first start: keep the light version, or activate the full version with a serial.
    /// </summary>
    public class VersionDecider : Form
    {
        private RunTypeManager RunTypeManager;

        #region public functions

        public VersionDecider(RunTypeManager rtm, Main main)
        {
            InitializeComponent();
            this.RunTypeManager = rtm;
        }

        #endregion public functions

        #region Event Functions

        private void Lightbutton_Click(object sender, EventArgs e)
        {
            // The light choice is stored before the form closes.
            this.RunTypeManager.SetRunModus(RunTypes.LIGHT);
            this.Close();
        }

        private void Activatebutton_Click(object sender, EventArgs e)
        {
            // The question stays open when activation is cancelled or fails, so the user can still
            // pick the light version; only an OK result closes it.
            if (new ActivateFullForm(this.RunTypeManager).ShowDialog(this) == DialogResult.OK)
            {
                this.Close();
            }
        }

        #endregion Event Functions

        #region Member

        private Label Questionlabel;
        private Button Lightbutton;
        private Button Activatebutton;

        #endregion Member

        #region Generated

        #region InitializeComponent

        private void InitializeComponent()
        {
            this.Questionlabel = new System.Windows.Forms.Label();
            this.Lightbutton = new System.Windows.Forms.Button();
            this.Activatebutton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Questionlabel
            // 
            this.Questionlabel.Location = new System.Drawing.Point(12, 12);
            this.Questionlabel.Name = "Questionlabel";
            this.Questionlabel.Size = new System.Drawing.Size(290, 30);
            this.Questionlabel.TabIndex = 0;
            this.Questionlabel.Text = "Use the light version, or activate the full version with your serial?";
            // 
            // Lightbutton
            // 
            this.Lightbutton.Location = new System.Drawing.Point(12, 50);
            this.Lightbutton.Name = "Lightbutton";
            this.Lightbutton.Size = new System.Drawing.Size(140, 23);
            this.Lightbutton.TabIndex = 1;
            this.Lightbutton.Text = "Light version";
            this.Lightbutton.Click += new System.EventHandler(this.Lightbutton_Click);
            // 
            // Activatebutton
            // 
            this.Activatebutton.Location = new System.Drawing.Point(162, 50);
            this.Activatebutton.Name = "Activatebutton";
            this.Activatebutton.Size = new System.Drawing.Size(140, 23);
            this.Activatebutton.TabIndex = 2;
            this.Activatebutton.Text = "Activate full version";
            this.Activatebutton.Click += new System.EventHandler(this.Activatebutton_Click);
            // 
            // VersionDecider
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 85);
            this.Controls.Add(this.Questionlabel);
            this.Controls.Add(this.Lightbutton);
            this.Controls.Add(this.Activatebutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VersionDecider";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ProgramName1";
            this.ResumeLayout(false);

        }
        #endregion InitializeComponent
        #endregion Generated
    }
}
