using System;
using System.IO;
using CompanyName1.ProgramName1.Objects;
using CompanyName1.ProgramName1.Objects.DataStructures;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;
using CompanyName1.ProgramName1.Objects.Plugin;
using Xunit;

namespace ProgramName1.Tests
{
    public class PluginTests : DataFolderTest
    {
        [Fact]
        public void MainsPluginManagersListThePluginsOfThePluginsFolder()
        {
            Main main = new Main(RunTypes.LIGHT);

            // Exactly one import plugin and one export plugin must be found.
            Assert.Equal("Outlook calendar", Assert.Single(main.ImportPluginManager.GetPlugins()).DisplayTitle());
            Assert.Equal("Word document", Assert.Single(main.ExportPluginManager.GetPlugins()).DisplayTitle());
        }

        [Fact]
        public void OutlookAppointmentsBecomeTasksWithTheProjectOfTheirCategory()
        {
            Main main = new Main(RunTypes.LIGHT);
            main.TM.AddProject(new Project { Name = "Home" });
            main.TM.AddProject(new Project { Name = "Work" });
            // Each line reads start;end;title;categories. The category "Work" matches the second
            // project added (id 2). "Red" alone matches no project and gives id 0.
            File.WriteAllLines(DataFolder.GetPath("OutlookCalendar.txt"), new[] {
                "2026-12-14 09:00;2026-12-14 10:30;Standup;Red, Work",
                "2026-12-15 13:00;2026-12-15 14:00;Dentist;Red" });

            ImportPluginBase plugin = main.ImportPluginManager.GetPlugin(0);
            plugin.Set(main.TM.GetAllProjects());
            TaskList tasks = plugin.ImportTasks();

            Assert.Equal(2, tasks.Count);
            Assert.Equal("Standup", tasks[0].Title);
            Assert.Equal(2, tasks[0].ProjectId);
            Assert.Equal(new DateTime(2026, 12, 14, 10, 30, 0), tasks[0].EndDateTime.ToDateTime());
            Assert.Equal(0, tasks[1].ProjectId);
            Assert.Equal(13, tasks[1].StartDateTime.Hour);
        }

        [Fact]
        public void WordDocumentListsTheTasksInTheNotationsToTheConfiguredFile()
        {
            string file = Path.Combine(this.Home, "out.docx");
            // The export is expected to go to this file, and the plugin to report its
            // configuration as used.
            DataFolder.Save("WordExportFile.xml", file);
            ProjectList projects = new ProjectList { new Project { id = 1, Name = "Work" } };
            TaskList tasks = new TaskList {
                new Task { ProjectId = 1, TaskCategoryId = 2, Title = "Mail",
                    StartDateTime = new PrememberDateTime(2026, 12, 14, 9, 0), EndDateTime = new PrememberDateTime(2026, 12, 14, 13, 30) },
                new Task { ProjectId = 3, TaskCategoryId = 1, Title = "Call",
                    StartDateTime = new PrememberDateTime(2027, 1, 1, 14, 0), EndDateTime = new PrememberDateTime(2027, 1, 1, 15, 0) } };

            ExportPluginBase plugin = new Main(RunTypes.LIGHT).ExportPluginManager.GetPlugin(0);
            plugin.Set(projects, tasks, TimeNotation.AMPM, DateNotation.WEEKYEAR);
            plugin.ExportTasks();

            Assert.True(plugin.IsConfigurationUsed());
            // Project 3 is unknown, so its column stays empty. Categories are written as "category
            // N", and 13:30 becomes 1:30 PM.
            Assert.Equal(new[] { "Tasks",
                "Mon 14-12-2026 (week 51 2026) 9:00 AM - 1:30 PM\tWork\tcategory 2\tMail",
                "Fri 01-01-2027 (week 53 2026) 2:00 PM - 3:00 PM\t\tcategory 1\tCall" }, File.ReadAllLines(file));
        }
    }
}
