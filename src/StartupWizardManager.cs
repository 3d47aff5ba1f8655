/*
 * Keeps a stack of wizard pages, starting with a time notation page that gets a new
 * MainConfiguration and the three managers. Next asks the current page for its successor, passes
 * it the current page's configuration and managers, and pushes it. Previous pops the current page
 * and returns the one below it. CurrentSelectedPage tracks the index of the last list entry, and
 * each page is named after that index.
 */
using System.Collections.Generic;
using CompanyName1.ProgramName1.Objects;
using CompanyName1.ProgramName1.Objects.RemindMe;
using ProgramName1GUI;

internal class StartupWizardManager
{
    private List<StartupWizardBaseControl> StartupWizardBaseControlList;
    /// <summary>
    /// Index of the page on display, matching the list's last index; 0 means the first page.
    /// </summary>
    private int CurrentSelectedPage;

    RunTypeManager RunTypeMan;
    TaskManager TaskMan;
    RemindMeManager RemindMeMan;

    public StartupWizardManager(RemindMeManager RemindMeManager, TaskManager TaskManager, RunTypeManager RunTypeManager)
    {
        StartupWizardBaseControl FirstPage = null;

        CurrentSelectedPage = 0;

        RemindMeMan = RemindMeManager;
        TaskMan = TaskManager;
        RunTypeMan = RunTypeManager;

        this.StartupWizardBaseControlList = new List<StartupWizardBaseControl>(0);

        FirstPage = new StartupTimeNotPageControl();

        // 
        // FirstPage
        // 
        FirstPage.Location = new System.Drawing.Point(0, 0);
        // A page's name is its list index as a string, "0" here.
        FirstPage.Name = this.CurrentSelectedPage.ToString();
        FirstPage.Size = new System.Drawing.Size(448, 525);
        FirstPage.TabIndex = 8;
        // Only the first page starts from a new default MainConfiguration; later pages receive the
        // object that Next carries forward.
        FirstPage.SetConfiguration(new CompanyName1.ProgramName1.Objects.Configuration.MainConfiguration());
        FirstPage.SetManagers(RemindMeMan, TaskMan, RunTypeMan);
        this.StartupWizardBaseControlList.Add(FirstPage);
    }

    #region Header methods
    public StartupWizardBaseControl Next()
    {
        StartupWizardBaseControl nextPage = null;
     
        nextPage = this.StartupWizardBaseControlList[CurrentSelectedPage].NextControl();
        // GetConfiguration on the page being left stores its input before the object is handed on,
        // so choices made on each page build up in one configuration as the user advances.
        nextPage.SetConfiguration(this.StartupWizardBaseControlList[CurrentSelectedPage].GetConfiguration());
        nextPage.SetManagers(this.StartupWizardBaseControlList[CurrentSelectedPage].GetRemindMeManager(), this.StartupWizardBaseControlList[CurrentSelectedPage].GetTaskManager(), this.StartupWizardBaseControlList[CurrentSelectedPage].GetRunTypeManager());

        // This is incremented before the name is set, so the new page is named after its own
        // index; moving from page 0 names the new page "1".
        this.CurrentSelectedPage++;

        if (nextPage != null)
        {
            // 
            // nextPage
            // 
            nextPage.Location = new System.Drawing.Point(0, 0);
            nextPage.Name = this.CurrentSelectedPage.ToString();
            nextPage.Size = new System.Drawing.Size(448, 525);
            nextPage.TabIndex = 8;
            this.StartupWizardBaseControlList.Add(nextPage);
        }


        return nextPage;
    }

    public StartupWizardBaseControl Previous()
    {
        StartupWizardBaseControl prevPage = null;
        /* Cannot go further back than the first page 
         * */
        if (CurrentSelectedPage == 0)
        {
            prevPage = null;
        }
        else
        {
            // The page being left is discarded, so going forward again builds a fresh page
            // instance through NextControl.
            this.StartupWizardBaseControlList.RemoveAt(CurrentSelectedPage);

            this.CurrentSelectedPage--;

            // For example, from index 2, page 2 is removed and page 1 is returned.
            prevPage = this.StartupWizardBaseControlList[CurrentSelectedPage];
        }

        return prevPage;
    }

    public bool IsFirstPage()
    {
        bool isFirst = false;

        if (CurrentSelectedPage == 0)
        {
            isFirst = true;
        }
        else
        {
            isFirst = false;
        }

        return isFirst;
    }

    public bool IsLastPage()
    {
        bool isLast = false;

        // The current page decides this itself, not the length of the list.
        isLast = this.StartupWizardBaseControlList[CurrentSelectedPage].IsLastPage();

        return isLast;
    }

    public StartupWizardBaseControl CurrentPage()
    {
        StartupWizardBaseControl current = this.StartupWizardBaseControlList[CurrentSelectedPage];

        return current;
    }
    #endregion
}
