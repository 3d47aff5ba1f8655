using System.Linq;
using System.Windows.Forms;
using CompanyName1.ProgramName1.Objects.DataStructures;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;

namespace CompanyName1.ProgramName1.Objects.Forms
{
    /// <summary>
    /// The classic list of all tasks of the task manager, in time order.
    /// </summary>
    public class OverviewForm : Form
    {
        #region public functions

        public OverviewForm(TaskManager tm)
        {
            InitializeComponent();
            ProjectList projects = tm.GetAllProjects();
            // OrderBy is stable, so tasks with equal starts keep the order the task manager gives
            // them.
            foreach (Task task in tm.GetAllTasks().OrderBy(t => t.StartDateTime.ToDateTime()))
            {
                // A task whose project id is not in the list gets an empty project cell rather
                // than failing.
                Project project = projects.Find(p => p.id == task.ProjectId);
                TaskCategory category = tm.GetTaskCategory(task.ProjectId, task.TaskCategoryId);
                ListViewItem item = this.TaskslistView.Items.Add(task.StartDateTime.ToDateTime().ToString("dd-MM-yyyy"));
                // Times are always 24-hour here, whatever notation the other views are set to.
                item.SubItems.Add(PrememberDateTime.TimeToString(task.StartDateTime.Hour, task.StartDateTime.Minute, TimeNotation.HOUR24));
                item.SubItems.Add(PrememberDateTime.TimeToString(task.EndDateTime.Hour, task.EndDateTime.Minute, TimeNotation.HOUR24));
                item.SubItems.Add(project == null ? "" : project.Name);
                item.SubItems.Add(category == null ? "" : category.Name);
                item.SubItems.Add(task.Title);
            }
        }

        #endregion public functions

        #region Member

        private ListView TaskslistView;
        private ColumnHeader DatecolumnHeader;
        private ColumnHeader StartcolumnHeader;
        private ColumnHeader EndcolumnHeader;
        private ColumnHeader ProjectcolumnHeader;
        private ColumnHeader CategorycolumnHeader;
        private ColumnHeader TitlecolumnHeader;

        #endregion Member

        #region Generated

        #region InitializeComponent

        private void InitializeComponent()
        {
            this.TaskslistView = new System.Windows.Forms.ListView();
            this.DatecolumnHeader = new System.Windows.Forms.ColumnHeader();
            this.StartcolumnHeader = new System.Windows.Forms.ColumnHeader();
            this.EndcolumnHeader = new System.Windows.Forms.ColumnHeader();
            this.ProjectcolumnHeader = new System.Windows.Forms.ColumnHeader();
            this.CategorycolumnHeader = new System.Windows.Forms.ColumnHeader();
            this.TitlecolumnHeader = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // TaskslistView
            // 
            this.TaskslistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.DatecolumnHeader,
            this.StartcolumnHeader,
            this.EndcolumnHeader,
            this.ProjectcolumnHeader,
            this.CategorycolumnHeader,
            this.TitlecolumnHeader});
            this.TaskslistView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TaskslistView.FullRowSelect = true;
            this.TaskslistView.Location = new System.Drawing.Point(0, 0);
            this.TaskslistView.Name = "TaskslistView";
            this.TaskslistView.Size = new System.Drawing.Size(684, 461);
            this.TaskslistView.TabIndex = 0;
            this.TaskslistView.UseCompatibleStateImageBehavior = false;
            this.TaskslistView.View = System.Windows.Forms.View.Details;
            // 
            // DatecolumnHeader
            // 
            this.DatecolumnHeader.Text = "Date";
            this.DatecolumnHeader.Width = 80;
            // 
            // StartcolumnHeader
            // 
            this.StartcolumnHeader.Text = "Start";
            this.StartcolumnHeader.Width = 50;
            // 
            // EndcolumnHeader
            // 
            this.EndcolumnHeader.Text = "End";
            this.EndcolumnHeader.Width = 50;
            // 
            // ProjectcolumnHeader
            // 
            this.ProjectcolumnHeader.Text = "Project";
            this.ProjectcolumnHeader.Width = 130;
            // 
            // CategorycolumnHeader
            // 
            this.CategorycolumnHeader.Text = "Category";
            this.CategorycolumnHeader.Width = 130;
            // 
            // TitlecolumnHeader
            // 
            this.TitlecolumnHeader.Text = "Title";
            this.TitlecolumnHeader.Width = 220;
            // 
            // OverviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.Controls.Add(this.TaskslistView);
            this.Name = "OverviewForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Classic";
            this.ResumeLayout(false);

        }
        #endregion InitializeComponent
        #endregion Generated
    }
}
