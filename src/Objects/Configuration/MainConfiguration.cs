using System.IO;
using System.Xml.Serialization;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;

namespace CompanyName1.ProgramName1.Objects.Configuration
{
    /// <summary>
    /// All settings of the program. The defaults lie inside what the configuration dialog offers.
    /// </summary>
    public class MainConfiguration
    {
        public TimeNotation Timenotation { get; set; }
        public DateNotation DateNotation { get; set; }
        public TrayIconConfiguration TrayIcon { get; set; }
        public RemindMeConfiguration RemindMe { get; set; }
        public CalanderConfiguration Calander { get; set; }
        public UpdateConfiguration Update { get; set; }

        public MainConfiguration()
        {
            this.Timenotation = TimeNotation.HOUR24;
            this.DateNotation = DateNotation.WEEKYEAR;
            this.TrayIcon = new TrayIconConfiguration();
            this.RemindMe = new RemindMeConfiguration();
            this.Calander = new CalanderConfiguration();
            this.Update = new UpdateConfiguration();
        }

        /// <summary>
        /// A deep copy, made through the same XML form the configuration is saved in.
        /// </summary>
        public object Clone()
        {
            // Deep copy through XmlSerializer: only public read-write properties of types with
            // parameterless constructors survive, so a property added without a public setter is
            // missing from the copy.
            XmlSerializer serializer = new XmlSerializer(typeof(MainConfiguration));
            using (StringWriter writer = new StringWriter())
            {
                serializer.Serialize(writer, this);
                // Deserializing runs the constructors first, so defaults stay for any value absent
                // from the XML.
                return serializer.Deserialize(new StringReader(writer.ToString()));
            }
        }

        /// <summary>
        /// Copies all values of the given configuration into this one.
        /// </summary>
        public void Set(MainConfiguration configuration)
        {
            // Clones first so this instance shares no sub-objects with the given one and later
            // changes to either stay apart. A null configuration throws here.
            MainConfiguration copy = configuration.Clone() as MainConfiguration;
            // A new property must also be copied here, or Set leaves it unchanged.
            this.Timenotation = copy.Timenotation;
            this.DateNotation = copy.DateNotation;
            this.TrayIcon = copy.TrayIcon;
            this.RemindMe = copy.RemindMe;
            this.Calander = copy.Calander;
            this.Update = copy.Update;
        }
    }

    /// <summary>
    /// The three tray menu items: whether each is used and the project and task category it starts.
    /// </summary>
    public class TrayIconConfiguration
    {
        public bool Item1Used { get; set; }
        public bool Item2Used { get; set; }
        public bool Item3Used { get; set; }
        public int Item1Project { get; set; }
        public int Item2Project { get; set; }
        public int Item3Project { get; set; }
        public int Item1CatTask { get; set; }
        public int Item2CatTask { get; set; }
        public int Item3CatTask { get; set; }

        public TrayIconConfiguration()
        {
            // Only item 1 is on by default; items 2 and 3 still start on project and category 1
            // when turned on.
            this.Item1Used = true;
            this.Item1Project = 1;
            this.Item2Project = 1;
            this.Item3Project = 1;
            this.Item1CatTask = 1;
            this.Item2CatTask = 1;
            this.Item3CatTask = 1;
        }
    }

    public class RemindMeConfiguration
    {
        public int MinHour { get; set; }
        public int MaxHour { get; set; }
        /// <summary>1 to 3.</summary>
        public int NrVisibleHours { get; set; }
        public int DaysScreenshotsSaved { get; set; }
        public bool AdvancedTitleSelection { get; set; }

        public RemindMeConfiguration()
        {
            this.MinHour = 8;
            this.MaxHour = 17;
            this.NrVisibleHours = 2;
            this.DaysScreenshotsSaved = 3;
        }
    }

    public class CalanderConfiguration
    {
        public int MinHour { get; set; }
        public int MaxHour { get; set; }
        /// <summary>5 or 7.</summary>
        public int NrOfVisibleDays { get; set; }
        /// <summary>1 to 8.</summary>
        public int NrofVisibleHours { get; set; }
        public DayOfWeek StartDayOfWeek { get; set; }

        public CalanderConfiguration()
        {
            this.MinHour = 8;
            this.MaxHour = 17;
            // Both defaults lie inside the documented ranges: 5 days and 8 of the 9 hours from 8
            // to 17.
            this.NrOfVisibleDays = 5;
            this.NrofVisibleHours = 8;
            this.StartDayOfWeek = DayOfWeek.MONDAY;
        }
    }

    public class UpdateConfiguration
    {
        public UpdatePreferences Preference { get; set; }

        public UpdateConfiguration()
        {
            this.Preference = UpdatePreferences.ASKFORPERMISSION;
        }
    }
}
