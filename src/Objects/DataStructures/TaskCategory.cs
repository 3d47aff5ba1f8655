using System.Collections.Generic;
using System.Drawing;

namespace CompanyName1.ProgramName1.Objects.DataStructures
{
    /// <summary>
    /// A category of tasks within one project; its id counts within that project.
    /// </summary>
    public class TaskCategory
    {
        public int ProjectId { get; set; }
        /// <summary>
        /// Only ProjectId and id together identify a category, as in GetTaskCategory(projectId,
        /// categoryId).
        /// </summary>
        public int id { get; set; }
        public string Name { get; set; }
        public PrememberColor LineColor { get; set; }
        public PrememberColor FillColor { get; set; }
        public PrememberColor TextColor { get; set; }

        /// <summary>
        /// Leaves the colours null; only the other constructor sets them.
        /// </summary>
        public TaskCategory()
        {
        }

        /// <summary>
        /// Defaults are a black line and black text on a light blue fill.
        /// </summary>
        public TaskCategory(int projectId, int id, string name)
        {
            this.ProjectId = projectId;
            this.id = id;
            this.Name = name;
            this.LineColor = new PrememberColor(Color.Black);
            this.FillColor = new PrememberColor(Color.LightBlue);
            this.TextColor = new PrememberColor(Color.Black);
        }

        public override string ToString()
        {
            return this.Name;
        }
    }

    public class TaskCategoryList : List<TaskCategory>
    {
    }
}
