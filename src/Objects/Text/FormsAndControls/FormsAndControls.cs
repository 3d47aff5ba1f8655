namespace CompanyName1.ProgramName1.Objects.Text.FormsAndControls
{
    /// <summary>
    /// Keys of the main window's texts.
    /// </summary>
    public enum Main
    {
        Configuration,
        Export,
        File,
        Import
    }

    public enum General
    {
        Exit,
        ok,
        cancel,
        clear,
        add,
        delete
    }

    public enum Configuration
    {
        title,
        general,
        Starthour,
        Endhour,
        Trayicon1,
        Trayicon2,
        Trayicon3,
        TrayIcons_Project,
        TrayIcons_TaskCategory,
        RemindMe,
        VisibleHours,
        DisplayFilter,
        Calander
    }

    /// <summary>
    /// Keys of the texts for editing a screenshot display filter, one for each field it sets: its
    /// title, its event and its colour.
    /// </summary>
    public enum ScreenShotFilter
    {
        title,
        remindmeevent,
        color
    }
}
