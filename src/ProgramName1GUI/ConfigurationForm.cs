using CompanyName1.ProgramName1.Objects.DataStructures;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using CompanyName1.ProgramName1.Objects.Text.FormsAndControls;
using CompanyName1.ProgramName1.Objects.Text;
using CompanyName1.ProgramName1.Objects.RemindMe;
using CompanyName1.ProgramName1.Objects.CustomProperties;
using ProgramName1GUI.GUI.Forms;
using CompanyName1.ProgramName1.Objects;
using CompanyName1.ProgramName1.Objects.Configuration;
using CompanyName1.ProgramName1.Objects.Controls;
using CompanyName1.ProgramName1.Objects.Controls.RFCalendar;
using ConfigurationTexts = CompanyName1.ProgramName1.Objects.Text.FormsAndControls.Configuration;


namespace ProgramName1GUI
{
    public class ConfigurationForm : Form
    {
        #region Members

        public bool dontrefreshtimenot;

        public MainConfiguration Configuration;
        public RemindMeScreenShotDisplayFilterList ScreenShotDisplayFilterList;
        public Text CurText;
        private CheckBox TrayIcon2UsedcheckBox;
        private CheckBox TrayIcon3UsedcheckBox;
        private CheckBox TrayIcon1UsedcheckBox;
        private Label label2;
        private ComboBox NrVisibleHourscomboBox;
        private ComboBox NrVisibleDayscomboBox;
        private Label label3;
        public TaskManager TaskManager;
        public RemindMeManager RemindMeManager;
        private TabPage ProjectPage;
        private Button AddTaskCatbutton;
        private Button AddProjectbutton;
        private Label label5;
        private Label label4;
        private ComboBox TaskCatcomboBox;
        private ComboBox ProjectcomboBox;
        private ComboBox TimeNotationcomboBox;
        private Label label6;
        private TimeControl EndHourtimeControl;
        private TimeControl StartHourtimeControl;
        public RunTypeManager RunTypeManager;
        private Button RemindMeWizardbutton;
        private ComboBox DaysScreenShotSavedcomboBox;
        private Label label7;
        private Button button1;
        private OpenFileDialog openFileDialog1;
        
        private Button EditTaskCatbutton;
        private Button EditProjectbutton;
        private Button EditFilterbutton;
        private Label label8;
        private ComboBox FirstDayOfWeekcomboBox;
        private CheckBox AdvancedTitleSelectioncheckBox;
        private Button DeleteRemindMeDatabutton;






        #endregion Members

        #region public functions

        /// <summary>
        /// Works on clones of the configuration and the filter list, so Cancel leaves the caller's
        /// objects untouched and the caller reads the results from these public fields after OK. If
        /// any set-up step throws, the half-built form is disposed and the exception rethrown, so
        /// the caller never gets a partly filled dialog.
        /// </summary>
        public ConfigurationForm(RunTypeManager RunTypeManager, MainConfiguration Configuration, RemindMeScreenShotDisplayFilterList ScreenShotDisplayFilterList, TaskManager TaskManager, RemindMeManager RemindMeManager, Text Text)
        {
            try
            {
                InitializeComponent();
                this.RunTypeManager = RunTypeManager;
                this.TaskManager = TaskManager;
                this.RemindMeManager = RemindMeManager;
                this.CurText = Text;
                this.Configuration = Configuration.Clone() as MainConfiguration;
                this.ScreenShotDisplayFilterList = ScreenShotDisplayFilterList.Clone() as RemindMeScreenShotDisplayFilterList;
                this.InitializeControls();
                this.SetTexts();
            }
            catch
            {
                this.Dispose();
                throw;
            }
        }

       



        #endregion public functions

        #region private functions

        private void InitializeProjectControls()
        {
            ProjectList ProjectList = null;
            ProjectList = this.TaskManager.GetAllProjects();


            this.ProjectcomboBox.Items.Clear();
            this.ProjectcomboBox.Items.AddRange(ProjectList.ToArray());
            if (this.ProjectcomboBox.Items.Count >= 1)
                this.ProjectcomboBox.SelectedItem = this.ProjectcomboBox.Items[0];
            if (this.TaskCatcomboBox.Items.Count >= 1)
                this.TaskCatcomboBox.SelectedItem = this.TaskCatcomboBox.Items[0];

        }

        private void InitializeTrayIconControls()
        {
            ProjectList pl = null;

            int j;
            pl = this.TaskManager.GetAllProjects();



            this.TrayIcon1ProjectcomboBox.Items.Clear();
            this.TrayIcon2ProjectcomboBox.Items.Clear();
            this.TrayIcon3ProjectcomboBox.Items.Clear();
            this.TrayIcon1TaskCatcomboBox.Items.Clear();
            this.TrayIcon2TaskCatcomboBox.Items.Clear();
            this.TrayIcon3TaskCatcomboBox.Items.Clear();

            // With no projects no tray shortcut can be valid, so all three are unchecked and
            // locked. Otherwise OK would refuse a checked icon without a project and category.
            if (pl.Count == 0)
            {
                this.TrayIcon1ProjectcomboBox.Enabled = false;
                this.TrayIcon2ProjectcomboBox.Enabled = false;
                this.TrayIcon3ProjectcomboBox.Enabled = false;

                this.TrayIcon1TaskCatcomboBox.Enabled = false;
                this.TrayIcon2TaskCatcomboBox.Enabled = false;
                this.TrayIcon3TaskCatcomboBox.Enabled = false;

                this.TrayIcon1UsedcheckBox.Checked = false;
                this.TrayIcon2UsedcheckBox.Checked = false;
                this.TrayIcon3UsedcheckBox.Checked = false;

                this.TrayIcon1UsedcheckBox.Enabled = false;
                this.TrayIcon2UsedcheckBox.Enabled = false;
                this.TrayIcon3UsedcheckBox.Enabled = false;
            }
            else
            {
                this.TrayIcon1ProjectcomboBox.Enabled = true;
                this.TrayIcon2ProjectcomboBox.Enabled = true;
                this.TrayIcon3ProjectcomboBox.Enabled = true;
                    
                this.TrayIcon1TaskCatcomboBox.Enabled = true;
                this.TrayIcon2TaskCatcomboBox.Enabled = true;
                this.TrayIcon3TaskCatcomboBox.Enabled = true;

                this.TrayIcon1UsedcheckBox.Enabled = true;
                this.TrayIcon2UsedcheckBox.Enabled = true;
                this.TrayIcon3UsedcheckBox.Enabled = true;
    
                this.TrayIcon1ProjectcomboBox.Items.AddRange(pl.ToArray());
                this.TrayIcon2ProjectcomboBox.Items.AddRange(pl.ToArray());
                this.TrayIcon3ProjectcomboBox.Items.AddRange(pl.ToArray());
                              

                // Selecting a project raises TrayIconNProjectcomboBox_SelectedIndexChanged, which
                // refills that icon's task-category list. That is why the task-category loops must
                // run after these project loops: before that, the lists they search are empty.
                for (j = 0; j < this.TrayIcon1ProjectcomboBox.Items.Count; j++)
                {
                    if ((this.TrayIcon1ProjectcomboBox.Items[j] as Project).id == this.Configuration.TrayIcon.Item1Project)
                        this.TrayIcon1ProjectcomboBox.SelectedItem = this.TrayIcon1ProjectcomboBox.Items[j];
                }
                for (j = 0; j < this.TrayIcon2ProjectcomboBox.Items.Count; j++)
                {
                    if ((this.TrayIcon2ProjectcomboBox.Items[j] as Project).id == this.Configuration.TrayIcon.Item2Project)
                        this.TrayIcon2ProjectcomboBox.SelectedItem = this.TrayIcon2ProjectcomboBox.Items[j];
                }
                for (j = 0; j < this.TrayIcon3ProjectcomboBox.Items.Count; j++)
                {
                    if ((this.TrayIcon3ProjectcomboBox.Items[j] as Project).id == this.Configuration.TrayIcon.Item3Project)
                        this.TrayIcon3ProjectcomboBox.SelectedItem = this.TrayIcon3ProjectcomboBox.Items[j];
                }
                // These lists were filled by the project change handlers just above. If the stored
                // category id is not among them, the first category chosen by the handler stays
                // selected.
                for (j = 0; j < this.TrayIcon1TaskCatcomboBox.Items.Count; j++)
                {
                    if ((this.TrayIcon1TaskCatcomboBox.Items[j] as TaskCategory).id == this.Configuration.TrayIcon.Item1CatTask)
                        this.TrayIcon1TaskCatcomboBox.SelectedItem = this.TrayIcon1TaskCatcomboBox.Items[j];
                }
                for (j = 0; j < this.TrayIcon2TaskCatcomboBox.Items.Count; j++)
                {
                    if ((this.TrayIcon2TaskCatcomboBox.Items[j] as TaskCategory).id == this.Configuration.TrayIcon.Item2CatTask)
                        this.TrayIcon2TaskCatcomboBox.SelectedItem = this.TrayIcon2TaskCatcomboBox.Items[j];
                }
                for (j = 0; j < this.TrayIcon3TaskCatcomboBox.Items.Count; j++)
                {
                    if ((this.TrayIcon3TaskCatcomboBox.Items[j] as TaskCategory).id == this.Configuration.TrayIcon.Item3CatTask)
                        this.TrayIcon3TaskCatcomboBox.SelectedItem = this.TrayIcon3TaskCatcomboBox.Items[j];
                }
                this.TrayIcon1UsedcheckBox.Checked = this.Configuration.TrayIcon.Item1Used;
                this.TrayIcon2UsedcheckBox.Checked = this.Configuration.TrayIcon.Item2Used;
                this.TrayIcon3UsedcheckBox.Checked = this.Configuration.TrayIcon.Item3Used;
            }
        }

        

        

        private void InitializeControls()
        {
            this.FillScreenShotFilterlistView();            
            int j,k,l;

            for (j = 1; j < 4; j++)
            {
                this.VisibleHourscomboBox.Items.Add(j.ToString());
            }
            // The list holds "1" to "3", so a stored value outside 1..3 gives an index outside the
            // list and makes SelectedIndex throw.
            this.VisibleHourscomboBox.SelectedIndex = this.Configuration.RemindMe.NrVisibleHours - 1;

            this.TimeNotationcomboBox.DataSource = Enum.GetValues(typeof(TimeNotation));

            // Filling the list and setting SelectedIndex raise SelectedIndexChanged. This flag
            // makes that handler return, so it does not reformat the time controls before SetType
            // and SetTime below have run.
            this.dontrefreshtimenot = true;
            for (int z = 0; z < this.TimeNotationcomboBox.Items.Count; z++)
            {
                if (this.TimeNotationcomboBox.Items[z].ToString() == Enum.GetName(typeof(TimeNotation), this.Configuration.Timenotation))
                {
                    this.TimeNotationcomboBox.SelectedIndex = z;
                }
            }
            this.dontrefreshtimenot = false;

            this.StartHourtimeControl.SetType(this.Configuration.Timenotation, false);
            this.EndHourtimeControl.SetType(this.Configuration.Timenotation, false);

            this.StartHourtimeControl.SetTime(this.Configuration.RemindMe.MinHour, 0);
            this.EndHourtimeControl.SetTime(this.Configuration.RemindMe.MaxHour, 0);
            // Offers 1 to 30 days. In the light edition the loop stops after adding the day equal
            // to the light limit, so no higher value can be picked.
            for (j = 1; j < 31; j++)
            {
                this.DaysScreenShotSavedcomboBox.Items.Add(j.ToString());
                if (this.RunTypeManager.GetCurrentRunType() == RunTypes.light && RunTypeManager.LightNroffMaxDaysScreenShotsSaved == j)
                    break;
            }

            // Selected by string. A stored value that is not in the list leaves nothing selected,
            // and Convert.ToInt32 then turns the null into 0 on OK.
            this.DaysScreenShotSavedcomboBox.SelectedItem = this.Configuration.RemindMe.DaysScreenshotsSaved.ToString();
       
            
            
   

            
            this.InitializeTrayIconControls();
            this.InitializeProjectControls();





            // Only 5 or 7 days are offered; any other stored value leaves no selection.
            this.NrVisibleDayscomboBox.Items.Add("5");
            this.NrVisibleDayscomboBox.Items.Add("7");

            this.NrVisibleDayscomboBox.SelectedItem = this.Configuration.Calander.NrOfVisibleDays.ToString();


           

            this.AdvancedTitleSelectioncheckBox.Checked = this.Configuration.RemindMe.AdvancedTitleSelection;
          




            // Offers 1 to 8 calendar hours.
            for (k = 1; k < 9; k++)
            {
                this.NrVisibleHourscomboBox.Items.Add(k.ToString());
            }
            this.NrVisibleHourscomboBox.SelectedItem = this.Configuration.Calander.NrofVisibleHours.ToString();

            this.FirstDayOfWeekcomboBox.DataSource = Enum.GetValues(typeof(CompanyName1.ProgramName1.Objects.DataStructures.Enums.DayOfWeek));

            for (l = 0; l < this.FirstDayOfWeekcomboBox.Items.Count; l++)
            {
                if (this.FirstDayOfWeekcomboBox.Items[l].ToString() == Enum.GetName(typeof(CompanyName1.ProgramName1.Objects.DataStructures.Enums.DayOfWeek), this.Configuration.Calander.StartDayOfWeek))
                {
                    this.FirstDayOfWeekcomboBox.SelectedIndex = l;
                }
            }


        }

        private void FillScreenShotFilterlistView(int selectedrow)
        {
            int i;
            ListViewItem lvi = null;
            // Rebuilds every row from ScreenShotDisplayFilterList, so the list stays the only
            // source of truth and row indices match list indices. A selectedrow of -1 means no row
            // is selected afterwards.
            ListViewItem.ListViewSubItem lvsi = null;

            this.ScreenShotFilterlistView.Items.Clear();
            this.ScreenShotFilterlistView.View = View.Details;

            // Columns are added only on the first fill, because Items.Clear leaves columns in
            // place. A width of -2 sizes each column to its header text.
            if (this.ScreenShotFilterlistView.Columns.Count == 0)
            {
                this.ScreenShotFilterlistView.Columns.Add("Name", -2, HorizontalAlignment.Left);
                this.ScreenShotFilterlistView.Columns.Add(this.CurText.GetText(typeof(ScreenShotFilter), ScreenShotFilter.title), -2, HorizontalAlignment.Left);
                this.ScreenShotFilterlistView.Columns.Add(this.CurText.GetText(ScreenShotFilter.remindmeevent), -2, HorizontalAlignment.Left);
                this.ScreenShotFilterlistView.Columns.Add(this.CurText.GetText(ScreenShotFilter.color), -2, HorizontalAlignment.Left);
            }




            for (i = 0; i < this.ScreenShotDisplayFilterList.Count; i++)
            {
                // A null name or title is shown as an empty cell, because ListViewItem needs a
                // string.
                if (this.ScreenShotDisplayFilterList[i].Name == null)
                {
                    lvi = new ListViewItem("");
                }
                else
                    lvi = new ListViewItem(this.ScreenShotDisplayFilterList[i].Name);
                if (this.ScreenShotDisplayFilterList[i].Title == null)
                    lvi.SubItems.Add("");
                else
                    lvi.SubItems.Add(this.ScreenShotDisplayFilterList[i].Title);
                lvi.SubItems.Add(Enum.GetName(typeof(RemindMeEvents), this.ScreenShotDisplayFilterList[i].RemindMeEvent));
                lvsi = lvi.SubItems.Add(this.ScreenShotDisplayFilterList[i].Color.ToString());
               
                // The colour cell is painted in its own colour, both text and background, so it
                // shows as a solid swatch. This works only because UseItemStyleForSubItems is
                // false below.
                lvsi.ForeColor = this.ScreenShotDisplayFilterList[i].Color.GetColor();
                lvsi.BackColor=this.ScreenShotDisplayFilterList[i].Color.GetColor();
                

                // The filter object is kept on the row so Upbutton_Click can read it back.
                lvi.Tag = this.ScreenShotDisplayFilterList[i];
                lvi.UseItemStyleForSubItems = false;
                this.ScreenShotFilterlistView.Items.Add(lvi);
            }

            if (selectedrow == -1)
                return;
            this.ScreenShotFilterlistView.Items[selectedrow].Selected = true;
            this.ScreenShotFilterlistView.Select();
        }
        private void FillScreenShotFilterlistView()
        {
            this.FillScreenShotFilterlistView(-1);
        }

        private void SetTexts()
        {
            // Only the first GetText call names the text type; the calls after it pass just the
            // key.
            this.Text = this.CurText.GetText(typeof(ConfigurationTexts), ConfigurationTexts.title);
            this.GeneralPage.Text = this.CurText.GetText(ConfigurationTexts.general);
            this.StartHourlabel.Text = this.CurText.GetText(ConfigurationTexts.Starthour);
            this.EndHourlabel.Text = this.CurText.GetText(ConfigurationTexts.Endhour);
            this.TrayIcon1label.Text = this.CurText.GetText(ConfigurationTexts.Trayicon1);
            this.TrayIcon2label.Text = this.CurText.GetText(ConfigurationTexts.Trayicon2);
            this.TrayIcon3label.Text = this.CurText.GetText(ConfigurationTexts.Trayicon3);
            this.TrayIcon1Projectlabel.Text = this.CurText.GetText(ConfigurationTexts.TrayIcons_Project);
            this.TrayIcon2Projectlabel.Text = this.CurText.GetText(ConfigurationTexts.TrayIcons_Project);
            this.TrayIcon3Projectlabel.Text = this.CurText.GetText(ConfigurationTexts.TrayIcons_Project);
            this.TrayIcon1TaskCatlabel.Text = this.CurText.GetText(ConfigurationTexts.TrayIcons_TaskCategory);
            this.TrayIcon2TaskCatlabel.Text = this.CurText.GetText(ConfigurationTexts.TrayIcons_TaskCategory);
            this.TrayIcon3TaskCatlabel.Text = this.CurText.GetText(ConfigurationTexts.TrayIcons_TaskCategory);
            this.RemindMePage.Text = this.CurText.GetText(ConfigurationTexts.RemindMe);
            this.VisibleHourslabel.Text = this.CurText.GetText(ConfigurationTexts.VisibleHours);
            this.DisplayFilterlabel.Text = this.CurText.GetText(ConfigurationTexts.DisplayFilter);
            this.CalanderPage.Text = this.CurText.GetText(ConfigurationTexts.Calander);
            this.Okbutton.Text = this.CurText.GetText(typeof(General), General.ok);
            this.Cancelbutton.Text = this.CurText.GetText(General.cancel);
            this.Clearbutton.Text = this.CurText.GetText(General.clear);
            this.AddFilterbutton.Text = this.CurText.GetText(General.add);
            this.DeleteFilterbutton.Text = this.CurText.GetText(General.delete);
            
            


        }


        #endregion private functions

        #region Event Functions

        private void AddFilterbutton_Click(object sender, EventArgs e)
        {
            ScreenShotFilterForm NewScreenShotFilter = null;
            // The light edition blocks adding a filter once the list size equals the limit. The
            // wizard button applies the same rule.
            if (RunTypeManager.GetCurrentRunType() == RunTypes.light && ScreenShotDisplayFilterList.Count == RunTypeManager.LightNroffScreenshotFilters)
            {
                int i=    RunTypeManager.LightNroffScreenshotFilters;
                MessageBox.Show("Maximum number of screenshots filters reached. This version of premember only allows " + i.ToString() + " number of screenshots filters.\n Delete a filter or buy the whole version if you want to add a new one.");
                return;
            }
            NewScreenShotFilter = new ScreenShotFilterForm(this.RemindMeManager, new RemindMeScreenShotDisplayFilter(),this.CurText,Configuration.RemindMe);
            if (NewScreenShotFilter.ShowDialog() == DialogResult.OK)
            {
                this.ScreenShotDisplayFilterList.Add(NewScreenShotFilter.ScreenShotDisplayFilter);
                this.FillScreenShotFilterlistView();
            }
        }

        private void Clearbutton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to delete all Filters ?", "Delete Filters", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                return;
            this.ScreenShotDisplayFilterList.Clear();
            this.FillScreenShotFilterlistView();
        }

        private void Okbutton_Click(object sender, EventArgs e)
        {
           
            TaskCategory taskcat = null;
            Project project = null;

            // Only whole hours are compared and stored; minutes chosen in the time controls are
            // dropped.
            if (this.StartHourtimeControl.GetSelectedTime().Hour >= this.EndHourtimeControl.GetSelectedTime().Hour)
            {
                MessageBox.Show("The Start hour is bigger or eqaul than the End hour make sure it is smaller");
                    // OK is given only at the end of this handler, so a refusal keeps the dialog
                    // open and the user can correct the input.
                    this.DialogResult = DialogResult.None;
                return;
            }
            // The working day must span at least 8 hours: 9 to 17 passes, while 9 to 16 is
            // rejected.
            if ((this.EndHourtimeControl.GetSelectedTime().Hour - this.StartHourtimeControl.GetSelectedTime().Hour) < 8)
            {
                MessageBox.Show("The difference between the Start and End hour is less than 8 hours currently you can only select a day which is atleast 8 hours.");
                this.DialogResult = DialogResult.None;
                return;
            }
            this.Configuration.RemindMe.MinHour = this.StartHourtimeControl.GetSelectedTime().Hour;
            this.Configuration.RemindMe.MaxHour = this.EndHourtimeControl.GetSelectedTime().Hour;
            this.Configuration.RemindMe.NrVisibleHours = Convert.ToInt32(this.VisibleHourscomboBox.SelectedItem);
            this.Configuration.RemindMe.DaysScreenshotsSaved = Convert.ToInt32(this.DaysScreenShotSavedcomboBox.SelectedItem);
            this.Configuration.RemindMe.AdvancedTitleSelection = this.AdvancedTitleSelectioncheckBox.Checked;
            // The Used flag is stored even when the check below fails and returns. In that case
            // the project and category ids for this icon keep their earlier values.
            this.Configuration.TrayIcon.Item1Used = this.TrayIcon1UsedcheckBox.Checked;
            if (this.TrayIcon1UsedcheckBox.Checked == true)
            {
                project = this.TrayIcon1ProjectcomboBox.SelectedItem as Project;
                taskcat = this.TrayIcon1TaskCatcomboBox.SelectedItem as TaskCategory;

                if (project == null || taskcat == null)
                {
                    MessageBox.Show("Select a valid Project and or task Category for trayicon 1 or set used to false.");
                    this.DialogResult = DialogResult.None;
                    return;
                }
                this.Configuration.TrayIcon.Item1Project = project.id;
                this.Configuration.TrayIcon.Item1CatTask = taskcat.id;
            }

            this.Configuration.TrayIcon.Item2Used = this.TrayIcon2UsedcheckBox.Checked;
            if (this.TrayIcon2UsedcheckBox.Checked == true)
            {
                project = this.TrayIcon2ProjectcomboBox.SelectedItem as Project;
                taskcat = this.TrayIcon2TaskCatcomboBox.SelectedItem as TaskCategory;

                if (project == null || taskcat == null)
                {
                    MessageBox.Show("Select a valid Project and or task Category for trayicon 2 or set used to false.");
                    this.DialogResult = DialogResult.None;
                    return;
                }
                this.Configuration.TrayIcon.Item2Project = project.id;
                this.Configuration.TrayIcon.Item2CatTask = taskcat.id;
            }
            this.Configuration.TrayIcon.Item3Used = this.TrayIcon3UsedcheckBox.Checked;
            if (this.TrayIcon3UsedcheckBox.Checked == true)
            {
                project = this.TrayIcon3ProjectcomboBox.SelectedItem as Project;
                taskcat = this.TrayIcon3TaskCatcomboBox.SelectedItem as TaskCategory;

                if (project == null || taskcat == null)
                {
                    MessageBox.Show("Select a valid Project and or task Category for trayicon 3 or set used to false.");
                    this.DialogResult = DialogResult.None;
                    return;
                }
                this.Configuration.TrayIcon.Item3Project = project.id;
                this.Configuration.TrayIcon.Item3CatTask = taskcat.id;
            }


            // The calendar always uses the same working hours as the screenshot view, so both are
            // copied from the values validated above.
            this.Configuration.Calander.MaxHour = this.Configuration.RemindMe.MaxHour;
            this.Configuration.Calander.MinHour = this.Configuration.RemindMe.MinHour;
            this.Configuration.Calander.NrofVisibleHours = Convert.ToInt32(this.NrVisibleHourscomboBox.SelectedItem);
            this.Configuration.Calander.NrOfVisibleDays = Convert.ToInt32(this.NrVisibleDayscomboBox.SelectedItem);
            // Parsed from the displayed text, which works because the list was filled from
            // Enum.GetValues and shows enum names.
            this.Configuration.Calander.StartDayOfWeek = (CompanyName1.ProgramName1.Objects.DataStructures.Enums.DayOfWeek)Enum.Parse(typeof(CompanyName1.ProgramName1.Objects.DataStructures.Enums.DayOfWeek), this.FirstDayOfWeekcomboBox.Text, true);

            this.Configuration.Timenotation = (TimeNotation)Enum.Parse(typeof(TimeNotation),this.TimeNotationcomboBox.Text,true);
            this.DialogResult = DialogResult.OK;


        } 


        private void ConfigurationForm_Load(object sender, EventArgs e)
        {
        }


        private void TrayIcon1ProjectcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the selection and the items first means a project with no categories, or a
            // null category list, leaves the category box empty, not showing entries from the
            // previous project.
            this.TrayIcon1TaskCatcomboBox.SelectedItem = null;
            this.TrayIcon1TaskCatcomboBox.Items.Clear();
            if (this.TrayIcon1ProjectcomboBox.SelectedItem == null)
                return;
            if (this.TaskManager.GetTaskCategorys((this.TrayIcon1ProjectcomboBox.SelectedItem as Project).id) == null)
                return;
            this.TrayIcon1TaskCatcomboBox.Items.AddRange(this.TaskManager.GetTaskCategorys((this.TrayIcon1ProjectcomboBox.SelectedItem as Project).id).ToArray());
            if (this.TrayIcon1TaskCatcomboBox.Items.Count >= 1)
                this.TrayIcon1TaskCatcomboBox.SelectedItem = this.TrayIcon1TaskCatcomboBox.Items[0];
          
        }

        private void TrayIcon2ProjectcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.TrayIcon2TaskCatcomboBox.SelectedItem = null;
            this.TrayIcon2TaskCatcomboBox.Items.Clear();
            if (this.TrayIcon2ProjectcomboBox.SelectedItem == null)
                return;
            if (this.TaskManager.GetTaskCategorys((this.TrayIcon2ProjectcomboBox.SelectedItem as Project).id) == null)
                return;
            this.TrayIcon2TaskCatcomboBox.Items.AddRange(this.TaskManager.GetTaskCategorys((this.TrayIcon2ProjectcomboBox.SelectedItem as Project).id).ToArray());
            if (this.TrayIcon2TaskCatcomboBox.Items.Count >= 1)
                this.TrayIcon2TaskCatcomboBox.SelectedItem = this.TrayIcon2TaskCatcomboBox.Items[0];
          
        }

        private void TrayIcon3ProjectcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.TrayIcon3TaskCatcomboBox.SelectedItem = null;
            this.TrayIcon3TaskCatcomboBox.Items.Clear();
            if (this.TrayIcon3ProjectcomboBox.SelectedItem == null)
                return;
            if (this.TaskManager.GetTaskCategorys((this.TrayIcon3ProjectcomboBox.SelectedItem as Project).id) == null)
                return;
            this.TrayIcon3TaskCatcomboBox.Items.AddRange(this.TaskManager.GetTaskCategorys((this.TrayIcon3ProjectcomboBox.SelectedItem as Project).id).ToArray());
            if (this.TrayIcon3TaskCatcomboBox.Items.Count >= 1)
                this.TrayIcon3TaskCatcomboBox.SelectedItem = this.TrayIcon3TaskCatcomboBox.Items[0];
          
        }


        private void AddTaskCatbutton_Click(object sender, EventArgs e)
        {
           
            TaskCategory tc = null;
            Project project = null;
            AddTaskCategoryForm AddTaskCategoryForm = null;
            project = this.ProjectcomboBox.SelectedItem as Project;
            if (project == null)
            {
                MessageBox.Show("No Project selected please select a project.");
                return;
            }
            
            //light premember check
            if ((this.RunTypeManager.GetCurrentRunType() == RunTypes.light) && this.TaskManager.GetNumberOfTaskCategorys(project.id) == this.RunTypeManager.lightNroffTaskCategorys)
            {
                int i = this.RunTypeManager.lightNroffTaskCategorys;
                MessageBox.Show("Maximum number of Task Categorys reached. This version of premember only allows " + i.ToString() + " number of Task Categorys.");
                return;
            }


            // -1 is passed as the id of the new, unsaved category; the form starts with black
            // lines and text on an aqua fill.
            tc = new TaskCategory(project.id, -1, "");
            tc.LineColor = new PrememberColor(Color.Black);
            tc.FillColor = new PrememberColor(Color.Aqua);
            tc.TextColor = new PrememberColor(Color.Black);
            
            
            AddTaskCategoryForm = new AddTaskCategoryForm(tc);
            if (AddTaskCategoryForm.ShowDialog() == DialogResult.OK)
            {
                // Projects and categories go straight to the TaskManager, not to the cloned
                // configuration. These changes stay even if the dialog is later cancelled.
                this.TaskManager.AddTaskCategory(AddTaskCategoryForm.UsedTaskCategory);

                // Both the project page and the tray lists are reloaded, so a new entry can be
                // picked at once. The tray reload restores selections from the configuration ids,
                // so tray choices the user has not yet confirmed with OK are lost.
                this.InitializeProjectControls();
                this.InitializeTrayIconControls();
            }
        }

        private void AddProjectbutton_Click(object sender, EventArgs e)
        {
            AddProjectForm AddProjectForm = null;

            //free version check
            if (this.RunTypeManager.GetCurrentRunType() == RunTypes.light && this.TaskManager.GetNumberOfProjects() == this.RunTypeManager.LightNroffProjects)
            {
                int i = this.RunTypeManager.LightNroffProjects;
                MessageBox.Show("Maximum number of Projects reached. This version of premember only allows " + i.ToString() + " number of Projects.");
                return;
            }

            


            AddProjectForm = new AddProjectForm();
            if (AddProjectForm.ShowDialog() == DialogResult.OK)
            {
                this.TaskManager.AddProject(AddProjectForm.UsedProject);

                this.InitializeProjectControls();
                this.InitializeTrayIconControls();



            }

        }

        /// <summary>
        /// Refills the project page's category list for the chosen project and selects the first
        /// category.
        /// </summary>
        private void ProjectcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.TaskCatcomboBox.SelectedItem = null;
            this.TaskCatcomboBox.Items.Clear();
            if (this.ProjectcomboBox.SelectedItem == null)
                return;
            if (this.TaskManager.GetTaskCategorys((this.ProjectcomboBox.SelectedItem as Project).id) == null)
                return;
            this.TaskCatcomboBox.Items.AddRange(this.TaskManager.GetTaskCategorys((this.ProjectcomboBox.SelectedItem as Project).id).ToArray());
            if (this.TaskCatcomboBox.Items.Count >= 1)
                this.TaskCatcomboBox.SelectedItem = this.TaskCatcomboBox.Items[0];
        }




        #endregion Event Functions
             


        private void DeleteRemindMeDatabutton_Click(object sender, EventArgs e)
        {
           
          
            DateTime datetime = DateTime.Now;
            // Passes the current time and 3 to the manager; what these mean is decided in
            // RemindMeManager.
            this.RemindMeManager.DeleteImagesAndMetaData(datetime, 3);

        }

        private void ConfigurationForm_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Removes the first selected row's filter. The guards cover an empty selection.
        /// </summary>
        private void DeleteFilterbutton_Click(object sender, EventArgs e)
        {
            if (this.ScreenShotFilterlistView.SelectedIndices == null)
                return;
            if (this.ScreenShotFilterlistView.SelectedIndices.Count < 1)
                return;
            if (this.ScreenShotFilterlistView.SelectedIndices[0] < 0)
                return;
            this.ScreenShotDisplayFilterList.RemoveAt(this.ScreenShotFilterlistView.SelectedIndices[0]);
            this.FillScreenShotFilterlistView();
        }

        private void Upbutton_Click(object sender, EventArgs e)
        {
            if (this.ScreenShotFilterlistView.SelectedIndices == null)
                return;
            if (this.ScreenShotFilterlistView.SelectedIndices.Count < 1)
                return;
            if (this.ScreenShotFilterlistView.SelectedIndices[0] <= 0)
                return;
            // Inserting the selected filter one slot higher shifts the original copy down by one,
            // so it is removed at index + 1. With [A,B,C] and C selected (2), C goes in at 1 to
            // give [A,C,B,C], then index 3 is removed to give [A,C,B], and row 1 is selected. The
            // list view is not rebuilt until FillScreenShotFilterlistView, so SelectedIndices
            // still holds the old row on all three lines.
            this.ScreenShotDisplayFilterList.Insert(this.ScreenShotFilterlistView.SelectedIndices[0] - 1, this.ScreenShotFilterlistView.SelectedItems[0].Tag as RemindMeScreenShotDisplayFilter);
            this.ScreenShotDisplayFilterList.RemoveAt(this.ScreenShotFilterlistView.SelectedIndices[0] + 1);
            this.FillScreenShotFilterlistView(this.ScreenShotFilterlistView.SelectedIndices[0] - 1);
        }

        private void Downbutton_Click(object sender, EventArgs e)
        {
            if (this.ScreenShotFilterlistView.SelectedIndices == null)
                return;
            if (this.ScreenShotFilterlistView.SelectedIndices.Count < 1)
                return;
            if (this.ScreenShotFilterlistView.SelectedIndices[0] < 0)
                return;
            if (this.ScreenShotFilterlistView.SelectedIndices[0] == this.ScreenShotDisplayFilterList.Count - 1)
                return;
            // The copy goes in at index + 2, below the next entry, and the original is then
            // removed at its unchanged index. With [A,B,C] and B selected (1), B goes in at 3 to
            // give [A,B,C,B], then index 1 is removed to give [A,C,B], and row 2 is selected. The
            // check above stops this for the last row, where index + 2 would lie past the end of
            // the list.
            this.ScreenShotDisplayFilterList.Insert(this.ScreenShotFilterlistView.SelectedIndices[0] + 2, this.ScreenShotFilterlistView.SelectedItems[0].Tag as RemindMeScreenShotDisplayFilter);
            this.ScreenShotDisplayFilterList.RemoveAt(this.ScreenShotFilterlistView.SelectedIndices[0]);
            this.FillScreenShotFilterlistView(this.ScreenShotFilterlistView.SelectedIndices[0] + 1);
        }

        private void RemindMeWizardbutton_Click(object sender, EventArgs e)
        {
            FilterWizardForm FilterWizardForm = null;
            if (RunTypeManager.GetCurrentRunType() == RunTypes.light && ScreenShotDisplayFilterList.Count == RunTypeManager.LightNroffScreenshotFilters)
            {
                int i = RunTypeManager.LightNroffScreenshotFilters;
                MessageBox.Show("Maximum number of screenshots filters reached. This version of premember only allows " + i.ToString() + " number of screenshots filters.\n Delete a filter or buy the whole version if you want to add a new one.");
                return;
            }


            FilterWizardForm = new FilterWizardForm(this.RemindMeManager, this.Configuration.RemindMe);
            if (FilterWizardForm.ShowDialog() == DialogResult.OK)
            {
                this.ScreenShotDisplayFilterList.Add(FilterWizardForm.GetScreenShotDisplayFilter());
                this.FillScreenShotFilterlistView();
            }

        }

       

     

        private void button1_Click(object sender, EventArgs e)
        {
            CustomPropCalculation customPropCalculation = null;
          
            customPropCalculation = new CustomPropCalculation();
            double i = customPropCalculation.GetCalculationFromText("((3+7)*(13-3))");
            MessageBox.Show(i.ToString());
          


        }

        private void TimeNotationcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PrememberDateTime sDate = null;
           
            // Set only while InitializeControls picks the stored notation, so the time controls
            // are changed only by the user's own choice.
            if (this.dontrefreshtimenot)
                return;

            TimeNotation currentset = (TimeNotation)Enum.Parse(typeof(TimeNotation),this.TimeNotationcomboBox.Text,true);

            // The selected hour and minute are read before SetType changes the notation and then
            // written back, so switching notation keeps the same time.
            sDate = StartHourtimeControl.GetSelectedTime();
            this.StartHourtimeControl.SetType(currentset, false);
            this.StartHourtimeControl.SetTime(sDate.Hour, sDate.Minute);



            sDate = this.EndHourtimeControl.GetSelectedTime();
            this.EndHourtimeControl.SetType(currentset, false);
            this.EndHourtimeControl.SetTime(sDate.Hour, sDate.Minute);

        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            double s = 515.4444;
            decimal dd = ( decimal)s;

            decimal i = ArithSym(dd,2);



           MessageBox.Show(i.ToString());


        }

        /// <summary>
        /// Scales by 10^numOfDec, adds 0.5 for values of zero or more and subtracts 0.5 for
        /// negatives, truncates with the int cast, then scales back. Example: 515.4444 with 2
        /// decimals gives 51544.44, plus 0.5 gives 51544.94, which truncates to 51544 and
        /// scales back to 515.44.
        /// </summary>
        public decimal ArithSym(decimal numToRound, int numOfDec)
        {
            int thetenth = 10;
            int thezero = 0;
            double theFive = .5;
            decimal numIn = numToRound;
           
            
            int i;
            for (i = 1; i <= numOfDec; i++ ) numIn = numIn * thetenth;

            if(numIn < thezero){
             numIn = numIn - (decimal)theFive;
            }else{
             numIn = numIn + (decimal)theFive;
            }

            // The int cast truncates toward zero, which is what turns the offset added above into
            // rounding.
            numIn = (int)numIn;

            

            for (i = 1; i <= numOfDec; i++ ) numIn = numIn / thetenth;
            
            return numIn;
            
        }

        private void EditProjectbutton_Click(object sender, EventArgs e)
        {
            AddProjectForm AddProjectForm = null;
            Project selectedproject = null;
            selectedproject = this.ProjectcomboBox.SelectedItem as Project;
            if (selectedproject == null)
                return;

            AddProjectForm = new AddProjectForm(selectedproject);
            if (AddProjectForm.ShowDialog() == DialogResult.OK)
            {
                
                this.TaskManager.EditProject(AddProjectForm.UsedProject);
                this.InitializeProjectControls();
                this.InitializeTrayIconControls();

            }
        }

        private void EditTaskCatbutton_Click(object sender, EventArgs e)
        {
           
            AddTaskCategoryForm AddTaskCategoryForm = null;
            TaskCategory selectedtaskcat = null;
            // Editing acts on the category selected on the project page.
            selectedtaskcat = this.TaskCatcomboBox.SelectedItem as TaskCategory;
            if (selectedtaskcat == null)
            {
                MessageBox.Show("Please Select a Task Category");
                return;
            }

            AddTaskCategoryForm = new AddTaskCategoryForm(selectedtaskcat);
            if (AddTaskCategoryForm.ShowDialog() == DialogResult.OK)
            {
                this.TaskManager.EditTaskCategory(AddTaskCategoryForm.UsedTaskCategory);

                this.InitializeProjectControls();
                this.InitializeTrayIconControls();

            }

        }

        private void EditFilterbutton_Click(object sender, EventArgs e)
        {
            ScreenShotFilterForm NewScreenShotFilter = null;
            if (ScreenShotFilterlistView.SelectedIndices == null)
                return;
            if (this.ScreenShotFilterlistView.SelectedIndices.Count < 1)
                return;
            if (this.ScreenShotFilterlistView.SelectedIndices[0] < 0)
                return;


            // The filter form is given the list's own object, so it can change that entry even
            // before OK is pressed.
            NewScreenShotFilter = new ScreenShotFilterForm(this.RemindMeManager, this.ScreenShotDisplayFilterList[this.ScreenShotFilterlistView.SelectedIndices[0]],this.CurText,this.Configuration.RemindMe);
            if (NewScreenShotFilter.ShowDialog() == DialogResult.OK)
            {
                // A clone is stored, so later edits to the object held by the filter form do not
                // reach this list.
                this.ScreenShotDisplayFilterList[this.ScreenShotFilterlistView.SelectedIndices[0]] = NewScreenShotFilter.ScreenShotDisplayFilter.Clone() as RemindMeScreenShotDisplayFilter;
                this.FillScreenShotFilterlistView();
            }
        }

        private void AdvancedTitleSelectioncheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Writes to the cloned configuration as soon as the box changes, so the wizard and
            // filter forms opened from here see the current choice.
            this.Configuration.RemindMe.AdvancedTitleSelection = this.AdvancedTitleSelectioncheckBox.Checked;
        }

               #region Member
        
        private TabControl tabControl1;
        private TabPage GeneralPage;
        private TabPage RemindMePage;
        private TabPage CalanderPage;
        
        

        private Button Okbutton;
        private Button Cancelbutton;
        private ComboBox VisibleHourscomboBox;
        private Label VisibleHourslabel;
        private Label label1;
        
        private System.Windows.Forms.Label EndHourlabel;
        private System.Windows.Forms.Label StartHourlabel;
        private Label DisplayFilterlabel;
        private ListView ScreenShotFilterlistView;
        private Button Upbutton;
        private Button Downbutton;
        private Button DeleteFilterbutton;
        private Button AddFilterbutton;
        private Button Clearbutton;
        private ComboBox TrayIcon3TaskCatcomboBox;
        private ComboBox TrayIcon3ProjectcomboBox;
        private ComboBox TrayIcon2TaskCatcomboBox;
        private ComboBox TrayIcon2ProjectcomboBox;
        private ComboBox TrayIcon1TaskCatcomboBox;
        private ComboBox TrayIcon1ProjectcomboBox;
        private Label TrayIcon3TaskCatlabel;
        private Label TrayIcon3Projectlabel;
        private Label TrayIcon2TaskCatlabel;
        private Label TrayIcon2Projectlabel;
        private Label TrayIcon1TaskCatlabel;
        private Label TrayIcon1Projectlabel;
        private Label TrayIcon3label;
        private Label TrayIcon2label;
        private Label TrayIcon1label;
        private System.ComponentModel.Container components = null;
        
        #endregion Member

        #region Generated

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (this.components != null)
                    {
                        this.components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }
        #endregion Dispose

     


        #region InitializeComponent

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.GeneralPage = new System.Windows.Forms.TabPage();
            this.DaysScreenShotSavedcomboBox = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.StartHourtimeControl = new CompanyName1.ProgramName1.Objects.Controls.TimeControl();
            this.EndHourtimeControl = new CompanyName1.ProgramName1.Objects.Controls.TimeControl();
            this.TimeNotationcomboBox = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.DeleteRemindMeDatabutton = new System.Windows.Forms.Button();
            this.TrayIcon2UsedcheckBox = new System.Windows.Forms.CheckBox();
            this.TrayIcon3UsedcheckBox = new System.Windows.Forms.CheckBox();
            this.TrayIcon1UsedcheckBox = new System.Windows.Forms.CheckBox();
            this.TrayIcon3TaskCatcomboBox = new System.Windows.Forms.ComboBox();
            this.TrayIcon3ProjectcomboBox = new System.Windows.Forms.ComboBox();
            this.TrayIcon2TaskCatcomboBox = new System.Windows.Forms.ComboBox();
            this.TrayIcon2ProjectcomboBox = new System.Windows.Forms.ComboBox();
            this.TrayIcon1TaskCatcomboBox = new System.Windows.Forms.ComboBox();
            this.TrayIcon1ProjectcomboBox = new System.Windows.Forms.ComboBox();
            this.TrayIcon3TaskCatlabel = new System.Windows.Forms.Label();
            this.TrayIcon3Projectlabel = new System.Windows.Forms.Label();
            this.TrayIcon2TaskCatlabel = new System.Windows.Forms.Label();
            this.TrayIcon2Projectlabel = new System.Windows.Forms.Label();
            this.TrayIcon1TaskCatlabel = new System.Windows.Forms.Label();
            this.TrayIcon1Projectlabel = new System.Windows.Forms.Label();
            this.TrayIcon3label = new System.Windows.Forms.Label();
            this.TrayIcon2label = new System.Windows.Forms.Label();
            this.TrayIcon1label = new System.Windows.Forms.Label();
            this.EndHourlabel = new System.Windows.Forms.Label();
            this.StartHourlabel = new System.Windows.Forms.Label();
            this.RemindMePage = new System.Windows.Forms.TabPage();
            this.AdvancedTitleSelectioncheckBox = new System.Windows.Forms.CheckBox();
            this.EditFilterbutton = new System.Windows.Forms.Button();
            this.RemindMeWizardbutton = new System.Windows.Forms.Button();
            this.Clearbutton = new System.Windows.Forms.Button();
            this.Upbutton = new System.Windows.Forms.Button();
            this.Downbutton = new System.Windows.Forms.Button();
            this.DeleteFilterbutton = new System.Windows.Forms.Button();
            this.AddFilterbutton = new System.Windows.Forms.Button();
            this.DisplayFilterlabel = new System.Windows.Forms.Label();
            this.ScreenShotFilterlistView = new System.Windows.Forms.ListView();
            this.VisibleHourscomboBox = new System.Windows.Forms.ComboBox();
            this.VisibleHourslabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.CalanderPage = new System.Windows.Forms.TabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.FirstDayOfWeekcomboBox = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.NrVisibleDayscomboBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.NrVisibleHourscomboBox = new System.Windows.Forms.ComboBox();
            this.ProjectPage = new System.Windows.Forms.TabPage();
            this.EditTaskCatbutton = new System.Windows.Forms.Button();
            this.EditProjectbutton = new System.Windows.Forms.Button();
            this.AddTaskCatbutton = new System.Windows.Forms.Button();
            this.AddProjectbutton = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.TaskCatcomboBox = new System.Windows.Forms.ComboBox();
            this.ProjectcomboBox = new System.Windows.Forms.ComboBox();
            this.Okbutton = new System.Windows.Forms.Button();
            this.Cancelbutton = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tabControl1.SuspendLayout();
            this.GeneralPage.SuspendLayout();
            this.RemindMePage.SuspendLayout();
            this.CalanderPage.SuspendLayout();
            this.ProjectPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.GeneralPage);
            this.tabControl1.Controls.Add(this.RemindMePage);
            this.tabControl1.Controls.Add(this.CalanderPage);
            this.tabControl1.Controls.Add(this.ProjectPage);
            this.tabControl1.Location = new System.Drawing.Point(2, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(458, 407);
            this.tabControl1.TabIndex = 0;
            // 
            // GeneralPage
            // 
            this.GeneralPage.Controls.Add(this.DaysScreenShotSavedcomboBox);
            this.GeneralPage.Controls.Add(this.label7);
            this.GeneralPage.Controls.Add(this.StartHourtimeControl);
            this.GeneralPage.Controls.Add(this.EndHourtimeControl);
            this.GeneralPage.Controls.Add(this.TimeNotationcomboBox);
            this.GeneralPage.Controls.Add(this.label6);
            this.GeneralPage.Controls.Add(this.DeleteRemindMeDatabutton);
            this.GeneralPage.Controls.Add(this.TrayIcon2UsedcheckBox);
            this.GeneralPage.Controls.Add(this.TrayIcon3UsedcheckBox);
            this.GeneralPage.Controls.Add(this.TrayIcon1UsedcheckBox);
            this.GeneralPage.Controls.Add(this.TrayIcon3TaskCatcomboBox);
            this.GeneralPage.Controls.Add(this.TrayIcon3ProjectcomboBox);
            this.GeneralPage.Controls.Add(this.TrayIcon2TaskCatcomboBox);
            this.GeneralPage.Controls.Add(this.TrayIcon2ProjectcomboBox);
            this.GeneralPage.Controls.Add(this.TrayIcon1TaskCatcomboBox);
            this.GeneralPage.Controls.Add(this.TrayIcon1ProjectcomboBox);
            this.GeneralPage.Controls.Add(this.TrayIcon3TaskCatlabel);
            this.GeneralPage.Controls.Add(this.TrayIcon3Projectlabel);
            this.GeneralPage.Controls.Add(this.TrayIcon2TaskCatlabel);
            this.GeneralPage.Controls.Add(this.TrayIcon2Projectlabel);
            this.GeneralPage.Controls.Add(this.TrayIcon1TaskCatlabel);
            this.GeneralPage.Controls.Add(this.TrayIcon1Projectlabel);
            this.GeneralPage.Controls.Add(this.TrayIcon3label);
            this.GeneralPage.Controls.Add(this.TrayIcon2label);
            this.GeneralPage.Controls.Add(this.TrayIcon1label);
            this.GeneralPage.Controls.Add(this.EndHourlabel);
            this.GeneralPage.Controls.Add(this.StartHourlabel);
            this.GeneralPage.Location = new System.Drawing.Point(4, 22);
            this.GeneralPage.Name = "GeneralPage";
            this.GeneralPage.Padding = new System.Windows.Forms.Padding(3);
            this.GeneralPage.Size = new System.Drawing.Size(450, 381);
            this.GeneralPage.TabIndex = 4;
            this.GeneralPage.Text = "General";
            this.GeneralPage.UseVisualStyleBackColor = true;
            // 
            // DaysScreenShotSavedcomboBox
            // 
            this.DaysScreenShotSavedcomboBox.FormattingEnabled = true;
            this.DaysScreenShotSavedcomboBox.Location = new System.Drawing.Point(208, 335);
            this.DaysScreenShotSavedcomboBox.Name = "DaysScreenShotSavedcomboBox";
            this.DaysScreenShotSavedcomboBox.Size = new System.Drawing.Size(86, 21);
            this.DaysScreenShotSavedcomboBox.TabIndex = 28;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(22, 343);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(125, 13);
            this.label7.TabIndex = 27;
            this.label7.Text = "Days Screenshots saved";
            // 
            // StartHourtimeControl
            // 
            this.StartHourtimeControl.Location = new System.Drawing.Point(208, 20);
            this.StartHourtimeControl.Name = "StartHourtimeControl";
            this.StartHourtimeControl.Size = new System.Drawing.Size(155, 23);
            this.StartHourtimeControl.TabIndex = 26;
            // 
            // EndHourtimeControl
            // 
            this.EndHourtimeControl.Location = new System.Drawing.Point(208, 52);
            this.EndHourtimeControl.Name = "EndHourtimeControl";
            this.EndHourtimeControl.Size = new System.Drawing.Size(155, 23);
            this.EndHourtimeControl.TabIndex = 25;
            // 
            // TimeNotationcomboBox
            // 
            this.TimeNotationcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TimeNotationcomboBox.FormattingEnabled = true;
            this.TimeNotationcomboBox.Location = new System.Drawing.Point(208, 286);
            this.TimeNotationcomboBox.Name = "TimeNotationcomboBox";
            this.TimeNotationcomboBox.Size = new System.Drawing.Size(121, 21);
            this.TimeNotationcomboBox.TabIndex = 24;
            this.TimeNotationcomboBox.SelectedIndexChanged += new System.EventHandler(this.TimeNotationcomboBox_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(19, 289);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 13);
            this.label6.TabIndex = 23;
            this.label6.Text = "Time notation";
            // 
            // DeleteRemindMeDatabutton
            // 
            this.DeleteRemindMeDatabutton.Location = new System.Drawing.Point(300, 334);
            this.DeleteRemindMeDatabutton.Name = "DeleteRemindMeDatabutton";
            this.DeleteRemindMeDatabutton.Size = new System.Drawing.Size(135, 23);
            this.DeleteRemindMeDatabutton.TabIndex = 22;
            this.DeleteRemindMeDatabutton.Text = "Delete Screenshots";
            this.DeleteRemindMeDatabutton.UseVisualStyleBackColor = true;
            this.DeleteRemindMeDatabutton.Click += new System.EventHandler(this.DeleteRemindMeDatabutton_Click);
            // 
            // TrayIcon2UsedcheckBox
            // 
            this.TrayIcon2UsedcheckBox.AutoSize = true;
            this.TrayIcon2UsedcheckBox.Location = new System.Drawing.Point(349, 154);
            this.TrayIcon2UsedcheckBox.Name = "TrayIcon2UsedcheckBox";
            this.TrayIcon2UsedcheckBox.Size = new System.Drawing.Size(51, 17);
            this.TrayIcon2UsedcheckBox.TabIndex = 21;
            this.TrayIcon2UsedcheckBox.Text = "Used";
            this.TrayIcon2UsedcheckBox.UseVisualStyleBackColor = true;
            // 
            // TrayIcon3UsedcheckBox
            // 
            this.TrayIcon3UsedcheckBox.AutoSize = true;
            this.TrayIcon3UsedcheckBox.Location = new System.Drawing.Point(349, 212);
            this.TrayIcon3UsedcheckBox.Name = "TrayIcon3UsedcheckBox";
            this.TrayIcon3UsedcheckBox.Size = new System.Drawing.Size(51, 17);
            this.TrayIcon3UsedcheckBox.TabIndex = 20;
            this.TrayIcon3UsedcheckBox.Text = "Used";
            this.TrayIcon3UsedcheckBox.UseVisualStyleBackColor = true;
            // 
            // TrayIcon1UsedcheckBox
            // 
            this.TrayIcon1UsedcheckBox.AutoSize = true;
            this.TrayIcon1UsedcheckBox.Location = new System.Drawing.Point(349, 95);
            this.TrayIcon1UsedcheckBox.Name = "TrayIcon1UsedcheckBox";
            this.TrayIcon1UsedcheckBox.Size = new System.Drawing.Size(51, 17);
            this.TrayIcon1UsedcheckBox.TabIndex = 19;
            this.TrayIcon1UsedcheckBox.Text = "Used";
            this.TrayIcon1UsedcheckBox.UseVisualStyleBackColor = true;
            // 
            // TrayIcon3TaskCatcomboBox
            // 
            this.TrayIcon3TaskCatcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TrayIcon3TaskCatcomboBox.FormattingEnabled = true;
            this.TrayIcon3TaskCatcomboBox.Location = new System.Drawing.Point(208, 245);
            this.TrayIcon3TaskCatcomboBox.Name = "TrayIcon3TaskCatcomboBox";
            this.TrayIcon3TaskCatcomboBox.Size = new System.Drawing.Size(121, 21);
            this.TrayIcon3TaskCatcomboBox.TabIndex = 18;
            // 
            // TrayIcon3ProjectcomboBox
            // 
            this.TrayIcon3ProjectcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TrayIcon3ProjectcomboBox.FormattingEnabled = true;
            this.TrayIcon3ProjectcomboBox.Location = new System.Drawing.Point(208, 212);
            this.TrayIcon3ProjectcomboBox.Name = "TrayIcon3ProjectcomboBox";
            this.TrayIcon3ProjectcomboBox.Size = new System.Drawing.Size(121, 21);
            this.TrayIcon3ProjectcomboBox.TabIndex = 17;
            this.TrayIcon3ProjectcomboBox.SelectedIndexChanged += new System.EventHandler(this.TrayIcon3ProjectcomboBox_SelectedIndexChanged);
            // 
            // TrayIcon2TaskCatcomboBox
            // 
            this.TrayIcon2TaskCatcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TrayIcon2TaskCatcomboBox.FormattingEnabled = true;
            this.TrayIcon2TaskCatcomboBox.Location = new System.Drawing.Point(208, 185);
            this.TrayIcon2TaskCatcomboBox.Name = "TrayIcon2TaskCatcomboBox";
            this.TrayIcon2TaskCatcomboBox.Size = new System.Drawing.Size(121, 21);
            this.TrayIcon2TaskCatcomboBox.TabIndex = 16;
            // 
            // TrayIcon2ProjectcomboBox
            // 
            this.TrayIcon2ProjectcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TrayIcon2ProjectcomboBox.FormattingEnabled = true;
            this.TrayIcon2ProjectcomboBox.Location = new System.Drawing.Point(208, 152);
            this.TrayIcon2ProjectcomboBox.Name = "TrayIcon2ProjectcomboBox";
            this.TrayIcon2ProjectcomboBox.Size = new System.Drawing.Size(121, 21);
            this.TrayIcon2ProjectcomboBox.TabIndex = 15;
            this.TrayIcon2ProjectcomboBox.SelectedIndexChanged += new System.EventHandler(this.TrayIcon2ProjectcomboBox_SelectedIndexChanged);
            // 
            // TrayIcon1TaskCatcomboBox
            // 
            this.TrayIcon1TaskCatcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TrayIcon1TaskCatcomboBox.FormattingEnabled = true;
            this.TrayIcon1TaskCatcomboBox.Location = new System.Drawing.Point(208, 125);
            this.TrayIcon1TaskCatcomboBox.Name = "TrayIcon1TaskCatcomboBox";
            this.TrayIcon1TaskCatcomboBox.Size = new System.Drawing.Size(121, 21);
            this.TrayIcon1TaskCatcomboBox.TabIndex = 14;
            // 
            // TrayIcon1ProjectcomboBox
            // 
            this.TrayIcon1ProjectcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TrayIcon1ProjectcomboBox.FormattingEnabled = true;
            this.TrayIcon1ProjectcomboBox.Location = new System.Drawing.Point(208, 92);
            this.TrayIcon1ProjectcomboBox.Name = "TrayIcon1ProjectcomboBox";
            this.TrayIcon1ProjectcomboBox.Size = new System.Drawing.Size(121, 21);
            this.TrayIcon1ProjectcomboBox.TabIndex = 13;
            this.TrayIcon1ProjectcomboBox.SelectedIndexChanged += new System.EventHandler(this.TrayIcon1ProjectcomboBox_SelectedIndexChanged);
            // 
            // TrayIcon3TaskCatlabel
            // 
            this.TrayIcon3TaskCatlabel.AutoSize = true;
            this.TrayIcon3TaskCatlabel.Location = new System.Drawing.Point(118, 253);
            this.TrayIcon3TaskCatlabel.Name = "TrayIcon3TaskCatlabel";
            this.TrayIcon3TaskCatlabel.Size = new System.Drawing.Size(75, 13);
            this.TrayIcon3TaskCatlabel.TabIndex = 12;
            this.TrayIcon3TaskCatlabel.Text = "Task catecory";
            // 
            // TrayIcon3Projectlabel
            // 
            this.TrayIcon3Projectlabel.AutoSize = true;
            this.TrayIcon3Projectlabel.Location = new System.Drawing.Point(153, 220);
            this.TrayIcon3Projectlabel.Name = "TrayIcon3Projectlabel";
            this.TrayIcon3Projectlabel.Size = new System.Drawing.Size(40, 13);
            this.TrayIcon3Projectlabel.TabIndex = 11;
            this.TrayIcon3Projectlabel.Text = "Project";
            // 
            // TrayIcon2TaskCatlabel
            // 
            this.TrayIcon2TaskCatlabel.AutoSize = true;
            this.TrayIcon2TaskCatlabel.Location = new System.Drawing.Point(118, 193);
            this.TrayIcon2TaskCatlabel.Name = "TrayIcon2TaskCatlabel";
            this.TrayIcon2TaskCatlabel.Size = new System.Drawing.Size(75, 13);
            this.TrayIcon2TaskCatlabel.TabIndex = 10;
            this.TrayIcon2TaskCatlabel.Text = "Task catecory";
            // 
            // TrayIcon2Projectlabel
            // 
            this.TrayIcon2Projectlabel.AutoSize = true;
            this.TrayIcon2Projectlabel.Location = new System.Drawing.Point(153, 160);
            this.TrayIcon2Projectlabel.Name = "TrayIcon2Projectlabel";
            this.TrayIcon2Projectlabel.Size = new System.Drawing.Size(40, 13);
            this.TrayIcon2Projectlabel.TabIndex = 9;
            this.TrayIcon2Projectlabel.Text = "Project";
            // 
            // TrayIcon1TaskCatlabel
            // 
            this.TrayIcon1TaskCatlabel.AutoSize = true;
            this.TrayIcon1TaskCatlabel.Location = new System.Drawing.Point(118, 133);
            this.TrayIcon1TaskCatlabel.Name = "TrayIcon1TaskCatlabel";
            this.TrayIcon1TaskCatlabel.Size = new System.Drawing.Size(75, 13);
            this.TrayIcon1TaskCatlabel.TabIndex = 8;
            this.TrayIcon1TaskCatlabel.Text = "Task catecory";
            // 
            // TrayIcon1Projectlabel
            // 
            this.TrayIcon1Projectlabel.AutoSize = true;
            this.TrayIcon1Projectlabel.Location = new System.Drawing.Point(153, 100);
            this.TrayIcon1Projectlabel.Name = "TrayIcon1Projectlabel";
            this.TrayIcon1Projectlabel.Size = new System.Drawing.Size(40, 13);
            this.TrayIcon1Projectlabel.TabIndex = 7;
            this.TrayIcon1Projectlabel.Text = "Project";
            // 
            // TrayIcon3label
            // 
            this.TrayIcon3label.AutoSize = true;
            this.TrayIcon3label.Location = new System.Drawing.Point(19, 220);
            this.TrayIcon3label.Name = "TrayIcon3label";
            this.TrayIcon3label.Size = new System.Drawing.Size(97, 13);
            this.TrayIcon3label.TabIndex = 6;
            this.TrayIcon3label.Text = "Third trayicon task ";
            // 
            // TrayIcon2label
            // 
            this.TrayIcon2label.AutoSize = true;
            this.TrayIcon2label.Location = new System.Drawing.Point(19, 160);
            this.TrayIcon2label.Name = "TrayIcon2label";
            this.TrayIcon2label.Size = new System.Drawing.Size(110, 13);
            this.TrayIcon2label.TabIndex = 5;
            this.TrayIcon2label.Text = "Second trayicon task ";
            // 
            // TrayIcon1label
            // 
            this.TrayIcon1label.AutoSize = true;
            this.TrayIcon1label.Location = new System.Drawing.Point(19, 100);
            this.TrayIcon1label.Name = "TrayIcon1label";
            this.TrayIcon1label.Size = new System.Drawing.Size(92, 13);
            this.TrayIcon1label.TabIndex = 4;
            this.TrayIcon1label.Text = "First trayicon task ";
            // 
            // EndHourlabel
            // 
            this.EndHourlabel.AutoSize = true;
            this.EndHourlabel.Location = new System.Drawing.Point(19, 52);
            this.EndHourlabel.Name = "EndHourlabel";
            this.EndHourlabel.Size = new System.Drawing.Size(110, 13);
            this.EndHourlabel.TabIndex = 1;
            this.EndHourlabel.Text = "End hour working day";
            // 
            // StartHourlabel
            // 
            this.StartHourlabel.AutoSize = true;
            this.StartHourlabel.Location = new System.Drawing.Point(19, 16);
            this.StartHourlabel.Name = "StartHourlabel";
            this.StartHourlabel.Size = new System.Drawing.Size(113, 13);
            this.StartHourlabel.TabIndex = 0;
            this.StartHourlabel.Text = "Start hour working day";
            // 
            // RemindMePage
            // 
            this.RemindMePage.Controls.Add(this.AdvancedTitleSelectioncheckBox);
            this.RemindMePage.Controls.Add(this.EditFilterbutton);
            this.RemindMePage.Controls.Add(this.RemindMeWizardbutton);
            this.RemindMePage.Controls.Add(this.Clearbutton);
            this.RemindMePage.Controls.Add(this.Upbutton);
            this.RemindMePage.Controls.Add(this.Downbutton);
            this.RemindMePage.Controls.Add(this.DeleteFilterbutton);
            this.RemindMePage.Controls.Add(this.AddFilterbutton);
            this.RemindMePage.Controls.Add(this.DisplayFilterlabel);
            this.RemindMePage.Controls.Add(this.ScreenShotFilterlistView);
            this.RemindMePage.Controls.Add(this.VisibleHourscomboBox);
            this.RemindMePage.Controls.Add(this.VisibleHourslabel);
            this.RemindMePage.Controls.Add(this.label1);
            this.RemindMePage.Location = new System.Drawing.Point(4, 22);
            this.RemindMePage.Name = "RemindMePage";
            this.RemindMePage.Padding = new System.Windows.Forms.Padding(3);
            this.RemindMePage.Size = new System.Drawing.Size(450, 381);
            this.RemindMePage.TabIndex = 0;
            this.RemindMePage.Text = "Remind Me ";
            this.RemindMePage.UseVisualStyleBackColor = true;
            // 
            // AdvancedTitleSelectioncheckBox
            // 
            this.AdvancedTitleSelectioncheckBox.AutoSize = true;
            this.AdvancedTitleSelectioncheckBox.Location = new System.Drawing.Point(8, 47);
            this.AdvancedTitleSelectioncheckBox.Name = "AdvancedTitleSelectioncheckBox";
            this.AdvancedTitleSelectioncheckBox.Size = new System.Drawing.Size(141, 17);
            this.AdvancedTitleSelectioncheckBox.TabIndex = 12;
            this.AdvancedTitleSelectioncheckBox.Text = "Advanced title Selection";
            this.AdvancedTitleSelectioncheckBox.UseVisualStyleBackColor = true;
            this.AdvancedTitleSelectioncheckBox.CheckedChanged += new System.EventHandler(this.AdvancedTitleSelectioncheckBox_CheckedChanged);
            // 
            // EditFilterbutton
            // 
            this.EditFilterbutton.Location = new System.Drawing.Point(250, 254);
            this.EditFilterbutton.Name = "EditFilterbutton";
            this.EditFilterbutton.Size = new System.Drawing.Size(68, 23);
            this.EditFilterbutton.TabIndex = 11;
            this.EditFilterbutton.Text = "Edit";
            this.EditFilterbutton.UseVisualStyleBackColor = true;
            this.EditFilterbutton.Click += new System.EventHandler(this.EditFilterbutton_Click);
            // 
            // RemindMeWizardbutton
            // 
            this.RemindMeWizardbutton.Location = new System.Drawing.Point(90, 254);
            this.RemindMeWizardbutton.Name = "RemindMeWizardbutton";
            this.RemindMeWizardbutton.Size = new System.Drawing.Size(75, 23);
            this.RemindMeWizardbutton.TabIndex = 10;
            this.RemindMeWizardbutton.Text = "Wizard";
            this.RemindMeWizardbutton.UseVisualStyleBackColor = true;
            this.RemindMeWizardbutton.Click += new System.EventHandler(this.RemindMeWizardbutton_Click);
            // 
            // Clearbutton
            // 
            this.Clearbutton.Location = new System.Drawing.Point(324, 254);
            this.Clearbutton.Name = "Clearbutton";
            this.Clearbutton.Size = new System.Drawing.Size(88, 23);
            this.Clearbutton.TabIndex = 9;
            this.Clearbutton.Text = "Clear";
            this.Clearbutton.UseVisualStyleBackColor = true;
            this.Clearbutton.Click += new System.EventHandler(this.Clearbutton_Click);
            // 
            // Upbutton
            // 
            this.Upbutton.Location = new System.Drawing.Point(416, 92);
            this.Upbutton.Name = "Upbutton";
            this.Upbutton.Size = new System.Drawing.Size(28, 23);
            this.Upbutton.TabIndex = 8;
            this.Upbutton.Text = "/\\";
            this.Upbutton.UseVisualStyleBackColor = true;
            this.Upbutton.Click += new System.EventHandler(this.Upbutton_Click);
            // 
            // Downbutton
            // 
            this.Downbutton.Location = new System.Drawing.Point(416, 216);
            this.Downbutton.Name = "Downbutton";
            this.Downbutton.Size = new System.Drawing.Size(28, 23);
            this.Downbutton.TabIndex = 7;
            this.Downbutton.Text = "\\/";
            this.Downbutton.UseVisualStyleBackColor = true;
            this.Downbutton.Click += new System.EventHandler(this.Downbutton_Click);
            // 
            // DeleteFilterbutton
            // 
            this.DeleteFilterbutton.Location = new System.Drawing.Point(169, 254);
            this.DeleteFilterbutton.Name = "DeleteFilterbutton";
            this.DeleteFilterbutton.Size = new System.Drawing.Size(75, 23);
            this.DeleteFilterbutton.TabIndex = 6;
            this.DeleteFilterbutton.Text = "Delete";
            this.DeleteFilterbutton.UseVisualStyleBackColor = true;
            this.DeleteFilterbutton.Click += new System.EventHandler(this.DeleteFilterbutton_Click);
            // 
            // AddFilterbutton
            // 
            this.AddFilterbutton.Location = new System.Drawing.Point(9, 254);
            this.AddFilterbutton.Name = "AddFilterbutton";
            this.AddFilterbutton.Size = new System.Drawing.Size(75, 23);
            this.AddFilterbutton.TabIndex = 5;
            this.AddFilterbutton.Text = "Add";
            this.AddFilterbutton.UseVisualStyleBackColor = true;
            this.AddFilterbutton.Click += new System.EventHandler(this.AddFilterbutton_Click);
            // 
            // DisplayFilterlabel
            // 
            this.DisplayFilterlabel.AutoSize = true;
            this.DisplayFilterlabel.Location = new System.Drawing.Point(6, 76);
            this.DisplayFilterlabel.Name = "DisplayFilterlabel";
            this.DisplayFilterlabel.Size = new System.Drawing.Size(133, 13);
            this.DisplayFilterlabel.TabIndex = 4;
            this.DisplayFilterlabel.Text = "Screenshot display filter list";
            // 
            // ScreenShotFilterlistView
            // 
            this.ScreenShotFilterlistView.Location = new System.Drawing.Point(8, 92);
            this.ScreenShotFilterlistView.Name = "ScreenShotFilterlistView";
            this.ScreenShotFilterlistView.Size = new System.Drawing.Size(404, 147);
            this.ScreenShotFilterlistView.TabIndex = 3;
            this.ScreenShotFilterlistView.UseCompatibleStateImageBehavior = false;
            // 
            // VisibleHourscomboBox
            // 
            this.VisibleHourscomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VisibleHourscomboBox.FormattingEnabled = true;
            this.VisibleHourscomboBox.Location = new System.Drawing.Point(197, 15);
            this.VisibleHourscomboBox.Name = "VisibleHourscomboBox";
            this.VisibleHourscomboBox.Size = new System.Drawing.Size(121, 21);
            this.VisibleHourscomboBox.TabIndex = 2;
            // 
            // VisibleHourslabel
            // 
            this.VisibleHourslabel.AutoSize = true;
            this.VisibleHourslabel.Location = new System.Drawing.Point(6, 18);
            this.VisibleHourslabel.Name = "VisibleHourslabel";
            this.VisibleHourslabel.Size = new System.Drawing.Size(167, 13);
            this.VisibleHourslabel.TabIndex = 1;
            this.VisibleHourslabel.Text = "Number of hours visible in hourbar";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 0;
            // 
            // CalanderPage
            // 
            this.CalanderPage.Controls.Add(this.label8);
            this.CalanderPage.Controls.Add(this.FirstDayOfWeekcomboBox);
            this.CalanderPage.Controls.Add(this.button1);
            this.CalanderPage.Controls.Add(this.label3);
            this.CalanderPage.Controls.Add(this.NrVisibleDayscomboBox);
            this.CalanderPage.Controls.Add(this.label2);
            this.CalanderPage.Controls.Add(this.NrVisibleHourscomboBox);
            this.CalanderPage.Location = new System.Drawing.Point(4, 22);
            this.CalanderPage.Name = "CalanderPage";
            this.CalanderPage.Padding = new System.Windows.Forms.Padding(3);
            this.CalanderPage.Size = new System.Drawing.Size(450, 381);
            this.CalanderPage.TabIndex = 1;
            this.CalanderPage.Text = "Calander";
            this.CalanderPage.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 103);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(87, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "First day of week";
            this.label8.Visible = false;
            // 
            // FirstDayOfWeekcomboBox
            // 
            this.FirstDayOfWeekcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FirstDayOfWeekcomboBox.FormattingEnabled = true;
            this.FirstDayOfWeekcomboBox.Location = new System.Drawing.Point(145, 100);
            this.FirstDayOfWeekcomboBox.Name = "FirstDayOfWeekcomboBox";
            this.FirstDayOfWeekcomboBox.Size = new System.Drawing.Size(125, 21);
            this.FirstDayOfWeekcomboBox.TabIndex = 5;
            this.FirstDayOfWeekcomboBox.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(19, 136);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "make ";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Number of visible days";
            // 
            // NrVisibleDayscomboBox
            // 
            this.NrVisibleDayscomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NrVisibleDayscomboBox.FormattingEnabled = true;
            this.NrVisibleDayscomboBox.Location = new System.Drawing.Point(145, 64);
            this.NrVisibleDayscomboBox.Name = "NrVisibleDayscomboBox";
            this.NrVisibleDayscomboBox.Size = new System.Drawing.Size(70, 21);
            this.NrVisibleDayscomboBox.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Number of visible hours ";
            // 
            // NrVisibleHourscomboBox
            // 
            this.NrVisibleHourscomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NrVisibleHourscomboBox.FormattingEnabled = true;
            this.NrVisibleHourscomboBox.Location = new System.Drawing.Point(145, 26);
            this.NrVisibleHourscomboBox.Name = "NrVisibleHourscomboBox";
            this.NrVisibleHourscomboBox.Size = new System.Drawing.Size(70, 21);
            this.NrVisibleHourscomboBox.TabIndex = 0;
            // 
            // ProjectPage
            // 
            this.ProjectPage.Controls.Add(this.EditTaskCatbutton);
            this.ProjectPage.Controls.Add(this.EditProjectbutton);
            this.ProjectPage.Controls.Add(this.AddTaskCatbutton);
            this.ProjectPage.Controls.Add(this.AddProjectbutton);
            this.ProjectPage.Controls.Add(this.label5);
            this.ProjectPage.Controls.Add(this.label4);
            this.ProjectPage.Controls.Add(this.TaskCatcomboBox);
            this.ProjectPage.Controls.Add(this.ProjectcomboBox);
            this.ProjectPage.Location = new System.Drawing.Point(4, 22);
            this.ProjectPage.Name = "ProjectPage";
            this.ProjectPage.Padding = new System.Windows.Forms.Padding(3);
            this.ProjectPage.Size = new System.Drawing.Size(450, 381);
            this.ProjectPage.TabIndex = 5;
            this.ProjectPage.Text = "Project";
            this.ProjectPage.UseVisualStyleBackColor = true;
            // 
            // EditTaskCatbutton
            // 
            this.EditTaskCatbutton.Location = new System.Drawing.Point(366, 65);
            this.EditTaskCatbutton.Name = "EditTaskCatbutton";
            this.EditTaskCatbutton.Size = new System.Drawing.Size(75, 23);
            this.EditTaskCatbutton.TabIndex = 7;
            this.EditTaskCatbutton.Text = "Edit";
            this.EditTaskCatbutton.UseVisualStyleBackColor = true;
            this.EditTaskCatbutton.Click += new System.EventHandler(this.EditTaskCatbutton_Click);
            // 
            // EditProjectbutton
            // 
            this.EditProjectbutton.Location = new System.Drawing.Point(366, 30);
            this.EditProjectbutton.Name = "EditProjectbutton";
            this.EditProjectbutton.Size = new System.Drawing.Size(75, 23);
            this.EditProjectbutton.TabIndex = 6;
            this.EditProjectbutton.Text = "Edit";
            this.EditProjectbutton.UseVisualStyleBackColor = true;
            this.EditProjectbutton.Click += new System.EventHandler(this.EditProjectbutton_Click);
            // 
            // AddTaskCatbutton
            // 
            this.AddTaskCatbutton.Location = new System.Drawing.Point(285, 65);
            this.AddTaskCatbutton.Name = "AddTaskCatbutton";
            this.AddTaskCatbutton.Size = new System.Drawing.Size(75, 23);
            this.AddTaskCatbutton.TabIndex = 5;
            this.AddTaskCatbutton.Text = "Add";
            this.AddTaskCatbutton.UseVisualStyleBackColor = true;
            this.AddTaskCatbutton.Click += new System.EventHandler(this.AddTaskCatbutton_Click);
            // 
            // AddProjectbutton
            // 
            this.AddProjectbutton.Location = new System.Drawing.Point(285, 30);
            this.AddProjectbutton.Name = "AddProjectbutton";
            this.AddProjectbutton.Size = new System.Drawing.Size(75, 23);
            this.AddProjectbutton.TabIndex = 4;
            this.AddProjectbutton.Text = "Add";
            this.AddProjectbutton.UseVisualStyleBackColor = true;
            this.AddProjectbutton.Click += new System.EventHandler(this.AddProjectbutton_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(34, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Task Category";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(34, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Project";
            // 
            // TaskCatcomboBox
            // 
            this.TaskCatcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TaskCatcomboBox.FormattingEnabled = true;
            this.TaskCatcomboBox.Location = new System.Drawing.Point(143, 67);
            this.TaskCatcomboBox.Name = "TaskCatcomboBox";
            this.TaskCatcomboBox.Size = new System.Drawing.Size(121, 21);
            this.TaskCatcomboBox.TabIndex = 1;
            // 
            // ProjectcomboBox
            // 
            this.ProjectcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProjectcomboBox.FormattingEnabled = true;
            this.ProjectcomboBox.Location = new System.Drawing.Point(143, 32);
            this.ProjectcomboBox.Name = "ProjectcomboBox";
            this.ProjectcomboBox.Size = new System.Drawing.Size(121, 21);
            this.ProjectcomboBox.TabIndex = 0;
            this.ProjectcomboBox.SelectedIndexChanged += new System.EventHandler(this.ProjectcomboBox_SelectedIndexChanged);
            // 
            // Okbutton
            // 
            this.Okbutton.Location = new System.Drawing.Point(281, 425);
            this.Okbutton.Name = "Okbutton";
            this.Okbutton.Size = new System.Drawing.Size(75, 23);
            this.Okbutton.TabIndex = 1;
            this.Okbutton.Text = "Ok";
            this.Okbutton.UseVisualStyleBackColor = true;
            this.Okbutton.Click += new System.EventHandler(this.Okbutton_Click);
            // 
            // Cancelbutton
            // 
            this.Cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancelbutton.Location = new System.Drawing.Point(377, 425);
            this.Cancelbutton.Name = "Cancelbutton";
            this.Cancelbutton.Size = new System.Drawing.Size(75, 23);
            this.Cancelbutton.TabIndex = 2;
            this.Cancelbutton.Text = "Cancel";
            this.Cancelbutton.UseVisualStyleBackColor = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // ConfigurationForm
            // 
            this.AcceptButton = this.Okbutton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancelbutton;
            this.ClientSize = new System.Drawing.Size(464, 457);
            this.ControlBox = false;
            this.Controls.Add(this.Cancelbutton);
            this.Controls.Add(this.Okbutton);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(470, 489);
            this.MinimizeBox = false;
            this.Name = "ConfigurationForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configuration";
            this.Load += new System.EventHandler(this.ConfigurationForm_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ConfigurationForm_Paint);
            this.tabControl1.ResumeLayout(false);
            this.GeneralPage.ResumeLayout(false);
            this.GeneralPage.PerformLayout();
            this.RemindMePage.ResumeLayout(false);
            this.RemindMePage.PerformLayout();
            this.CalanderPage.ResumeLayout(false);
            this.CalanderPage.PerformLayout();
            this.ProjectPage.ResumeLayout(false);
            this.ProjectPage.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion InitializeComponent 
        #endregion Generated
    }
}
