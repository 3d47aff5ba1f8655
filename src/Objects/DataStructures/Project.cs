using System.Collections.Generic;

namespace CompanyName1.ProgramName1.Objects.DataStructures
{
    public class Project
    {
        public int id { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// The name is shown wherever a project is listed as an object.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
    }

    public class ProjectList : List<Project>
    {
    }
}
