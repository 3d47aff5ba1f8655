// Stand-in for Outlook's interop library: only the members the Outlook import plug-in calls.
// The calendar is read from a plain text file, one appointment a line: start;end;subject;categories
// (times as yyyy-MM-dd HH:mm, categories separated by commas). The file is named by the environment
// variable OUTLOOK_CALENDAR_FILE, else it is ProgramName1/OutlookCalendar.txt in ApplicationData.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlDefaultFolders
    {
        olFolderCalendar = 9
    }

    /// <summary>
    /// Stands in for Outlook's Application.
    /// </summary>
    public class Application
    {
        public NameSpace GetNamespace(string type)
        {
            return new NameSpace();
        }
    }

    /// <summary>
    /// Stands in for Outlook's NameSpace; its calendar folder is the calendar file.
    /// </summary>
    public class NameSpace
    {
        public MAPIFolder GetDefaultFolder(OlDefaultFolders folder)
        {
            string file = Environment.GetEnvironmentVariable("OUTLOOK_CALENDAR_FILE");
            if (string.IsNullOrEmpty(file))
            {
                file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ProgramName1", "OutlookCalendar.txt");
            }
            MAPIFolder calendar = new MAPIFolder();
            foreach (string line in File.Exists(file) ? File.ReadAllLines(file) : new string[0])
            {
                string[] fields = line.Split(';');
                if (fields.Length < 3)
                {
                    continue;
                }
                calendar.Items.Add(new AppointmentItem
                {
                    Start = DateTime.ParseExact(fields[0].Trim(), "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture),
                    End = DateTime.ParseExact(fields[1].Trim(), "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture),
                    Subject = fields[2],
                    Categories = fields.Length > 3 ? fields[3] : ""
                });
            }
            return calendar;
        }
    }

    /// <summary>
    /// Stands in for Outlook's folder of items.
    /// </summary>
    public class MAPIFolder
    {
        public Items Items { get; } = new Items();
    }

    public class Items : List<AppointmentItem>
    {
    }

    /// <summary>
    /// Stands in for Outlook's appointment.
    /// </summary>
    public class AppointmentItem
    {
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public string Subject { get; set; }
        public string Categories { get; set; }
    }
}
