using System;
using CompanyName1.ProgramName1.Objects.DataStructures;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;

namespace CompanyName1.ProgramName1.Objects.RemindMe
{
    /// <summary>
    /// Shows in its colour the captures of its event whose title contains its title.
    /// </summary>
    public class RemindMeScreenShotDisplayFilter : ICloneable
    {
        public string Name { get; set; }
        public string Title { get; set; }
        public RemindMeEvents RemindMeEvent { get; set; }
        public PrememberColor Color { get; set; }

        public RemindMeScreenShotDisplayFilter()
        {
            this.Color = new PrememberColor(System.Drawing.Color.Yellow);
        }

        public object Clone()
        {
            RemindMeScreenShotDisplayFilter filter = (RemindMeScreenShotDisplayFilter)this.MemberwiseClone();
            // A new colour object, so changing the copy's colour leaves this filter's colour
            // unchanged.
            filter.Color = new PrememberColor(this.Color.GetColor());
            return filter;
        }

        public bool Matches(RemindMeRecord record)
        {
            // A null title matches every capture of the event; Contains compares case-sensitively.
            return record.RemindMeEvent == this.RemindMeEvent && (record.Title ?? "").Contains(this.Title ?? "");
        }
    }
}
