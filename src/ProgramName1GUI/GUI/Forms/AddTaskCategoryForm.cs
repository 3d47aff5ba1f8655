using System;
using System.Windows.Forms;
using CompanyName1.ProgramName1.Objects.DataStructures;

namespace ProgramName1GUI.GUI.Forms
{
    /// <summary>
    /// Edits the name and the line, fill and text colours of a task category; OK writes them into
    /// the given category.
    /// </summary>
    public class AddTaskCategoryForm : Form
    {
        public TaskCategory UsedTaskCategory;

        public AddTaskCategoryForm(TaskCategory TaskCategory)
        {
            InitializeComponent();
            this.UsedTaskCategory = TaskCategory;
            this.NametextBox.Text = TaskCategory.Name;
            this.LineColorbutton.BackColor = TaskCategory.LineColor.GetColor();
            this.FillColorbutton.BackColor = TaskCategory.FillColor.GetColor();
            this.TextColorbutton.BackColor = TaskCategory.TextColor.GetColor();
        }

        private void Okbutton_Click(object sender, EventArgs e)
        {
            if (this.NametextBox.Text.Trim() == "")
            {
                MessageBox.Show("Please enter a name.");
                return;
            }
            this.UsedTaskCategory.Name = this.NametextBox.Text.Trim();
            this.UsedTaskCategory.LineColor = new PrememberColor(this.LineColorbutton.BackColor);
            this.UsedTaskCategory.FillColor = new PrememberColor(this.FillColorbutton.BackColor);
            this.UsedTaskCategory.TextColor = new PrememberColor(this.TextColorbutton.BackColor);
            this.DialogResult = DialogResult.OK;
        }

        #region Generated

        private void InitializeComponent()
        {
            this.Namelabel = new System.Windows.Forms.Label();
            this.NametextBox = new System.Windows.Forms.TextBox();
            this.LineColorlabel = new System.Windows.Forms.Label();
            this.LineColorbutton = new System.Windows.Forms.Button();
            this.FillColorlabel = new System.Windows.Forms.Label();
            this.FillColorbutton = new System.Windows.Forms.Button();
            this.TextColorlabel = new System.Windows.Forms.Label();
            this.TextColorbutton = new System.Windows.Forms.Button();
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
            // LineColorlabel
            // 
            this.LineColorlabel.AutoSize = true;
            this.LineColorlabel.Location = new System.Drawing.Point(12, 46);
            this.LineColorlabel.Name = "LineColorlabel";
            this.LineColorlabel.Size = new System.Drawing.Size(53, 13);
            this.LineColorlabel.TabIndex = 2;
            this.LineColorlabel.Text = "Line color";
            // 
            // LineColorbutton
            // 
            this.LineColorbutton.Location = new System.Drawing.Point(80, 41);
            this.LineColorbutton.Name = "LineColorbutton";
            this.LineColorbutton.Size = new System.Drawing.Size(75, 23);
            this.LineColorbutton.TabIndex = 3;
            this.LineColorbutton.Click += new System.EventHandler(ColorButton.Click);
            // 
            // FillColorlabel
            // 
            this.FillColorlabel.AutoSize = true;
            this.FillColorlabel.Location = new System.Drawing.Point(12, 75);
            this.FillColorlabel.Name = "FillColorlabel";
            this.FillColorlabel.Size = new System.Drawing.Size(45, 13);
            this.FillColorlabel.TabIndex = 4;
            this.FillColorlabel.Text = "Fill color";
            // 
            // FillColorbutton
            // 
            this.FillColorbutton.Location = new System.Drawing.Point(80, 70);
            this.FillColorbutton.Name = "FillColorbutton";
            this.FillColorbutton.Size = new System.Drawing.Size(75, 23);
            this.FillColorbutton.TabIndex = 5;
            this.FillColorbutton.Click += new System.EventHandler(ColorButton.Click);
            // 
            // TextColorlabel
            // 
            this.TextColorlabel.AutoSize = true;
            this.TextColorlabel.Location = new System.Drawing.Point(12, 104);
            this.TextColorlabel.Name = "TextColorlabel";
            this.TextColorlabel.Size = new System.Drawing.Size(54, 13);
            this.TextColorlabel.TabIndex = 6;
            this.TextColorlabel.Text = "Text color";
            // 
            // TextColorbutton
            // 
            this.TextColorbutton.Location = new System.Drawing.Point(80, 99);
            this.TextColorbutton.Name = "TextColorbutton";
            this.TextColorbutton.Size = new System.Drawing.Size(75, 23);
            this.TextColorbutton.TabIndex = 7;
            this.TextColorbutton.Click += new System.EventHandler(ColorButton.Click);
            // 
            // Okbutton
            // 
            this.Okbutton.Location = new System.Drawing.Point(124, 134);
            this.Okbutton.Name = "Okbutton";
            this.Okbutton.Size = new System.Drawing.Size(75, 23);
            this.Okbutton.TabIndex = 8;
            this.Okbutton.Text = "Ok";
            this.Okbutton.UseVisualStyleBackColor = true;
            this.Okbutton.Click += new System.EventHandler(this.Okbutton_Click);
            // 
            // Cancelbutton
            // 
            this.Cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancelbutton.Location = new System.Drawing.Point(205, 134);
            this.Cancelbutton.Name = "Cancelbutton";
            this.Cancelbutton.Size = new System.Drawing.Size(75, 23);
            this.Cancelbutton.TabIndex = 9;
            this.Cancelbutton.Text = "Cancel";
            this.Cancelbutton.UseVisualStyleBackColor = true;
            // 
            // AddTaskCategoryForm
            // 
            this.AcceptButton = this.Okbutton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancelbutton;
            this.ClientSize = new System.Drawing.Size(292, 169);
            this.Controls.Add(this.Namelabel);
            this.Controls.Add(this.NametextBox);
            this.Controls.Add(this.LineColorlabel);
            this.Controls.Add(this.LineColorbutton);
            this.Controls.Add(this.FillColorlabel);
            this.Controls.Add(this.FillColorbutton);
            this.Controls.Add(this.TextColorlabel);
            this.Controls.Add(this.TextColorbutton);
            this.Controls.Add(this.Okbutton);
            this.Controls.Add(this.Cancelbutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddTaskCategoryForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Task category";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Generated

        private Label Namelabel;
        private TextBox NametextBox;
        private Label LineColorlabel;
        private Button LineColorbutton;
        private Label FillColorlabel;
        private Button FillColorbutton;
        private Label TextColorlabel;
        private Button TextColorbutton;
        private Button Okbutton;
        private Button Cancelbutton;
    }
}
