using System;
using System.Linq;
using CompanyName1.ProgramName1.Objects.DataStructures;

namespace CompanyName1.ProgramName1.Objects
{
    /// <summary>
    /// Holds the projects, their task categories and the tasks, and saves them in the data folder
    /// on every change. Project ids start at 1; category ids start at 1 within each project.
    /// </summary>
    public class TaskManager
    {
        private const string FileName = "tasks.xml";

        private TaskData Data;

        private Task RunningTask;

        /// <summary>
        /// The form in which the data is saved.
        /// </summary>
        public class TaskData
        {
            public ProjectList Projects = new ProjectList();
            public TaskCategoryList TaskCategorys = new TaskCategoryList();
            public TaskList Tasks = new TaskList();
        }

        public TaskManager()
        {
            this.Data = DataFolder.Load<TaskData>(FileName) ?? new TaskData();
        }

        private void Save()
        {
            DataFolder.Save(FileName, this.Data);
        }

        #region projects
        public ProjectList GetAllProjects()
        {
            ProjectList list = new ProjectList();
            list.AddRange(this.Data.Projects);
            return list;
        }

        public int GetNumberOfProjects()
        {
            return this.Data.Projects.Count;
        }

        /// <summary>
        /// Gives the project a new id and stores it.
        /// </summary>
        public void AddProject(Project project)
        {
            project.id = this.Data.Projects.Count == 0 ? 1 : this.Data.Projects.Max(p => p.id) + 1;
            this.Data.Projects.Add(project);
            this.Save();
        }

        public void EditProject(Project project)
        {
            this.Data.Projects[this.Data.Projects.FindIndex(p => p.id == project.id)] = project;
            this.Save();
        }
        #endregion projects

        #region task categories
        /// <summary>
        /// Returns null for an unknown project.
        /// </summary>
        public TaskCategoryList GetTaskCategorys(int projectId)
        {
            TaskCategoryList list = null;
            if (this.Data.Projects.Exists(p => p.id == projectId))
            {
                list = new TaskCategoryList();
                list.AddRange(this.Data.TaskCategorys.Where(c => c.ProjectId == projectId));
            }
            return list;
        }

        public int GetNumberOfTaskCategorys(int projectId)
        {
            return this.Data.TaskCategorys.Count(c => c.ProjectId == projectId);
        }

        public TaskCategory GetTaskCategory(int projectId, int taskCategoryId)
        {
            return this.Data.TaskCategorys.Find(c => c.ProjectId == projectId && c.id == taskCategoryId);
        }

        public bool DoesTaskCategoryExists(int projectId, int taskCategoryId)
        {
            return this.GetTaskCategory(projectId, taskCategoryId) != null;
        }

        /// <summary>
        /// Gives the category a new id within its project and stores it.
        /// </summary>
        public void AddTaskCategory(TaskCategory taskCategory)
        {
            taskCategory.id = this.GetNumberOfTaskCategorys(taskCategory.ProjectId) == 0 ? 1
                : this.Data.TaskCategorys.Where(c => c.ProjectId == taskCategory.ProjectId).Max(c => c.id) + 1;
            this.Data.TaskCategorys.Add(taskCategory);
            this.Save();
        }

        public void EditTaskCategory(TaskCategory taskCategory)
        {
            this.Data.TaskCategorys[this.Data.TaskCategorys.FindIndex(c => c.ProjectId == taskCategory.ProjectId && c.id == taskCategory.id)] = taskCategory;
            this.Save();
        }
        #endregion task categories

        #region tasks
        public TaskList GetAllTasks()
        {
            TaskList list = new TaskList();
            list.AddRange(this.Data.Tasks);
            return list;
        }

        /// <summary>
        /// Gives the task a new id and stores it.
        /// </summary>
        public void AddTask(Task task)
        {
            task.id = this.Data.Tasks.Count == 0 ? 1 : this.Data.Tasks.Max(t => t.id) + 1;
            this.Data.Tasks.Add(task);
            this.Save();
        }

        public void DeleteTask(int id)
        {
            this.Data.Tasks.RemoveAll(t => t.id == id);
            this.Save();
        }

        /// <summary>
        /// The task that runs at the given time: from its start up to, not including, its end.
        /// </summary>
        public Task GetTaskAtTime(PrememberDateTime time)
        {
            DateTime t = time.ToDateTime();
            return this.Data.Tasks.Find(task => task.StartDateTime.ToDateTime() <= t && t < task.EndDateTime.ToDateTime());
        }

        /// <summary>
        /// The task of the same day that starts first at or after the given time.
        /// </summary>
        public Task GetNearestLaterTask(PrememberDateTime time)
        {
            DateTime t = time.ToDateTime();
            return this.Data.Tasks.Where(task => SameDay(task.StartDateTime, time) && task.StartDateTime.ToDateTime() >= t)
                .OrderBy(task => task.StartDateTime.ToDateTime()).FirstOrDefault();
        }

        /// <summary>
        /// The task of the same day that ends last at or before the given time.
        /// </summary>
        public Task GetNearestEarlierTask(PrememberDateTime time)
        {
            DateTime t = time.ToDateTime();
            return this.Data.Tasks.Where(task => SameDay(task.StartDateTime, time) && task.EndDateTime.ToDateTime() <= t)
                .OrderByDescending(task => task.EndDateTime.ToDateTime()).FirstOrDefault();
        }

        /// <summary>
        /// A task is valid when its project and category exist, it starts before it ends on one day
        /// (an end at hour 24 is that day's end) and it overlaps no other task.
        /// </summary>
        public bool IsValidTask(Task task)
        {
            if (task.StartDateTime == null || task.EndDateTime == null || !this.DoesTaskCategoryExists(task.ProjectId, task.TaskCategoryId))
            {
                return false;
            }
            DateTime start = task.StartDateTime.ToDateTime();
            DateTime end = task.EndDateTime.ToDateTime();
            if (!SameDay(task.StartDateTime, task.EndDateTime) || start >= end)
            {
                return false;
            }
            return !this.Data.Tasks.Exists(other => other.id != task.id
                && other.StartDateTime.ToDateTime() < end && start < other.EndDateTime.ToDateTime());
        }

        private static bool SameDay(PrememberDateTime a, PrememberDateTime b)
        {
            return a.Year == b.Year && a.Month == b.Month && a.Day == b.Day;
        }

        /// <summary>
        /// Time tracking from the tray: stops the running task and starts one of the given category now.
        /// </summary>
        public void StartTask(int projectId, int taskCategoryId)
        {
            this.StopCurrentRunningTask();
            this.RunningTask = new Task();
            this.RunningTask.ProjectId = projectId;
            this.RunningTask.TaskCategoryId = taskCategoryId;
            this.RunningTask.Title = this.GetTaskCategory(projectId, taskCategoryId).Name;
            this.RunningTask.StartDateTime = new PrememberDateTime(DateTime.Now);
        }

        /// <summary>
        /// Ends the running task now, at least one minute after its start, and keeps it as a task.
        /// </summary>
        public void StopCurrentRunningTask()
        {
            if (this.RunningTask == null)
            {
                return;
            }
            DateTime end = DateTime.Now;
            if (end < this.RunningTask.StartDateTime.ToDateTime().AddMinutes(1))
            {
                end = this.RunningTask.StartDateTime.ToDateTime().AddMinutes(1);
            }
            this.RunningTask.EndDateTime = new PrememberDateTime(end);
            this.AddTask(this.RunningTask);
            this.RunningTask = null;
        }
        #endregion tasks
    }
}
