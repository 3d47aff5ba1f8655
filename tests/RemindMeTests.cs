using System;
using System.Drawing;
using System.IO;
using CompanyName1.ProgramName1.Objects;
using CompanyName1.ProgramName1.Objects.DataStructures;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;
using CompanyName1.ProgramName1.Objects.RemindMe;
using CompanyName1.ProgramName1.Objects.RemindMe.Service;
using Xunit;

namespace ProgramName1.Tests
{
    public class RemindMeTests : DataFolderTest
    {
        private static RemindMeScreenShotDisplayFilter Filter(string name, string title, RemindMeEvents remindMeEvent, Color color)
        {
            return new RemindMeScreenShotDisplayFilter { Name = name, Title = title, RemindMeEvent = remindMeEvent, Color = new PrememberColor(color) };
        }

        private static RemindMeManager ManagerOfToday()
        {
            RemindMeManager manager = new RemindMeManager();
            manager.SetCurrentDateTime(DateTime.Today);
            return manager;
        }

        [Fact]
        public void CaptureIsReadBackForItsDayWithItsTitle()
        {
            new RemindMeService().Capture(RemindMeEvents.TITLECHANGED, "Mail - Inbox");

            RemindMeRecord record = Assert.Single(ManagerOfToday().GetRecords());
            Assert.Equal("Mail - Inbox", record.Title);
            Assert.Equal(RemindMeEvents.TITLECHANGED, record.RemindMeEvent);
            using (Image image = Image.FromFile(record.ImageFile))
                Assert.Equal(640, image.Width);
            Assert.Equal(new[] { "Mail - Inbox" }, ManagerOfToday().GetTitles());
        }

        [Fact]
        public void RecordIsColouredByTheFirstMatchingFilterOfItsEvent()
        {
            new RemindMeService().Capture(RemindMeEvents.TIMER, "Mail - Inbox");
            RemindMeManager manager = ManagerOfToday();
            manager.GetScreenShotFilters().Add(Filter("other event", "Mail", RemindMeEvents.TITLECHANGED, Color.Red));
            manager.GetScreenShotFilters().Add(Filter("first", "Inbox", RemindMeEvents.TIMER, Color.Green));
            manager.GetScreenShotFilters().Add(Filter("second", "Mail", RemindMeEvents.TIMER, Color.Blue));
            Assert.Equal(Color.Green.ToArgb(), manager.GetRecords()[0].Color.GetColor().ToArgb());

            manager.GetScreenShotFilters().RemoveAt(1);
            manager.GetScreenShotFilters()[1].Title = "not in the title";
            Assert.Null(manager.GetRecords()[0].Color);
        }

        [Fact]
        public void FilterListIsSavedAndReloadedInOrder()
        {
            RemindMeManager manager = new RemindMeManager();
            RemindMeScreenShotDisplayFilterList list = new RemindMeScreenShotDisplayFilterList();
            list.Add(Filter("b", "Mail", RemindMeEvents.TITLECHANGED, Color.Red));
            list.Add(Filter("a", "Editor", RemindMeEvents.TIMER, Color.Blue));
            manager.SetScreenShotFilterList(list);
            manager.SaveScreenShotDisplayFilterListFileName();

            RemindMeScreenShotDisplayFilterList again = new Main(RunTypes.LIGHT).RemindMeManager.GetScreenShotFilters();
            Assert.Equal(2, again.Count);
            Assert.Equal("b", again[0].Name);
            Assert.Equal(RemindMeEvents.TIMER, again[1].RemindMeEvent);
            Assert.Equal(Color.Blue.ToArgb(), again[1].Color.GetColor().ToArgb());
        }

        [Fact]
        public void ChangingAClonedListLeavesTheOriginal()
        {
            RemindMeScreenShotDisplayFilterList list = new RemindMeScreenShotDisplayFilterList();
            list.Add(Filter("a", "Mail", RemindMeEvents.TIMER, Color.Red));
            RemindMeScreenShotDisplayFilterList clone = (RemindMeScreenShotDisplayFilterList)list.Clone();
            clone[0].Title = "Editor";
            clone[0].Color.Argb = Color.Blue.ToArgb();
            clone.Clear();

            Assert.Equal("Mail", list[0].Title);
            Assert.Equal(Color.Red.ToArgb(), list[0].Color.GetColor().ToArgb());
        }

        [Fact]
        public void MainRemovesDaysOlderThanTheConfiguredLimit()
        {
            Main main = new Main(RunTypes.LIGHT);
            main.Configuration.RemindMe.DaysScreenshotsSaved = 3;
            main.SaveConfiguration();
            string oldest = DataFolder.GetPath(Path.Combine("RemindMe", DateTime.Today.AddDays(-4).ToString("yyyy-MM-dd")));
            string kept = DataFolder.GetPath(Path.Combine("RemindMe", DateTime.Today.AddDays(-3).ToString("yyyy-MM-dd")));
            Directory.CreateDirectory(oldest);
            Directory.CreateDirectory(kept);

            new Main(RunTypes.LIGHT);
            Assert.False(Directory.Exists(oldest));
            Assert.True(Directory.Exists(kept));
        }
    }
}
