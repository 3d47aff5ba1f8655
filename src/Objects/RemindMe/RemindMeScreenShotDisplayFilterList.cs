using System;
using System.Collections.Generic;

namespace CompanyName1.ProgramName1.Objects.RemindMe
{
    /// <summary>
    /// The display filters in their order: the first that matches a capture gives its colour.
    /// </summary>
    public class RemindMeScreenShotDisplayFilterList : List<RemindMeScreenShotDisplayFilter>, ICloneable
    {
        public object Clone()
        {
            RemindMeScreenShotDisplayFilterList list = new RemindMeScreenShotDisplayFilterList();
            foreach (RemindMeScreenShotDisplayFilter filter in this)
            {
                list.Add((RemindMeScreenShotDisplayFilter)filter.Clone());
            }
            return list;
        }
    }
}
