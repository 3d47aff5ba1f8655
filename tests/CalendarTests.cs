using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CompanyName1.ProgramName1.Objects;
using CompanyName1.ProgramName1.Objects.Configuration;
using CompanyName1.ProgramName1.Objects.Controls;
using CompanyName1.ProgramName1.Objects.DataStructures;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;
using CompanyName1.ProgramName1.Objects.Forms;
using Xunit;

namespace ProgramName1.Tests
{
    /// <summary>
    /// These tests drive the week calendar and its forms through private members found by name.
    /// Renaming one of those members breaks a test at run time, not at compile time.
    /// </summary>
    public class CalendarTests : DataFolderTest
    {
        /// <summary>
        /// A missing name makes GetMethod return null, so Invoke fails with a
        /// NullReferenceException. An overloaded private name throws AmbiguousMatchException.
        /// </summary>
        private static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>
        /// Builds a whole-hour task on the given day. Project 1 and category 1 match the ones that
        /// Calendar sets up.
        /// </summary>
        private static Task NewTask(DateTime day, int hour, int endHour, string title)
        {
            return new Task { ProjectId = 1, TaskCategoryId = 1, Title = title,
                StartDateTime = new PrememberDateTime(day.Year, day.Month, day.Day, hour, 0), EndDateTime = new PrememberDateTime(day.Year, day.Month, day.Day, endHour, 0) };
        }

        /// <summary>
        /// Sets up one project and one category, so tasks with ids 1 and 1 are valid. The calendar
        /// is bound to a default configuration.
        /// </summary>
        private static WeekCalander Calendar(out TaskManager tm)
        {
            tm = new TaskManager();
            tm.AddProject(new Project { Name = "Work" });
            tm.AddTaskCategory(new TaskCategory(1, -1, "Mail"));
            WeekCalander calendar = new WeekCalander();
            calendar.Set(tm, new MainConfiguration());
            return calendar;
        }

        [Fact]
        public void WeekShowsItsOwnTasksAndTheNextWeeksAfterNext()
        {
            TaskManager tm;
            WeekCalander calendar = Calendar(out tm);
            DateTime monday = calendar.GetFirstDayOfWeek();
            Assert.Equal(System.DayOfWeek.Monday, monday.DayOfWeek);
            // Offsets from Monday: +1 falls in this week, +8 in the next week, and +21 three weeks
            // on. The +21 task must never be shown.
            tm.AddTask(NewTask(monday.AddDays(1), 9, 10, "this"));
            tm.AddTask(NewTask(monday.AddDays(8), 9, 10, "next"));
            tm.AddTask(NewTask(monday.AddDays(21), 9, 10, "later"));

            Assert.Equal(new[] { "this" }, ((List<Task>)Call(calendar, "ShownTasks")).Select(t => t.Title));
            // Next moves the shown week forward by exactly 7 days.
            Field<Button>(calendar, "Nextbutton").PerformClick();
            Assert.Equal(new[] { "next" }, ((List<Task>)Call(calendar, "ShownTasks")).Select(t => t.Title));
            Assert.Equal(monday.AddDays(7), calendar.GetFirstDayOfWeek());
        }

        [Fact]
        public void AddedTaskIsBoundedByItsNeighbourStoredAndRaisesBothEvents()
        {
            TaskManager tm;
            WeekCalander calendar = Calendar(out tm);
            DateTime day = calendar.GetFirstDayOfWeek().AddDays(2);
            // An existing task from 10:30 to 12:00 on the third day limits how far a new task
            // before it may run.
            tm.AddTask(new Task { ProjectId = 1, TaskCategoryId = 1, Title = "later",
                StartDateTime = new PrememberDateTime(day.Year, day.Month, day.Day, 10, 30), EndDateTime = new PrememberDateTime(day.Year, day.Month, day.Day, 12, 0) });
            string status = null;
            TaskList changed = null;
            calendar.EventChanged += s => status = s;
            calendar.CalendarDataChanged += list => changed = list;
            PrememberDateTime max = null;
            // Records the upper bound the calendar offers and accepts the edit.
            Func<Task, PrememberDateTime, PrememberDateTime, bool> edit = (task, from, to) =>
            {
                max = to;
                task.Title = "new";
                return true;
            };

            // A click at 10:10 starts the task at 10:00. The neighbour caps it at 10:30, and the
            // data-changed event then lists both tasks.
            Call(calendar, "AddOrEditTaskAt", day.AddHours(10).AddMinutes(10), edit);

            Assert.Equal(10, max.Hour);
            Assert.Equal(30, max.Minute);
            Task added = tm.GetAllTasks().Single(t => t.Title == "new");
            Assert.Equal(new[] { 10, 0, 10, 30 }, new[] { added.StartDateTime.Hour, added.StartDateTime.Minute, added.EndDateTime.Hour, added.EndDateTime.Minute });
            Assert.Contains("new", status);
            Assert.Equal(2, changed.Count);
        }

        [Fact]
        public void RemindMeButtonGivesItsDaysDate()
        {
            TaskManager tm;
            WeekCalander calendar = Calendar(out tm);
            ValueType clicked = null;
            calendar.RemindMeButtonClicked += day => clicked = day;

            // Button index 2 is the third day, so the expected date is Monday + 2.
            Field<List<Button>>(calendar, "DayButtons")[2].PerformClick();

            Assert.Equal(calendar.GetFirstDayOfWeek().AddDays(2), (DateTime)clicked);
        }

        [Fact]
        public void DroppedTextBecomesOneOneHourTaskAtTheHourUnderThePointer()
        {
            TaskManager tm;
            WeekCalander calendar = Calendar(out tm);
            TaskList dropped = null;
            calendar.TasksMustBeAutoAdded += list => dropped = list;
            // The form must be shown, because DragEventArgs carries screen coordinates and
            // PointToScreen needs a placed control.
            using (Form form = new Form { ClientSize = new Size(640, 400) })
            {
                form.Controls.Add(calendar);
                form.Show();
                // Day index 3 at minute 690, which is 11:30. A drop there gives a one-hour task
                // from 11:00 to 12:00, and the drop lands 5 pixels to the right of that point.
                Point point = (Point)Call(calendar, "PointAt", 3, 11 * 60 + 30);
                Point screen = calendar.PointToScreen(new Point(point.X + 5, point.Y));
                Call(calendar, "OnDragDrop", new DragEventArgs(new DataObject(DataFormats.Text, "Mail"), 0, screen.X, screen.Y, DragDropEffects.Copy, DragDropEffects.Copy));
            }

            Task task = Assert.Single(dropped);
            Assert.Equal("Mail", task.Title);
            Assert.Equal(calendar.GetFirstDayOfWeek().AddDays(3).AddHours(11), task.StartDateTime.ToDateTime());
            Assert.Equal(12, task.EndDateTime.Hour);
            // Dropped text gets no project, so the project id stays 0.
            Assert.Equal(0, task.ProjectId);
        }

        [Fact]
        public void TaskFormRefusesBadInputAndWritesAGoodOneOnTheTasksDay()
        {
            TaskManager tm;
            Calendar(out tm);
            // Only the times of the 2008 bounds matter, giving a window of 08:00 to 17:00. The
            // result is written on the task's own day.
            Task task = NewTask(new DateTime(2026, 12, 16), 9, 10, "");
            // Both ids are 0, so the project and category checks fail in turn after the title
            // check.
            task.ProjectId = task.TaskCategoryId = 0;
            TaskForm form = new TaskForm(TimeNotation.AMPM, task, tm, new PrememberDateTime(2008, 1, 1, 8, 0), new PrememberDateTime(2008, 1, 1, 17, 0));
            TimeControl start = Field<TimeControl>(form, "StarttimeControl");
            TimeControl end = Field<TimeControl>(form, "EndtimeControl");
            Func<string> check = () => (string)Call(form, "Check");

            Assert.Contains("title", check());
            Field<TextBox>(form, "TitletextBox").Text = "Mail";
            Assert.Contains("project", check());
            Field<ComboBox>(form, "ProjectcomboBox").SelectedIndex = 0;
            Assert.Contains("category", check());
            Field<ComboBox>(form, "TaskCategorycomboBox").SelectedIndex = 0;
            Assert.Null(check());
            // End 9:00 equals start 9:00, so the end must be strictly after the start.
            end.SetTime(9, 0);
            Assert.Contains("after", check());
            // 7:30 is before the 08:00 bound, and 17:01 is after the 17:00 bound. Exactly 17:00 is
            // accepted.
            start.SetTime(7, 30);
            Assert.Contains("between", check());
            start.SetTime(16, 0);
            end.SetTime(17, 1);
            Assert.Contains("between", check());
            end.SetTime(17, 0);

            Call(form, "OKbutton_Click", null, EventArgs.Empty);

            Assert.Equal("Mail", task.Title);
            Assert.Equal(new DateTime(2026, 12, 16, 16, 0, 0), task.StartDateTime.ToDateTime());
            Assert.Equal(new DateTime(2026, 12, 16, 17, 0, 0), task.EndDateTime.ToDateTime());
        }

        [Fact]
        public void TimeControlKeepsItsTimeAcrossNotations()
        {
            // 14:30 shows as 2 PM in AM/PM notation and comes back as 14:30 in 24-hour notation.
            TimeControl control = new TimeControl();
            control.SetTime(14, 30);
            control.SetType(TimeNotation.AMPM, false);
            Assert.Equal("PM", Field<ComboBox>(control, "AmPmcomboBox").Text);
            Assert.Equal(2, Field<NumericUpDown>(control, "HournumericUpDown").Value);
            control.SetType(TimeNotation.HOUR24, false);
            PrememberDateTime time = control.GetSelectedTime();
            Assert.Equal(new[] { 14, 30 }, new[] { time.Hour, time.Minute });
        }
    }
}
