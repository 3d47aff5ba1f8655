using System;
using System.Reflection;
using System.Windows.Forms;
using CompanyName1.ProgramName1.Objects;
using CompanyName1.ProgramName1.Objects.Controls;
using CompanyName1.ProgramName1.Objects.DataStructures;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;
using CompanyName1.ProgramName1.Objects.RemindMe;
using ProgramName1GUI;
using ProgramName1GUI.GUI.Forms;
using Xunit;

namespace ProgramName1.Tests
{
    public class ProgramTests : DataFolderTest
    {
        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>
        /// Calls a private event handler with a null sender, as a click would reach it.
        /// </summary>
        private static void Click(object target, string handler)
        {
            target.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { null, EventArgs.Empty });
        }

        private static ConfigurationForm Configure(Main main)
        {
            return new ConfigurationForm(new RunTypeManager(), main.Configuration, main.RemindMeManager.GetScreenShotFilters(), main.TM, main.RemindMeManager, main.Text);
        }

        /// <summary>
        /// The project and category go through their forms' OK handlers, so those forms' output is
        /// what gets stored.
        /// </summary>
        private static Main MainWithProjectAndCategory()
        {
            Main main = new Main(RunTypes.LIGHT);
            AddProjectForm projectForm = new AddProjectForm();
            Field<TextBox>(projectForm, "NametextBox").Text = "Work";
            Click(projectForm, "Okbutton_Click");
            main.TM.AddProject(projectForm.UsedProject);
            AddTaskCategoryForm categoryForm = new AddTaskCategoryForm(new TaskCategory(1, -1, ""));
            Field<TextBox>(categoryForm, "NametextBox").Text = "Mail";
            Click(categoryForm, "Okbutton_Click");
            main.TM.AddTaskCategory(categoryForm.UsedTaskCategory);
            return main;
        }

        [Fact]
        public void ConfigurationOkStoresHoursNotationTrayItemsAndFiltersForTheNextStart()
        {
            Main main = MainWithProjectAndCategory();
            ConfigurationForm form = Configure(main);
            // The hours set here are expected in both the calendar and the reminder sections.
            Field<TimeControl>(form, "StartHourtimeControl").SetTime(7, 0);
            Field<TimeControl>(form, "EndHourtimeControl").SetTime(18, 0);
            Field<ComboBox>(form, "TimeNotationcomboBox").SelectedItem = TimeNotation.AMPM;
            Field<CheckBox>(form, "TrayIcon2UsedcheckBox").Checked = true;
            form.ScreenShotDisplayFilterList.Add(new RemindMeScreenShotDisplayFilter { Name = "Mail", Title = "Inbox" });
            Click(form, "Okbutton_Click");

            // The form only fills its own configuration and filter list. The caller has to set and
            // save both.
            main.Configuration.Set(form.Configuration);
            main.RemindMeManager.SetScreenShotFilterList(form.ScreenShotDisplayFilterList);
            main.SaveConfiguration();
            main.RemindMeManager.SaveScreenShotDisplayFilterListFileName();

            Main again = new Main(RunTypes.LIGHT);
            Assert.Equal(7, again.Configuration.Calander.MinHour);
            Assert.Equal(18, again.Configuration.RemindMe.MaxHour);
            Assert.Equal(TimeNotation.AMPM, again.Configuration.Timenotation);
            Assert.True(again.Configuration.TrayIcon.Item2Used);
            Assert.Equal("Inbox", again.RemindMeManager.GetScreenShotFilters()[0].Title);
        }

        [Fact]
        public void ConfigurationOkRefusesAStartHourNotBeforeTheEndHour()
        {
            Main main = new Main(RunTypes.LIGHT);
            ConfigurationForm form = Configure(main);
            Field<TimeControl>(form, "StartHourtimeControl").SetTime(18, 0);
            Field<TimeControl>(form, "EndHourtimeControl").SetTime(18, 0);
            // A refused OK shows a modal message that would block the test. This timer closes the
            // first modal form it finds, checking every 100 ms.
            Timer closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open != form && open.Modal)
                    {
                        closer.Stop();
                        open.Close();
                        return;
                    }
                }
            };
            closer.Start();
            Click(form, "Okbutton_Click");

            // The refused form sets no result and keeps the default start hour of 8.
            Assert.Equal(DialogResult.None, form.DialogResult);
            Assert.Equal(8, form.Configuration.RemindMe.MinHour);
        }

        [Fact]
        public void ProjectAndCategoryAddedAreOfferedToTheTrayItems()
        {
            ConfigurationForm form = Configure(MainWithProjectAndCategory());

            // The first project and the first category are preselected for the tray items.
            Assert.Equal("Work", Field<ComboBox>(form, "TrayIcon1ProjectcomboBox").SelectedItem.ToString());
            Assert.Equal("Mail", Field<ComboBox>(form, "TrayIcon3TaskCatcomboBox").SelectedItem.ToString());
        }

        [Fact]
        public void WizardHandsTheChosenNotationAndHoursOnToFinish()
        {
            Main main = new Main(RunTypes.LIGHT);
            StartupWizardForm wizard = new StartupWizardForm(main, new RunTypeManager());
            Panel pages = Field<Panel>(wizard, "Pagepanel");
            // ShowPage clears the panel, so Controls[0] is always the current page.
            Field<ComboBox>(pages.Controls[0], "TimeNotationcomboBox").SelectedItem = TimeNotation.AMPM;
            Click(wizard, "Nextbutton_Click");
            Field<TimeControl>(pages.Controls[0], "StartHourtimeControl").SetTime(7, 0);
            Field<TimeControl>(pages.Controls[0], "EndHourtimeControl").SetTime(19, 0);
            Click(wizard, "Finishbutton_Click");

            Main again = new Main(RunTypes.LIGHT);
            Assert.Equal(TimeNotation.AMPM, again.Configuration.Timenotation);
            Assert.Equal(7, again.Configuration.Calander.MinHour);
            Assert.Equal(19, again.Configuration.RemindMe.MaxHour);
        }

        [Fact]
        public void TrayStartAndStopLeaveOneTaskOfTheCategoryConfiguredBeforeTheStart()
        {
            Main main = MainWithProjectAndCategory();
            main.TM.AddTaskCategory(new TaskCategory(1, -1, "Calls"));
            // Category 2 is "Calls". It is saved before MainForm is created, because the form
            // reads the stored configuration.
            main.Configuration.TrayIcon.Item1CatTask = 2;
            main.SaveConfiguration();
            using (MainForm form = new MainForm())
            {
                // Start then stop leaves exactly one task, named after the configured category.
                Click(form, "StartTask1_OnClick");
                Click(form, "StopTask_OnClick");

                Assert.Single(Field<Main>(form, "MainObject").TM.GetAllTasks());
                Assert.Equal("Calls", Field<Main>(form, "MainObject").TM.GetAllTasks()[0].Title);
            }
        }
    }
}
