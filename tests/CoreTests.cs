using System.Drawing;
using CompanyName1.ProgramName1.Objects;
using CompanyName1.ProgramName1.Objects.Configuration;
using CompanyName1.ProgramName1.Objects.DataStructures;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;
using General = CompanyName1.ProgramName1.Objects.Text.FormsAndControls.General;
using Configuration = CompanyName1.ProgramName1.Objects.Text.FormsAndControls.Configuration;
using Xunit;

namespace ProgramName1.Tests
{
    public class CoreTests : DataFolderTest
    {
        /// <summary>
        /// All tasks fall on 2026-12-14, and the category defaults to the one MainWithCategory
        /// adds.
        /// </summary>
        private static Task NewTask(int hour, int endHour, int category = 1)
        {
            return new Task { ProjectId = 1, TaskCategoryId = category, Title = "t" + hour,
                StartDateTime = new PrememberDateTime(2026, 12, 14, hour, 0), EndDateTime = new PrememberDateTime(2026, 12, 14, endHour, 0) };
        }

        private static Main MainWithCategory()
        {
            Main main = new Main(RunTypes.LIGHT);
            main.TM.AddProject(new Project { Name = "Work" });
            // A fill colour is set so that reloading can be checked for the colour as well.
            main.TM.AddTaskCategory(new TaskCategory(1, -1, "Mail") { FillColor = new PrememberColor(Color.Aqua) });
            return main;
        }

        [Fact]
        public void ProjectCategoryAndTasksAreReadBackByANewMain()
        {
            Main main = MainWithCategory();
            main.TM.AddTask(NewTask(9, 10));
            main.TM.AddTask(NewTask(11, 12));

            // No save call is made. A second Main reads back what the first one's adds stored.
            Main again = new Main(RunTypes.LIGHT);
            Assert.Equal("Work", again.TM.GetAllProjects()[0].Name);
            Assert.Equal(1, again.TM.GetAllProjects()[0].id);
            Assert.Equal(Color.Aqua.ToArgb(), again.TM.GetTaskCategory(1, 1).FillColor.GetColor().ToArgb());
            Assert.Equal(2, again.TM.GetAllTasks().Count);
            Assert.Equal(11, again.TM.GetAllTasks()[1].StartDateTime.Hour);
        }

        [Fact]
        public void IsValidTaskRefusesOverlapReversedTimeAndUnknownCategory()
        {
            Main main = MainWithCategory();
            main.TM.AddTask(NewTask(9, 11));

            // 11–12 only touches the end of 9–11 and is accepted. 10–12 overlaps, 14–13 is
            // reversed, and category 2 does not exist.
            Assert.True(main.TM.IsValidTask(NewTask(11, 12)));
            Assert.False(main.TM.IsValidTask(NewTask(10, 12)));
            Assert.False(main.TM.IsValidTask(NewTask(14, 13)));
            Assert.False(main.TM.IsValidTask(NewTask(14, 15, 2)));
        }

        [Fact]
        public void NearestEarlierAndLaterTaskOnTheSameDay()
        {
            Main main = MainWithCategory();
            main.TM.AddTask(NewTask(8, 9));
            main.TM.AddTask(NewTask(10, 11));
            main.TM.AddTask(NewTask(14, 15));
            // The task on the 15th must be ignored by both lookups, so a lookup from 16:00 on the
            // 14th finds nothing later.
            Task nextDay = NewTask(12, 13);
            nextDay.StartDateTime.Day = 15;
            nextDay.EndDateTime.Day = 15;
            main.TM.AddTask(nextDay);

            PrememberDateTime noon = new PrememberDateTime(2026, 12, 14, 12, 0);
            // From noon, the nearest earlier task is 10–11, not 8–9.
            Assert.Equal(10, main.TM.GetNearestEarlierTask(noon).StartDateTime.Hour);
            Assert.Equal(14, main.TM.GetNearestLaterTask(noon).StartDateTime.Hour);
            Assert.Null(main.TM.GetNearestLaterTask(new PrememberDateTime(2026, 12, 14, 16, 0)));
        }

        [Fact]
        public void ConfigurationClonedChangedAndSetBack()
        {
            Main main = new Main(RunTypes.LIGHT);
            // The clone is separate, so changing it leaves the default MinHour of 8 untouched.
            MainConfiguration clone = main.Configuration.Clone() as MainConfiguration;
            clone.Calander.MinHour = 6;
            clone.Timenotation = TimeNotation.AMPM;
            Assert.Equal(8, main.Configuration.Calander.MinHour);

            main.Configuration.Set(clone);
            // This change after Set must not reach the main configuration, so Set copies the
            // values.
            clone.Calander.MinHour = 7;
            main.SaveConfiguration();

            Assert.Equal(6, main.Configuration.Calander.MinHour);
            Assert.Equal(TimeNotation.AMPM, new Main(RunTypes.LIGHT).Configuration.Timenotation);
        }

        [Fact]
        public void TextLookedUpByKey()
        {
            CompanyName1.ProgramName1.Objects.Text.Text text = new Main(RunTypes.LIGHT).Text;
            Assert.Equal("Exit", text.GetText(typeof(General), General.Exit));
            Assert.Equal("Start hour", text.GetText(Configuration.Starthour));
        }

        [Fact]
        public void DateWrittenInWeekYearInBothNotations()
        {
            // 2027-01-01 is a Friday in ISO week 53 of 2026. AM/PM hours are not zero-padded, so
            // it reads 2:05 PM.
            PrememberDateTime time = new PrememberDateTime(2027, 1, 1, 14, 5);
            Assert.Equal("Fri 01-01-2027 (week 53 2026) 14:05", time.ToString(DateNotation.WEEKYEAR, TimeNotation.HOUR24));
            Assert.Equal("Fri 01-01-2027 (week 53 2026) 2:05 PM", time.ToString(DateNotation.WEEKYEAR, TimeNotation.AMPM));
        }
    }
}
