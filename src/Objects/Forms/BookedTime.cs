using System;
using System.Linq;
using CompanyName1.ProgramName1.Objects.DataStructures;

namespace CompanyName1.ProgramName1.Objects.Forms
{
    /// <summary>
    /// The time booked on one day by the tasks that start on it, as the week and month views show it.
    /// </summary>
    internal static class BookedTime
    {
        public static TimeSpan OfDay(TaskList tasks, DateTime day)
        {
            return TimeSpan.FromMinutes(tasks.Where(t => t.StartDateTime.ToDateTime().Date == day.Date)
                .Sum(t => (t.EndDateTime.ToDateTime() - t.StartDateTime.ToDateTime()).TotalMinutes));
        }

        public static string ToText(TimeSpan time)
        {
            return (int)time.TotalHours + ":" + time.Minutes.ToString("00");
        }
    }
}
