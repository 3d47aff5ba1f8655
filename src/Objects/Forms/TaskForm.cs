using System;
using System.Windows.Forms;
using CompanyName1.ProgramName1.Objects.DataStructures;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;

namespace CompanyName1.ProgramName1.Objects.Forms
{
    /// <summary>
    /// Edits a task in place: its title, project, task category, start and end on its own day.
    /// OK is accepted only for a complete task between the hour and minute of min and max.
    /// </summary>
    public class TaskForm : Form
    {
        private TimeNotation TimeNotation;
        private Task EditedTask;
        private TaskManager TM;
        private PrememberDateTime Min;
        private PrememberDateTime Max;

        public TaskForm(TimeNotation timeNotation, Task task, TaskManager tm, PrememberDateTime min, PrememberDateTime max)
        {
            InitializeComponent();
            this.TimeNotation = timeNotation;
            this.EditedTask = task;
            this.TM = tm;
            this.Min = min;
            this.Max = max;

            this.TitletextBox.Text = task.Title;
            this.StarttimeControl.SetType(timeNotation, false);
            this.EndtimeControl.SetType(timeNotation, false);
            this.StarttimeControl.SetTime(task.StartDateTime.Hour, task.StartDateTime.Minute);
            this.EndtimeControl.SetTime(task.EndDateTime.Hour, task.EndDateTime.Minute);
            ProjectList projects = tm.GetAllProjects();
            this.ProjectcomboBox.Items.AddRange(projects.ToArray());
            // FindIndex gives -1 for an unknown project, which leaves nothing selected; the
            // category list then stays empty and Check asks for a project. A found project fills
            // the categories through the handler below.
            this.ProjectcomboBox.SelectedIndex = projects.FindIndex(p => p.id == task.ProjectId);
        }

        private void ProjectcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            TaskCategoryList categorys = this.TM.GetTaskCategorys(((Project)this.ProjectcomboBox.SelectedItem).id);
            this.TaskCategorycomboBox.Items.Clear();
            this.TaskCategorycomboBox.Items.AddRange(categorys.ToArray());
            // This is -1 when the task's category is not in the chosen project, so switching
            // project clears the category choice.
            this.TaskCategorycomboBox.SelectedIndex = categorys.FindIndex(c => c.id == this.EditedTask.TaskCategoryId);
        }

        /// <summary>
        /// Why the chosen values cannot be taken, or null when they can.
        /// </summary>
        private string Check()
        {
            // Only minutes of the day are compared, e.g. 09:30 is 570. The date parts of Min and
            // Max play no part.
            int start = this.StarttimeControl.GetSelectedTime().MinutesOfDay();
            int end = this.EndtimeControl.GetSelectedTime().MinutesOfDay();
            if (this.TitletextBox.Text.Trim().Length == 0)
                return "Enter a title.";
            if (this.ProjectcomboBox.SelectedItem == null)
                return "Select a project.";
            if (this.TaskCategorycomboBox.SelectedItem == null)
                return "Select a task category.";
            // An end equal to the start is refused as well.
            if (end <= start)
                return "The end must be after the start.";
            // An end exactly at Max is accepted, e.g. 18:00 against a Max of 18:00, both 1080.
            if (start < this.Min.MinutesOfDay() || end > this.Max.MinutesOfDay())
                return "The task must lie between " + PrememberDateTime.TimeToString(this.Min.Hour, this.Min.Minute, this.TimeNotation)
                    + " and " + PrememberDateTime.TimeToString(this.Max.Hour, this.Max.Minute, this.TimeNotation) + ".";
            return null;
        }

        private void OKbutton_Click(object sender, EventArgs e)
        {
            string message = this.Check();
            if (message != null)
            {
                MessageBox.Show(message);
                return;
            }
            // Both times are put on the task's original start day, so an edited task never crosses
            // midnight.
            PrememberDateTime day = this.EditedTask.StartDateTime;
            PrememberDateTime start = this.StarttimeControl.GetSelectedTime();
            PrememberDateTime end = this.EndtimeControl.GetSelectedTime();
            // Fields are written only after Check passes, so Cancel or a refused OK leaves the
            // task as it was.
            this.EditedTask.Title = this.TitletextBox.Text.Trim();
            this.EditedTask.ProjectId = ((Project)this.ProjectcomboBox.SelectedItem).id;
            this.EditedTask.TaskCategoryId = ((TaskCategory)this.TaskCategorycomboBox.SelectedItem).id;
            this.EditedTask.StartDateTime = new PrememberDateTime(day.Year, day.Month, day.Day, start.Hour, start.Minute);
            this.EditedTask.EndDateTime = new PrememberDateTime(day.Year, day.Month, day.Day, end.Hour, end.Minute);
            // This closes the modal dialog with OK. The OK button has no DialogResult of its own,
            // so a failed check keeps the form open.
            this.DialogResult = DialogResult.OK;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.Titlelabel = new System.Windows.Forms.Label();
            this.TitletextBox = new System.Windows.Forms.TextBox();
            this.Projectlabel = new System.Windows.Forms.Label();
            this.ProjectcomboBox = new System.Windows.Forms.ComboBox();
            this.TaskCategorylabel = new System.Windows.Forms.Label();
            this.TaskCategorycomboBox = new System.Windows.Forms.ComboBox();
            this.Startlabel = new System.Windows.Forms.Label();
            this.StarttimeControl = new CompanyName1.ProgramName1.Objects.Controls.TimeControl();
            this.Endlabel = new System.Windows.Forms.Label();
            this.EndtimeControl = new CompanyName1.ProgramName1.Objects.Controls.TimeControl();
            this.OKbutton = new System.Windows.Forms.Button();
            this.Cancelbutton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Titlelabel
            // 
            this.Titlelabel.AutoSize = true;
            this.Titlelabel.Location = new System.Drawing.Point(12, 15);
            this.Titlelabel.Name = "Titlelabel";
            this.Titlelabel.Text = "Title";
            // 
            // TitletextBox
            // 
            this.TitletextBox.Location = new System.Drawing.Point(95, 12);
            this.TitletextBox.Name = "TitletextBox";
            this.TitletextBox.Size = new System.Drawing.Size(225, 20);
            this.TitletextBox.TabIndex = 0;
            // 
            // Projectlabel
            // 
            this.Projectlabel.AutoSize = true;
            this.Projectlabel.Location = new System.Drawing.Point(12, 41);
            this.Projectlabel.Name = "Projectlabel";
            this.Projectlabel.Text = "Project";
            // 
            // ProjectcomboBox
            // 
            this.ProjectcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProjectcomboBox.Location = new System.Drawing.Point(95, 38);
            this.ProjectcomboBox.Name = "ProjectcomboBox";
            this.ProjectcomboBox.Size = new System.Drawing.Size(225, 21);
            this.ProjectcomboBox.TabIndex = 1;
            this.ProjectcomboBox.SelectedIndexChanged += new System.EventHandler(this.ProjectcomboBox_SelectedIndexChanged);
            // 
            // TaskCategorylabel
            // 
            this.TaskCategorylabel.AutoSize = true;
            this.TaskCategorylabel.Location = new System.Drawing.Point(12, 68);
            this.TaskCategorylabel.Name = "TaskCategorylabel";
            this.TaskCategorylabel.Text = "Task category";
            // 
            // TaskCategorycomboBox
            // 
            this.TaskCategorycomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TaskCategorycomboBox.Location = new System.Drawing.Point(95, 65);
            this.TaskCategorycomboBox.Name = "TaskCategorycomboBox";
            this.TaskCategorycomboBox.Size = new System.Drawing.Size(225, 21);
            this.TaskCategorycomboBox.TabIndex = 2;
            // 
            // Startlabel
            // 
            this.Startlabel.AutoSize = true;
            this.Startlabel.Location = new System.Drawing.Point(12, 96);
            this.Startlabel.Name = "Startlabel";
            this.Startlabel.Text = "Start";
            // 
            // StarttimeControl
            // 
            this.StarttimeControl.Location = new System.Drawing.Point(95, 92);
            this.StarttimeControl.Name = "StarttimeControl";
            this.StarttimeControl.Size = new System.Drawing.Size(155, 23);
            this.StarttimeControl.TabIndex = 3;
            // 
            // Endlabel
            // 
            this.Endlabel.AutoSize = true;
            this.Endlabel.Location = new System.Drawing.Point(12, 125);
            this.Endlabel.Name = "Endlabel";
            this.Endlabel.Text = "End";
            // 
            // EndtimeControl
            // 
            this.EndtimeControl.Location = new System.Drawing.Point(95, 121);
            this.EndtimeControl.Name = "EndtimeControl";
            this.EndtimeControl.Size = new System.Drawing.Size(155, 23);
            this.EndtimeControl.TabIndex = 4;
            // 
            // OKbutton
            // 
            this.OKbutton.Location = new System.Drawing.Point(164, 156);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(75, 23);
            this.OKbutton.TabIndex = 5;
            this.OKbutton.Text = "OK";
            this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
            // 
            // Cancelbutton
            // 
            this.Cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancelbutton.Location = new System.Drawing.Point(245, 156);
            this.Cancelbutton.Name = "Cancelbutton";
            this.Cancelbutton.Size = new System.Drawing.Size(75, 23);
            this.Cancelbutton.TabIndex = 6;
            this.Cancelbutton.Text = "Cancel";
            // 
            // TaskForm
            // 
            this.AcceptButton = this.OKbutton;
            this.CancelButton = this.Cancelbutton;
            this.ClientSize = new System.Drawing.Size(332, 191);
            this.Controls.Add(this.Titlelabel);
            this.Controls.Add(this.TitletextBox);
            this.Controls.Add(this.Projectlabel);
            this.Controls.Add(this.ProjectcomboBox);
            this.Controls.Add(this.TaskCategorylabel);
            this.Controls.Add(this.TaskCategorycomboBox);
            this.Controls.Add(this.Startlabel);
            this.Controls.Add(this.StarttimeControl);
            this.Controls.Add(this.Endlabel);
            this.Controls.Add(this.EndtimeControl);
            this.Controls.Add(this.OKbutton);
            this.Controls.Add(this.Cancelbutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TaskForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Task";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label Titlelabel;
        private System.Windows.Forms.TextBox TitletextBox;
        private System.Windows.Forms.Label Projectlabel;
        private System.Windows.Forms.ComboBox ProjectcomboBox;
        private System.Windows.Forms.Label TaskCategorylabel;
        private System.Windows.Forms.ComboBox TaskCategorycomboBox;
        private System.Windows.Forms.Label Startlabel;
        private CompanyName1.ProgramName1.Objects.Controls.TimeControl StarttimeControl;
        private System.Windows.Forms.Label Endlabel;
        private CompanyName1.ProgramName1.Objects.Controls.TimeControl EndtimeControl;
        private System.Windows.Forms.Button OKbutton;
        private System.Windows.Forms.Button Cancelbutton;
    }
}
