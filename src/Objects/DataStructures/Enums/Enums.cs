namespace CompanyName1.ProgramName1.Objects.DataStructures.Enums
{
    /// <summary>
    /// How times are shown; the names are shown in the configuration's combo boxes.
    /// </summary>
    public enum TimeNotation
    {
        HOUR24,
        AMPM
    }

    public enum DateNotation
    {
        WEEKYEAR
    }

    public enum DayOfWeek
    {
        MONDAY,
        TUESDAY,
        WEDNESDAY,
        THURSDAY,
        FRIDAY,
        SATURDAY,
        SUNDAY
    }

    public enum UpdatePreferences
    {
        NEVER,
        ASKFORPERMISSION,
        ALWAYS
    }

    /// <summary>
    /// What made the RemindMe service record a capture.
    /// </summary>
    public enum RemindMeEvents
    {
        TIMER,
        TITLECHANGED
    }

    /// <summary>
    /// light is the second name of LIGHT.
    /// </summary>
    public enum RunTypes
    {
        LIGHT,
        STANDARD,
        light = LIGHT
    }
}
