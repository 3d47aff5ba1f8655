using System;
using System.Windows.Forms;
using CompanyName1.ProgramName1.Objects.DataStructures;

namespace ProgramName1GUI.GUI.Forms
{
    /// <summary>
    /// Asks for the name of a new project, or changes the name of the given one.
    /// </summary>
    public class AddProjectForm : Form
    {
        public Project UsedProject;

        /// <summary>
        /// For adding: a new project that takes the entered name.
        /// </summary>
        public AddProjectForm() : this(new Project())
        {
        }

        public AddProjectForm(Project Project)
        {
            InitializeComponent();
            this.UsedProject = Project;
            this.NametextBox.Text = Project.Name;
        }

        private void Okbutton_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name is refused, and the dialog stays open because
            // DialogResult is not set.
            if (this.NametextBox.Text.Trim() == "")
            {
                MessageBox.Show("Please enter a name.");
                return;
            }
            // The given project is renamed in place, with the trimmed name, and only on OK.
            this.UsedProject.Name = this.NametextBox.Text.Trim();
            this.DialogResult = DialogResult.OK;
        }

        #region Generated

        private void InitializeComponent()
        {
            this.Namelabel = new System.Windows.Forms.Label();
            this.NametextBox = new System.Windows.Forms.TextBox();
            this.Okbutton = new System.Windows.Forms.Button();
            this.Cancelbutton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Namelabel
            // 
            this.Namelabel.AutoSize = true;
            this.Namelabel.Location = new System.Drawing.Point(12, 15);
            this.Namelabel.Name = "Namelabel";
            this.Namelabel.Size = new System.Drawing.Size(35, 13);
            this.Namelabel.TabIndex = 0;
            this.Namelabel.Text = "Name";
            // 
            // NametextBox
            // 
            this.NametextBox.Location = new System.Drawing.Point(80, 12);
            this.NametextBox.Name = "NametextBox";
            this.NametextBox.Size = new System.Drawing.Size(200, 20);
            this.NametextBox.TabIndex = 1;
            // 
            // Okbutton
            // 
            this.Okbutton.Location = new System.Drawing.Point(124, 45);
            this.Okbutton.Name = "Okbutton";
            this.Okbutton.Size = new System.Drawing.Size(75, 23);
            this.Okbutton.TabIndex = 2;
            this.Okbutton.Text = "Ok";
            this.Okbutton.UseVisualStyleBackColor = true;
            this.Okbutton.Click += new System.EventHandler(this.Okbutton_Click);
            // 
            // Cancelbutton
            // 
            this.Cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancelbutton.Location = new System.Drawing.Point(205, 45);
            this.Cancelbutton.Name = "Cancelbutton";
            this.Cancelbutton.Size = new System.Drawing.Size(75, 23);
            this.Cancelbutton.TabIndex = 3;
            this.Cancelbutton.Text = "Cancel";
            this.Cancelbutton.UseVisualStyleBackColor = true;
            // 
            // AddProjectForm
            // 
            this.AcceptButton = this.Okbutton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancelbutton;
            this.ClientSize = new System.Drawing.Size(292, 80);
            this.Controls.Add(this.Namelabel);
            this.Controls.Add(this.NametextBox);
            this.Controls.Add(this.Okbutton);
            this.Controls.Add(this.Cancelbutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddProjectForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Project";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Generated

        private Label Namelabel;
        private TextBox NametextBox;
        private Button Okbutton;
        private Button Cancelbutton;
    }
}
