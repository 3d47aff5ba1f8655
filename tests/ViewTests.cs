using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CompanyName1.ProgramName1.Objects;
using CompanyName1.ProgramName1.Objects.DataStructures;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;
using CompanyName1.ProgramName1.Objects.RemindMe;
using CompanyName1.ProgramName1.Objects.Forms;
using Xunit;

namespace ProgramName1.Tests
{
    public class ViewTests : DataFolderTest
    {
        private static readonly DateTime Monday = new DateTime(2026, 12, 14);

        private static Task NewTask(int day, int hour, int minute, int endHour)
        {
            return new Task { ProjectId = 1, TaskCategoryId = 1, Title = "t",
                StartDateTime = new PrememberDateTime(2026, 12, day, hour, minute), EndDateTime = new PrememberDateTime(2026, 12, day, endHour, 0) };
        }

        private static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        private static ProjectList Projects()
        {
            return new ProjectList { new Project { id = 1, Name = "Work" } };
        }

        [Fact]
        public void WeekViewSumsADaysHoursAndFollowsUpdateData()
        {
            WeekViewForm week = new WeekViewForm(TimeNotation.HOUR24, Projects(), new TaskList { NewTask(14, 8, 30, 10), NewTask(14, 13, 0, 14), NewTask(15, 9, 0, 12) }, Monday, 8, 17);

            Assert.Equal(TimeSpan.FromHours(2.5), Call(week, "GetBookedTime", Monday));
            week.UpdateData(null, new TaskList { NewTask(14, 9, 0, 10) });
            Assert.Equal(TimeSpan.FromHours(1), Call(week, "GetBookedTime", Monday));
            Assert.Equal(TimeSpan.Zero, Call(week, "GetBookedTime", Monday.AddDays(1)));
        }

        [Fact]
        public void MonthViewListsEachDaysHoursAgainstTheWorkHoursAndFollowsUpdateData()
        {
            MonthViewForm month = new MonthViewForm(10, TimeNotation.AMPM, Projects(), new TaskList { NewTask(14, 8, 30, 10), NewTask(14, 13, 0, 14) }, Monday);
            ListView days = month.Controls.OfType<ListView>().Single();

            Assert.Equal(31, days.Items.Count);
            Assert.Equal(new[] { "8:30 AM", "2:00 PM", "2:30", "10:00", "Work" }, days.Items[13].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text));
            month.UpdateData(null, new TaskList { NewTask(14, 9, 0, 10) });
            month.SetWorkHours(8);
            Assert.Equal("1:00", days.Items[13].SubItems[3].Text);
            Assert.Equal("8:00", days.Items[13].SubItems[4].Text);
        }

        [Fact]
        public void ActivateFullFormRefusesAnEmptyAndATypedSerialAndStaysLight()
        {
            RunTypeManager rtm = new RunTypeManager();
            ActivateFullForm form = new ActivateFullForm(rtm);

            string empty = (string)Call(form, "Activate", "  ");
            string typed = (string)Call(form, "Activate", "ABCD-1234");
            Assert.NotNull(empty);
            Assert.NotNull(typed);
            Assert.NotEqual(empty, typed);
            Assert.Equal(DialogResult.None, form.DialogResult);
            Assert.Equal(RunTypes.LIGHT, rtm.GetCurrentRunType());
            Assert.Equal(RunTypes.LIGHT, new RunTypeManager().GetCurrentRunType());
        }

        [Fact]
        public void RemindMeFormListsTheVisibleHoursCapturesInFilterColoursAndStoresAChosenSpanAsTask()
        {
            string day = Path.Combine(Home, "ProgramName1", "RemindMe", "2026-12-14");
            Directory.CreateDirectory(day);
            File.WriteAllLines(Path.Combine(day, "metadata.txt"), new[] { "07:30:00.000\tTIMER\ta.jpg\tMail", "09:00:00.000\tTIMER\tb.jpg\tMail - Inbox",
                "09:20:00.000\tTITLECHANGED\tc.jpg\tEditor", "11:00:00.000\tTIMER\td.jpg\tEditor" });
            using (Bitmap image = new Bitmap(4, 3))
                image.Save(Path.Combine(day, "b.jpg"));
            Main main = new Main(RunTypes.LIGHT);
            main.TM.AddProject(new Project { Name = "Work" });
            main.TM.AddTaskCategory(new TaskCategory(1, -1, "Mail"));
            main.TM.AddTask(NewTask(14, 9, 10, 10));
            main.RemindMeManager.GetScreenShotFilters().Add(new RemindMeScreenShotDisplayFilter { Title = "Mail", RemindMeEvent = RemindMeEvents.TIMER, Color = new PrememberColor(Color.Green) });
            main.RemindMeManager.SetCurrentDateTime(Monday);
            WeekViewForm week = new WeekViewForm(TimeNotation.HOUR24, Projects(), main.TM.GetAllTasks(), Monday, 8, 17);
            Form owner = new Form { Enabled = false };
            RemindMeForm form = new RemindMeForm(owner, null, week, Monday, main.TM, main.RemindMeManager, main.Configuration, main.Text);
            ListView records = form.Controls.OfType<ListView>().Single();

            Assert.Equal(new[] { "09:00:00", "09:20:00" }, records.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Equal(Color.Green.ToArgb(), records.Items[0].BackColor.ToArgb());
            Assert.NotEqual(Color.Green.ToArgb(), records.Items[1].BackColor.ToArgb());
            form.Controls.OfType<VScrollBar>().Single().Value = 10;
            Assert.Equal("11:00:00", records.Items.Cast<ListViewItem>().Single().Text);

            form.Show();
            form.Controls.OfType<VScrollBar>().Single().Value = 8;
            records.Items[0].Selected = true;
            Assert.Equal(4, form.Controls.OfType<PictureBox>().Single().Image.Width);
            Assert.Null(Call(form, "GetSelectedSpan"));
            records.Items[1].Selected = true;
            Task task = (Task)Call(form, "GetSelectedSpan");
            task.ProjectId = 1;
            task.TaskCategoryId = 1;
            Assert.False((bool)Call(form, "StoreTask", task));
            main.TM.DeleteTask(1);
            Assert.True((bool)Call(form, "StoreTask", task));
            Assert.Equal("Mail - Inbox", new Main(RunTypes.LIGHT).TM.GetAllTasks().Single().Title);
            Assert.Equal(TimeSpan.FromMinutes(20), Call(week, "GetBookedTime", Monday));

            form.Close();
            Assert.True(owner.Enabled);
        }
    }
}
