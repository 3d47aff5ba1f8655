using System.Collections.Generic;

namespace CompanyName1.ProgramName1.Objects.DataStructures
{
    public class Task
    {
        /// <summary>
        /// Identifies the task in the task manager for selection, replacement and deletion.
        /// </summary>
        public int id { get; set; }
        public int ProjectId { get; set; }
        public int TaskCategoryId { get; set; }
        public string Title { get; set; }
        public PrememberDateTime StartDateTime { get; set; }
        public PrememberDateTime EndDateTime { get; set; }
    }

    public class TaskList : List<Task>
    {
    }
}
