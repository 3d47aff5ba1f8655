using System;
using CompanyName1.ProgramName1.Objects.DataStructures;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;

namespace CompanyName1.ProgramName1.Objects.RemindMe
{
    /// <summary>
    /// One capture of a day: when, the active window's title, why, its image and its filter colour
    /// (null when no filter matches).
    /// </summary>
    public class RemindMeRecord
    {
        public DateTime Time { get; set; }
        public string Title { get; set; }
        public RemindMeEvents RemindMeEvent { get; set; }
        public string ImageFile { get; set; }
        public PrememberColor Color { get; set; }
    }
}
