using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;

namespace CompanyName1.ProgramName1.Objects.RemindMe
{
    /// <summary>
    /// Reads the captures that RemindMeService stores per day (RemindMe/yyyy-MM-dd: the images and
    /// one metadata line per capture), colours them by the display filters, keeps the filter list
    /// in the data folder and removes old days.
    /// </summary>
    public class RemindMeManager
    {
        internal const string MetaDataFileName = "metadata.txt";
        private const string DayFormat = "yyyy-MM-dd";
        /// <summary>
        /// Time of day as hours 00-23, e.g. 14:05:09.250; a TimeSpan format needs the separators
        /// escaped.
        /// </summary>
        private const string TimeFormat = @"hh\:mm\:ss\.fff";
        private const string FilterListFileName = "remindmefilters.xml";

        private RemindMeScreenShotDisplayFilterList ScreenShotFilters;
        private DateTime CurrentDay;

        public RemindMeManager()
        {
            this.ScreenShotFilters = DataFolder.Load<RemindMeScreenShotDisplayFilterList>(FilterListFileName) ?? new RemindMeScreenShotDisplayFilterList();
            this.CurrentDay = DateTime.Today;
        }

        public RemindMeScreenShotDisplayFilterList GetScreenShotFilters()
        {
            return this.ScreenShotFilters;
        }

        public void SetScreenShotFilterList(RemindMeScreenShotDisplayFilterList list)
        {
            this.ScreenShotFilters = list;
        }

        public void SaveScreenShotDisplayFilterListFileName()
        {
            DataFolder.Save(FilterListFileName, this.ScreenShotFilters);
        }

        /// <summary>
        /// day is a boxed DateTime; only its date counts.
        /// </summary>
        public void SetCurrentDateTime(ValueType day)
        {
            // The unboxing cast throws if day is not a DateTime.
            this.CurrentDay = ((DateTime)day).Date;
        }

        /// <summary>
        /// The current day's captures in time order, each with the colour of the first filter it matches.
        /// </summary>
        public List<RemindMeRecord> GetRecords()
        {
            List<RemindMeRecord> records = ReadRecords(this.CurrentDay);
            foreach (RemindMeRecord record in records)
            {
                // The first matching filter wins, so the list order is the priority; a record no
                // filter matches keeps the colour it has.
                foreach (RemindMeScreenShotDisplayFilter filter in this.ScreenShotFilters)
                {
                    if (filter.Matches(record))
                    {
                        record.Color = filter.Color;
                        break;
                    }
                }
            }
            // List.Sort is unstable, so captures with the same time may come in any order.
            records.Sort((a, b) => a.Time.CompareTo(b.Time));
            return records;
        }

        /// <summary>
        /// The distinct titles of all stored captures, sorted.
        /// </summary>
        public List<string> GetTitles()
        {
            SortedSet<string> titles = new SortedSet<string>();
            foreach (DateTime day in GetDays().Keys)
            {
                foreach (RemindMeRecord record in ReadRecords(day))
                {
                    if (record.Title != "")
                        titles.Add(record.Title);
                }
            }
            return new List<string>(titles);
        }

        /// <summary>
        /// Removes the images and metadata of every day more than days days before now's date.
        /// </summary>
        public void DeleteImagesAndMetaData(DateTime now, int days)
        {
            foreach (KeyValuePair<DateTime, string> day in GetDays())
            {
                // With now on the 10th and days 7 the cut is the 3rd: the 3rd is kept, the 2nd and
                // earlier are deleted.
                if (day.Key < now.Date.AddDays(-days))
                    Directory.Delete(day.Value, true);
            }
        }

        internal static string GetDayFolder(DateTime day)
        {
            // Invariant culture keeps the folder names the same on every system, so GetDays can
            // parse them back.
            return Path.Combine(DataFolder.GetPath("RemindMe"), day.ToString(DayFormat, CultureInfo.InvariantCulture));
        }

        internal static string ToMetaDataLine(DateTime time, RemindMeEvents remindMeEvent, string imageFileName, string title)
        {
            // Four tab-separated fields. Line breaks in the title become spaces so each capture
            // stays one line; a tab in the title survives because ReadRecords splits into at most
            // four parts.
            return time.TimeOfDay.ToString(TimeFormat, CultureInfo.InvariantCulture) + "\t" + remindMeEvent + "\t" + imageFileName + "\t" + title.Replace('\r', ' ').Replace('\n', ' ');
        }

        private static Dictionary<DateTime, string> GetDays()
        {
            DateTime day;
            Dictionary<DateTime, string> days = new Dictionary<DateTime, string>();
            // CreateDirectory makes sure the folder exists; folders whose name is not a yyyy-MM-dd
            // date are skipped.
            foreach (DirectoryInfo folder in Directory.CreateDirectory(DataFolder.GetPath("RemindMe")).GetDirectories())
            {
                if (DateTime.TryParseExact(folder.Name, DayFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out day))
                    days[day] = folder.FullName;
            }
            return days;
        }

        private static List<RemindMeRecord> ReadRecords(DateTime day)
        {
            List<RemindMeRecord> records = new List<RemindMeRecord>();
            string folder = GetDayFolder(day);
            // A day without a metadata file has no captures.
            if (!File.Exists(Path.Combine(folder, MetaDataFileName)))
                return records;
            foreach (string line in File.ReadAllLines(Path.Combine(folder, MetaDataFileName)))
            {
                string[] parts = line.Split(new char[] { '\t' }, 4);
                RemindMeRecord record = new RemindMeRecord();
                // The stored time of day is added to the folder's date.
                record.Time = day.Add(TimeSpan.ParseExact(parts[0], TimeFormat, CultureInfo.InvariantCulture));
                // A line that does not match the written format throws here or above, and the
                // whole day fails to read.
                record.RemindMeEvent = (RemindMeEvents)Enum.Parse(typeof(RemindMeEvents), parts[1]);
                record.ImageFile = Path.Combine(folder, parts[2]);
                record.Title = parts[3];
                records.Add(record);
            }
            return records;
        }
    }
}
