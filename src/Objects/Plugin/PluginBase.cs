using System.Collections.Generic;
using CompanyName1.ProgramName1.Objects.DataStructures;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;

namespace CompanyName1.ProgramName1.Objects.Plugin
{
    /// <summary>
    /// An import plug-in: gets the current projects, then returns the tasks it imports.
    /// </summary>
    public abstract class ImportPluginBase
    {
        protected ProjectList Projects;

        public abstract string DisplayTitle();

        public virtual void Set(ProjectList projects)
        {
            this.Projects = projects;
        }

        public abstract TaskList ImportTasks();
    }

    /// <summary>
    /// An export plug-in: gets the projects, the tasks and the notations, then exports the tasks.
    /// </summary>
    public abstract class ExportPluginBase
    {
        protected ProjectList Projects;
        protected TaskList Tasks;
        protected TimeNotation TimeNotation;
        protected DateNotation DateNotation;

        public abstract string DisplayTitle();

        public virtual void Set(ProjectList projects, TaskList tasks, TimeNotation timeNotation, DateNotation dateNotation)
        {
            this.Projects = projects;
            this.Tasks = tasks;
            this.TimeNotation = timeNotation;
            this.DateNotation = dateNotation;
        }

        public abstract void ExportTasks();

        public abstract bool IsConfigurationUsed();

        public abstract void ShowConfiguration();
    }

    public class ImportPluginBaseList : List<ImportPluginBase>
    {
    }

    public class ExportPluginBaseList : List<ExportPluginBase>
    {
    }
}
