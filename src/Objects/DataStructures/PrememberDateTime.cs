using System;
using System.Globalization;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;

namespace CompanyName1.ProgramName1.Objects.DataStructures
{
    /// <summary>
    /// A date and a time to the minute. Hour 24 with minute 0 is the end of the day.
    /// </summary>
    public class PrememberDateTime
    {
        public int Year { get; set; }
        public int Month { get; set; }
        public int Day { get; set; }
        public int Hour { get; set; }
        public int Minute { get; set; }

        public PrememberDateTime()
        {
        }

        public PrememberDateTime(int year, int month, int day, int hour, int minute)
        {
            this.Year = year;
            this.Month = month;
            this.Day = day;
            this.Hour = hour;
            this.Minute = minute;
        }

        public PrememberDateTime(DateTime dateTime)
            : this(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute)
        {
        }

        public object Clone()
        {
            return this.MemberwiseClone();
        }

        internal int MinutesOfDay()
        {
            return this.Hour * 60 + this.Minute;
        }

        /// <summary>
        /// Hour 24 gives midnight of the next day.
        /// </summary>
        public DateTime ToDateTime()
        {
            return new DateTime(this.Year, this.Month, this.Day).AddHours(this.Hour).AddMinutes(this.Minute);
        }

        /// <summary>
        /// WEEKYEAR: the date with its ISO week number and year, then the time in the notation,
        /// for example "Mon 14-12-2026 (week 51 2026) 14:30" or "... 2:30 PM".
        /// </summary>
        public string ToString(DateNotation dateNotation, TimeNotation timeNotation)
        {
            DateTime date = new DateTime(this.Year, this.Month, this.Day);
            // The Thursday of the date's week names the week's number and year.
            DateTime thursday = date.AddDays(3 - ((int)date.DayOfWeek + 6) % 7);

            return date.ToString("ddd dd-MM-yyyy", CultureInfo.InvariantCulture) + " (week " + ((thursday.DayOfYear - 1) / 7 + 1) + " " + thursday.Year + ") " + TimeToString(this.Hour, this.Minute, timeNotation);
        }

        public static string TimeToString(int hour, int minute, TimeNotation timeNotation)
        {
            if (timeNotation == TimeNotation.AMPM)
            {
                int h12 = hour % 12 == 0 ? 12 : hour % 12;
                return h12 + ":" + minute.ToString("00") + (hour % 24 < 12 ? " AM" : " PM");
            }
            return hour.ToString("00") + ":" + minute.ToString("00");
        }
    }
}
