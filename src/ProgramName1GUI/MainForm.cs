/*
 * Hosts the main calendar window. It builds the core Main object from the current run type,
 * connects the embedded week calendar to it, and turns the configured tray shortcuts and the
 * import and export plugins into menu entries. Startup continues in the Load handler, which may
 * show activation, version and wizard dialogs and may launch an update. Launching an update nulls
 * the core object and sets a flag, so Shown closes the form and FormClosing skips saving the
 * layout. Menu handlers open week, month, overview, configuration and reminder windows, and the
 * week and month views are reused and receive data changes from the calendar. Several handlers
 * find menu entries by their position in the strip and by numeric item names, so the menu order
 * built in InitializeComponent has to stay as it is.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using CompanyName1.ProgramName1.Objects;
using CompanyName1.ProgramName1.Objects.Controls;
using CompanyName1.ProgramName1.Objects.DataStructures;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;
using CompanyName1.ProgramName1.Objects.Forms;
using CompanyName1.ProgramName1.Objects.Plugin;
using CompanyName1.ProgramName1.Objects.RemindMe.Service;
using CompanyName1.ProgramName1.Objects.Text;
using Objects = CompanyName1.ProgramName1.Objects;
using FormsAndControls = CompanyName1.ProgramName1.Objects.Text.FormsAndControls;

namespace ProgramName1GUI
{
    /// <summary>
    /// This is the description for class MainForm which is derived from a windows Form.
    /// The GUI for the calendar, this Form includes all the components the user sees.
    /// <seealso cref="System.Windows.Forms.Form"/>
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region member variables

        /// <summary>
        /// Core application object holding the task manager (TM), configuration, text provider,
        /// plugin managers, reminder manager and update manager; set to null when an update is
        /// launched.
        /// </summary>
        private Objects.Main MainObject;

        /// <summary>
        /// Reads and stores the run type, and tells Load whether the serial-input and
        /// version-decider dialogs are due.
        /// </summary>
        private Objects.RunTypeManager RunTypeManager;

        /// <summary>
        /// Most recently opened reminder window; MainForm_Activated focuses it while the main form
        /// is disabled.
        /// </summary>
        private RemindMeForm RemindForm;

        /// <summary>
        /// Week view, created on first use and then reused; minimizing hides it and the tray
        /// double-click shows it again.
        /// </summary>
        private WeekViewForm WeekForm;

        /// <summary>
        /// Month view, kept and reused the same way as the week view.
        /// </summary>
        private MonthViewForm MonthForm;

        /// <summary>
        /// Positions in TrayIconMenu.Items of the start and stop entries for each of the three
        /// configured tray tasks, filled in by InitializeTrayIconMenu and read by the StartTask
        /// methods.
        /// </summary>
        private int TrayIconStartItem1MenuItem, TrayIconStopItem1MenuItem, TrayIconStartItem2MenuItem, TrayIconStopItem2MenuItem, TrayIconStartItem3MenuItem,
            TrayIconStopItem3MenuItem;

        private MenuStrip MainmenuStrip;
        #endregion member variables

        /// <summary>
        /// True once an update has been launched; Shown then closes the form and FormClosing skips
        /// saving the layout.
        /// </summary>
        private Boolean UpdaterIsRunning = false;

        private ToolStripMenuItem FileMenuItem;
        private ToolStripMenuItem ImportMenuItem;
        private ToolStripMenuItem ExportMenuItem;
        private ToolStripMenuItem ExitMenuItem;
        private ToolStripMenuItem ConfigurationMenuItem;
        private NotifyIcon TrayIcon;
        private WeekCalander weekCalander;
        private ContextMenuStrip TrayIconMenu;
        private GradientBlueToolStrip statusStrip;
        private ToolStripStatusLabel toolStripStatusLabel;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem AboutMenuItem;
        private ToolStripMenuItem ViewMenuItem;
        private ToolStripMenuItem generalToolStripMenuItem;
        private ToolStripMenuItem importPluginsToolStripMenuItem;
        private ToolStripMenuItem exportPluginsToolStripMenuItem;
        private ToolStripMenuItem UpdatesToolStripMenuItem;
        private ToolStripMenuItem activateFullVersionToolStripMenuItem;
        private ToolStripMenuItem howToToolStripMenuItem;
        private ToolStripMenuItem workWithTheCalendarToolStripMenuItem;
        private ToolStripMenuItem useRemindMeToolStripMenuItem;
        private ToolStripMenuItem useWordExportPluginToolStripMenuItem;
        private ToolStripMenuItem useOutlookImportPluginToolStripMenuItem;
        private ToolStripMenuItem monthToolStripMenuItem;
        private ToolStripMenuItem classicToolStripMenuItem;
        private ToolStripMenuItem weekToolStripMenuItem;

        private RemindMeService RM;

        /// <summary>
        /// Designer container owning components such as the tray icon and its menu; disposed in the
        /// private Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region constructor

        /// <summary>
        /// Sets up the form in dependency order: the run type is read before Main is built from it,
        /// and Main must exist before the calendar, texts and menus are filled from its task
        /// manager, configuration and plugin lists.
        /// </summary>
        public MainForm()
        {
            try
            {
                InitializeComponent();

                UpdaterIsRunning = false;

                RunTypeManager = new Objects.RunTypeManager();
                MainObject = new Objects.Main(RunTypeManager.GetCurrentRunType());
                RM = new RemindMeService();

                // weekCalander exists only after InitializeComponent, and it takes TM and
                // Configuration from MainObject, so this call has to follow both.
                weekCalander.Set(MainObject.TM, MainObject.Configuration);

                SetTexts();

                this.InitializeTrayIconMenu();
                this.InitializeExportMenu();
                this.InitializeImportMenu();

                // The activation entry is hidden when the run type is already STANDARD; Load may
                // make it visible again.
                if (RunTypeManager.GetCurrentRunType() == RunTypes.STANDARD)
                {
                    this.activateFullVersionToolStripMenuItem.Visible = false;
                }
            }
            catch (Exception e)
            {
                // Any exception during setup is shown by its message alone, and the form is
                // closed.
                MessageBox.Show(e.Message);
                Close();
            }
        }
        #endregion constructor

        #region dispose

        /// <summary>
        /// Releases what the form owns besides its controls: the tray icon, the designer container
        /// and the core object. MainObject is null-checked because launching an update sets it to
        /// null. Because this method is private and declared new, it hides the inherited
        /// parameterless Dispose inside this class, so the call in Dispose(bool) runs this method.
        /// </summary>
        private new void Dispose()
        {
            // Mono's NotifyIcon does not join the container it is given, so it is disposed here.
            TrayIcon.Dispose();
            if (components != null)
            {
                components.Dispose();
            }

            if (MainObject != null)
            {
                MainObject.Dispose();
            }
        }
        #endregion dispose

        /// <summary>
        /// This function is used to determine if the program is to terminate because an update can not finish while the program is still running.
        /// <returns>if the updater should be started</returns>
        /// </summary>
        public Boolean IsUpdaterRunning()
        {
            return UpdaterIsRunning;
        }

        #region SetTexts

        /// <summary>
        /// Fills the window title and the top-level menu captions from the text provider in
        /// MainObject. The Exit caption comes from the General text group instead of the Main
        /// group.
        /// </summary>
        private void SetTexts()
        {
            this.SetTitle();
            ConfigurationMenuItem.Text = MainObject.Text.GetText(FormsAndControls.Main.Configuration);
            ExportMenuItem.Text = MainObject.Text.GetText(FormsAndControls.Main.Export);
            FileMenuItem.Text = MainObject.Text.GetText(FormsAndControls.Main.File);
            ImportMenuItem.Text = MainObject.Text.GetText(FormsAndControls.Main.Import);
            ExitMenuItem.Text = MainObject.Text.GetText(typeof(FormsAndControls.General), FormsAndControls.General.Exit);
        }
        #endregion SetTexts

        #region Init Stuff

        /// <summary>
        /// Builds the window: the tray icon and its context menu; the menu strip with File, Import,
        /// Export, View, Configuration and Help in that order; the status strip; and the week
        /// calendar filling the space between them. It also wires every event handler. Later code
        /// reaches Import, Export and Configuration as Items[1], [2] and [4], and reaches the
        /// plugin sub-entries by position, so reordering these items changes which entries those
        /// methods touch.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.TrayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.TrayIconMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MainmenuStrip = new System.Windows.Forms.MenuStrip();
            this.FileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ImportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.weekToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.monthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.classicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ConfigurationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importPluginsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportPluginsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.activateFullVersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.howToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.workWithTheCalendarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.useRemindMeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.useWordExportPluginToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.useOutlookImportPluginToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new Objects.Controls.GradientBlueToolStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.weekCalander = new Objects.Controls.WeekCalander();
            this.MainmenuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();

            this.TrayIcon.ContextMenuStrip = this.TrayIconMenu;
            // TrayIcon
            this.TrayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("TrayIcon.Icon")));
            this.TrayIcon.Text = "Premember";
            this.TrayIcon.Visible = true;
            this.TrayIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TrayIcon_MouseDoubleClick);

            // TrayIconMenu
            this.TrayIconMenu.Name = "TrayIconMenu";
            this.TrayIconMenu.Size = new System.Drawing.Size(61, 4);

            // MainmenuStrip
            this.MainmenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMenuItem,
            this.ImportMenuItem,
            this.ExportMenuItem,
            this.ViewMenuItem,
            this.ConfigurationMenuItem,
            this.helpToolStripMenuItem});
            this.MainmenuStrip.Location = new System.Drawing.Point(0, 0);
            this.MainmenuStrip.Name = "MainmenuStrip";
            this.MainmenuStrip.Size = new System.Drawing.Size(615, 24);
            this.MainmenuStrip.TabIndex = 6;
            this.MainmenuStrip.Text = "View";
            // 
            // FileMenuItem
            // 
            this.FileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExitMenuItem});
            this.FileMenuItem.Name = "FileMenuItem";
            this.FileMenuItem.Size = new System.Drawing.Size(35, 20);
            this.FileMenuItem.Text = "File";
            // 
            // ExitMenuItem
            // 
            this.ExitMenuItem.Name = "ExitMenuItem";
            this.ExitMenuItem.Size = new System.Drawing.Size(160, 22);
            this.ExitMenuItem.Text = "Exit";
            this.ExitMenuItem.Click += new System.EventHandler(this.ExitMenuItem_Click);
            // 
            // ImportMenuItem
            // 
            this.ImportMenuItem.Name = "ImportMenuItem";
            this.ImportMenuItem.Size = new System.Drawing.Size(51, 20);
            this.ImportMenuItem.Text = "Import";

            // 
            // ExportMenuItem
            // 
            this.ExportMenuItem.Name = "ExportMenuItem";
            this.ExportMenuItem.Size = new System.Drawing.Size(51, 20);
            this.ExportMenuItem.Text = "Export";
            // 
            // ViewMenuItem
            // 
            this.ViewMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.weekToolStripMenuItem,
            this.monthToolStripMenuItem,
            this.classicToolStripMenuItem});
            this.ViewMenuItem.Name = "ViewMenuItem";
            this.ViewMenuItem.Size = new System.Drawing.Size(41, 20);
            this.ViewMenuItem.Text = "View";
            this.ViewMenuItem.Click += new System.EventHandler(this.ViewMenuItem_Click);
            // 
            // weekToolStripMenuItem
            // 
            this.weekToolStripMenuItem.Name = "weekToolStripMenuItem";
            this.weekToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.weekToolStripMenuItem.Text = "Week";
            this.weekToolStripMenuItem.Click += new System.EventHandler(this.weekToolStripMenuItem_Click);
            // 
            // monthToolStripMenuItem
            // 
            this.monthToolStripMenuItem.Name = "monthToolStripMenuItem";
            this.monthToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.monthToolStripMenuItem.Text = "Month";
            this.monthToolStripMenuItem.Click += new System.EventHandler(this.monthToolStripMenuItem_Click);
            // 
            // classicToolStripMenuItem
            // 
            this.classicToolStripMenuItem.Name = "classicToolStripMenuItem";
            this.classicToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.classicToolStripMenuItem.Text = "Classic";
            this.classicToolStripMenuItem.Click += new System.EventHandler(this.classicToolStripMenuItem_Click);
            // 
            // ConfigurationMenuItem
            // 
            this.ConfigurationMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importPluginsToolStripMenuItem,
            this.exportPluginsToolStripMenuItem,
            this.generalToolStripMenuItem});
            this.ConfigurationMenuItem.Name = "ConfigurationMenuItem";
            this.ConfigurationMenuItem.Size = new System.Drawing.Size(84, 20);
            this.ConfigurationMenuItem.Text = "Configuration";
            this.ConfigurationMenuItem.Click += new System.EventHandler(this.ConfigurationMenuItem_Click);
            // 
            // importPluginsToolStripMenuItem
            // 
            this.importPluginsToolStripMenuItem.Name = "importPluginsToolStripMenuItem";
            this.importPluginsToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.importPluginsToolStripMenuItem.Text = "Import Plugins";
            // 
            // exportPluginsToolStripMenuItem
            // 
            this.exportPluginsToolStripMenuItem.Name = "exportPluginsToolStripMenuItem";
            this.exportPluginsToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.exportPluginsToolStripMenuItem.Text = "Export Plugins";
            // 
            // generalToolStripMenuItem
            // 
            this.generalToolStripMenuItem.Name = "generalToolStripMenuItem";
            this.generalToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.generalToolStripMenuItem.Text = "General";
            this.generalToolStripMenuItem.Click += new System.EventHandler(this.generalToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AboutMenuItem,
            this.UpdatesToolStripMenuItem,
            this.activateFullVersionToolStripMenuItem,
            this.howToToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // AboutMenuItem
            // 
            this.AboutMenuItem.Name = "AboutMenuItem";
            this.AboutMenuItem.Size = new System.Drawing.Size(210, 22);
            this.AboutMenuItem.Text = "About";
            this.AboutMenuItem.Click += new System.EventHandler(this.AboutMenuItem_Click);
            // 
            // UpdatesToolStripMenuItem
            // 
            this.UpdatesToolStripMenuItem.Name = "UpdatesToolStripMenuItem";
            this.UpdatesToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.UpdatesToolStripMenuItem.Text = "Check for updates";
            this.UpdatesToolStripMenuItem.Click += new System.EventHandler(this.UpdatesToolStripMenuItem_Click);
            // 
            // activateFullVersionToolStripMenuItem
            // 
            this.activateFullVersionToolStripMenuItem.Name = "activateFullVersionToolStripMenuItem";
            this.activateFullVersionToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.activateFullVersionToolStripMenuItem.Text = "Activate Standard Version";
            this.activateFullVersionToolStripMenuItem.Click += new System.EventHandler(this.activateFullVersionToolStripMenuItem_Click);
            // 
            // howToToolStripMenuItem
            // 
            this.howToToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.workWithTheCalendarToolStripMenuItem,
            this.useRemindMeToolStripMenuItem,
            this.useWordExportPluginToolStripMenuItem,
            this.useOutlookImportPluginToolStripMenuItem});
            this.howToToolStripMenuItem.Name = "howToToolStripMenuItem";
            this.howToToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.howToToolStripMenuItem.Text = "How To";
            // 
            // workWithTheCalendarToolStripMenuItem
            // 
            this.workWithTheCalendarToolStripMenuItem.Name = "workWithTheCalendarToolStripMenuItem";
            this.workWithTheCalendarToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.workWithTheCalendarToolStripMenuItem.Text = "Work with the calendar";
            this.workWithTheCalendarToolStripMenuItem.Click += new System.EventHandler(this.workWithTheCalendarToolStripMenuItem_Click);
            // 
            // useRemindMeToolStripMenuItem
            // 
            this.useRemindMeToolStripMenuItem.Name = "useRemindMeToolStripMenuItem";
            this.useRemindMeToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.useRemindMeToolStripMenuItem.Text = "Use \"Remind Me\"";
            this.useRemindMeToolStripMenuItem.Click += new System.EventHandler(this.useRemindMeToolStripMenuItem_Click);
            // 
            // useWordExportPluginToolStripMenuItem
            // 
            this.useWordExportPluginToolStripMenuItem.Name = "useWordExportPluginToolStripMenuItem";
            this.useWordExportPluginToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.useWordExportPluginToolStripMenuItem.Text = "Use Word Export Plugin";
            this.useWordExportPluginToolStripMenuItem.Click += new System.EventHandler(this.useWordExportPluginToolStripMenuItem_Click);
            // 
            // useOutlookImportPluginToolStripMenuItem
            // 
            this.useOutlookImportPluginToolStripMenuItem.Name = "useOutlookImportPluginToolStripMenuItem";
            this.useOutlookImportPluginToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.useOutlookImportPluginToolStripMenuItem.Text = "Use Outlook Import Plugin";
            this.useOutlookImportPluginToolStripMenuItem.Click += new System.EventHandler(this.useOutlookImportPluginToolStripMenuItem_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 342);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(615, 22);
            this.statusStrip.TabIndex = 8;
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // weekCalander
            // 
            this.weekCalander.AllowDrop = true;
            this.weekCalander.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.weekCalander.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.weekCalander.Location = new System.Drawing.Point(0, 24);
            this.weekCalander.Name = "weekCalander";
            this.weekCalander.Size = new System.Drawing.Size(615, 318);
            this.weekCalander.TabIndex = 7;
            this.weekCalander.RemindMeButtonClicked += new Objects.Controls.WeekCalander.RemindMeButtonClickedHandler(this.RemindMeButtonClicked);
            this.weekCalander.EventChanged += new Objects.Controls.CalanderBaseControl.EventChangedHandler(this.EventChanged);
            this.weekCalander.CalendarDataChanged += new Objects.Controls.CalanderBaseControl.CalendarDataChangedHandler(this.CalendarDataChanged);
            this.weekCalander.TasksMustBeAutoAdded += new Objects.Controls.CalanderBaseControl.AutoAddTasksHandler(this.AutoAddTasks);

            // MainForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 364);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.weekCalander);
            this.Controls.Add(this.MainmenuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MainmenuStrip;
            this.MinimumSize = new System.Drawing.Size(350, 350);
            this.Name = "MainForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MainForm";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.VisibleChanged += new System.EventHandler(this.MainForm_VisibleChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.MainmenuStrip.ResumeLayout(false);
            this.MainmenuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Init Stuff

        #region interaction with the window

        /// <summary>
        /// Runs once when the form loads. It restores the saved layout, then handles the activation
        /// and first-run dialogs, then the update check.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            Boolean doupdate = true;
            ActivateFullForm ActiveFullForm = null;
            VersionDecider VersionDecider = null;

            // Suspend event messages
            WindowsInteraction.SuspendDrawing(this);
            // Drawing is suspended around the layout restore so the window does not repaint at
            // each change of size or position.
            LayoutManager.LoadFormLayout("Premember", this);
            WindowsInteraction.ResumeDrawing(this);

            // If the activation dialog is not confirmed, the program falls back to the LIGHT run
            // type. The activation entry is shown either way, so activation can be tried again
            // from Help.
            if (RunTypeManager.ShowSerialInputForm)
            {
                ActiveFullForm = new ActivateFullForm(RunTypeManager);
                if (ActiveFullForm.ShowDialog() != DialogResult.OK)
                {
                    RunTypeManager.SetRunModus(RunTypes.LIGHT);
                }
                this.activateFullVersionToolStripMenuItem.Visible = true;
                this.SetTitle();
            }

            // The version decider may change the run type and the startup wizard works on the
            // configuration. Afterwards the calendar receives the configuration again, and the
            // title and the activation entry follow the run type as it stands after both dialogs.
            if (RunTypeManager.ShowVersionDeciderForm)
            {
                VersionDecider = new VersionDecider(RunTypeManager, MainObject);
                VersionDecider.ShowDialog();
                new StartupWizardForm(MainObject, RunTypeManager).ShowDialog();
                weekCalander.SetConfiguration(MainObject.Configuration);
                this.SetTitle();
                if (RunTypeManager.GetCurrentRunType() == RunTypes.STANDARD)
                {
                    activateFullVersionToolStripMenuItem.Visible = false;
                }
                else
                {
                    activateFullVersionToolStripMenuItem.Visible = true;
                }
            }

            // The update check runs only when the preference is not NEVER. With ASKFORPERMISSION
            // the user can decline; with any other preference the update starts without asking.
            if (MainObject.Configuration.Update.Preference != UpdatePreferences.NEVER && MainObject.UpdateManager.IsUpdateAvailable())
            {
                if (MainObject.Configuration.Update.Preference == UpdatePreferences.ASKFORPERMISSION)
                {
                    if (MessageBox.Show("There is a new version of this program available do you want to update the program ?", "Update",
                        MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        doupdate = false;
                    }
                }

                if (doupdate)
                {
                    // After the updater is launched, the core object is dropped and the flag is
                    // set; MainForm_Shown sees the flag and closes the window.
                    MainObject.UpdateManager.Update();
                    MainObject = null;
                    UpdaterIsRunning = true;
                }
            }
        }

        /// <summary>
        /// Minimizing sends the program to the tray: the main window and any visible week or month
        /// view are hidden, and a double-click on the tray icon brings them back.
        /// </summary>
        private void MainForm_Resize(object sender, EventArgs e)
        {

            if (WindowState == FormWindowState.Minimized)
            {
                this.Hide();
                if (MonthForm != null && MonthForm.Visible)
                {
                    MonthForm.Hide();
                }
                if (WeekForm != null && WeekForm.Visible)
                {
                    WeekForm.Hide();
                }
            }
        }

        /// <summary>
        /// Restores the main form and any week or month view that was created and not disposed.
        /// Setting WindowState last undoes the minimized state that caused the hide; until then the
        /// form still reports that state, so MainForm_Resize is detached and does not hide it again.
        /// </summary>
        private void TrayIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Resize -= new System.EventHandler(this.MainForm_Resize);
            Show();
            if (MonthForm != null && !MonthForm.IsDisposed)
            {
                MonthForm.Show();
            }
            if (WeekForm != null && !WeekForm.IsDisposed)
            {
                WeekForm.Show();
            }
            WindowState = FormWindowState.Normal;
            this.Resize += new System.EventHandler(this.MainForm_Resize);
        }

        #region ToolStripMenu

        #region trayIcon
        private void StartTask1_OnClick(object sender, EventArgs e)
        {
            StartTask1();
        }

        private void StartTask2_OnClick(object sender, EventArgs e)
        {
            StartTask2();
        }

        private void StartTask3_OnClick(object sender, EventArgs e)
        {
            StartTask3();
        }

        private void StopTask_OnClick(object sender, EventArgs e)
        {
            StopTask();
        }

        /// <summary>
        /// Rebuilds the tray menu from the configuration. Each used slot whose project and task
        /// category still exist adds a start entry followed by a stop entry, so start entries sit
        /// at even indices and stop entries at odd ones. trayiconitem holds the stop index of the
        /// next pair. Example: if slot 1 is unused and slots 2 and 3 are used, slot 2 gets entries
        /// 0 and 1 and slot 3 gets entries 2 and 3. A slot whose category no longer exists adds
        /// nothing.
        /// </summary>
        private void InitializeTrayIconMenu()
        {
            Int32 trayiconitem = 1;
            TaskCategory taskcategory1 = null, taskcategory2 = null, taskcategory3 = null;

            // Clearing first lets this method run again after a configuration change without
            // duplicating entries.
            TrayIconMenu.Items.Clear();

            if (MainObject.Configuration.TrayIcon.Item1Used)
            {
                if (MainObject.TM.DoesTaskCategoryExists(MainObject.Configuration.TrayIcon.Item1Project, MainObject.Configuration.TrayIcon.Item1CatTask))
                {
                    taskcategory1 = MainObject.TM.GetTaskCategory(MainObject.Configuration.TrayIcon.Item1Project,
                        MainObject.Configuration.TrayIcon.Item1CatTask);
                    TrayIconMenu.Items.Add("Start : " + taskcategory1.Name, null, StartTask1_OnClick);
                    TrayIconMenu.Items.Add("Stop  : " + taskcategory1.Name, null, StopTask_OnClick);

                    // The stop entry that was just added stays hidden until its task is started.
                    TrayIconMenu.Items[trayiconitem].Visible = false;
                    TrayIconStartItem1MenuItem = trayiconitem - 1;
                    TrayIconStopItem1MenuItem = trayiconitem;
                    trayiconitem = trayiconitem + 2;
                }
            }
            if (MainObject.Configuration.TrayIcon.Item2Used)
            {
                if (MainObject.TM.DoesTaskCategoryExists(MainObject.Configuration.TrayIcon.Item2Project, MainObject.Configuration.TrayIcon.Item2CatTask))
                {
                    taskcategory2 = MainObject.TM.GetTaskCategory(MainObject.Configuration.TrayIcon.Item2Project,
                        MainObject.Configuration.TrayIcon.Item2CatTask);
                    TrayIconMenu.Items.Add("Start : " + taskcategory2.Name, null, StartTask2_OnClick);
                    TrayIconMenu.Items.Add("Stop  : " + taskcategory2.Name, null, StopTask_OnClick);
                    TrayIconMenu.Items[trayiconitem].Visible = false;
                    TrayIconStartItem2MenuItem = trayiconitem - 1;
                    TrayIconStopItem2MenuItem = trayiconitem;
                    trayiconitem = trayiconitem + 2;
                }
            }
            if (MainObject.Configuration.TrayIcon.Item3Used)
            {
                if (MainObject.TM.DoesTaskCategoryExists(MainObject.Configuration.TrayIcon.Item3Project, MainObject.Configuration.TrayIcon.Item3CatTask))
                {
                    taskcategory3 = MainObject.TM.GetTaskCategory(MainObject.Configuration.TrayIcon.Item3Project,
                        MainObject.Configuration.TrayIcon.Item3CatTask);
                    TrayIconMenu.Items.Add("Start : " + taskcategory3.Name, null, StartTask3_OnClick);
                    TrayIconMenu.Items.Add("Stop  : " + taskcategory3.Name, null, StopTask_OnClick);
                    TrayIconStartItem3MenuItem = trayiconitem - 1;
                    TrayIconStopItem3MenuItem = trayiconitem;
                    TrayIconMenu.Items[trayiconitem].Visible = false;
                }
            }
        }

        /// <summary>
        /// Starts the slot-1 task and resets the menu: every start entry is shown and every stop
        /// entry is hidden, which relies on the even/odd layout from InitializeTrayIconMenu. It
        /// then swaps this slot's pair so that only its stop entry is visible. With slots at 0/1
        /// and 2/3, starting slot 1 leaves entries 1 and 2 visible.
        /// </summary>
        private void StartTask1()
        {
            MainObject.TM.StartTask(MainObject.Configuration.TrayIcon.Item1Project, MainObject.Configuration.TrayIcon.Item1CatTask);

            for (var i = 0; i < TrayIconMenu.Items.Count; i++)
            {
                if (i % 2 == 0)
                {
                    TrayIconMenu.Items[i].Visible = true;
                }
                else
                {
                    TrayIconMenu.Items[i].Visible = false;
                }
            }

            TrayIconMenu.Items[TrayIconStartItem1MenuItem].Visible = false;
            TrayIconMenu.Items[TrayIconStopItem1MenuItem].Visible = true;
        }

        /// <summary>
        /// Same steps as StartTask1, using slot 2's project, category and stored menu positions.
        /// </summary>
        private void StartTask2()
        {
            MainObject.TM.StartTask(MainObject.Configuration.TrayIcon.Item2Project, MainObject.Configuration.TrayIcon.Item2CatTask);

            for (var i = 0; i < TrayIconMenu.Items.Count; i++)
            {
                if (i % 2 == 0)
                {
                    TrayIconMenu.Items[i].Visible = true;
                }
                else
                {
                    TrayIconMenu.Items[i].Visible = false;
                }
            }

            TrayIconMenu.Items[TrayIconStartItem2MenuItem].Visible = false;
            TrayIconMenu.Items[TrayIconStopItem2MenuItem].Visible = true;
        }

        /// <summary>
        /// Same steps as StartTask1, using slot 3's project, category and stored menu positions.
        /// </summary>
        private void StartTask3()
        {
            MainObject.TM.StartTask(MainObject.Configuration.TrayIcon.Item3Project, MainObject.Configuration.TrayIcon.Item3CatTask);

            for (var i = 0; i < TrayIconMenu.Items.Count; i++)
            {
                if (i % 2 == 0)
                {
                    TrayIconMenu.Items[i].Visible = true;
                }
                else
                {
                    TrayIconMenu.Items[i].Visible = false;
                }
            }

            TrayIconMenu.Items[TrayIconStartItem3MenuItem].Visible = false;
            TrayIconMenu.Items[TrayIconStopItem3MenuItem].Visible = true;
        }

        /// <summary>
        /// Stops the running task and returns the menu to its idle state, with every start entry
        /// visible and every stop entry hidden. All stop entries share this handler, so it makes no
        /// difference which one was clicked.
        /// </summary>
        private void StopTask()
        {
            MainObject.TM.StopCurrentRunningTask();
            for (var i = 0; i < TrayIconMenu.Items.Count; i++)
            {
                if (i % 2 == 0)
                {
                    TrayIconMenu.Items[i].Visible = true;
                }
                else
                {
                    TrayIconMenu.Items[i].Visible = false;
                }
            }
        }
        #endregion trayIcon

        #region import
        /// <summary>
        /// Adds one Import sub-entry per import plugin and names each by its list index, so
        /// ImportMenuItem_Click can fetch the same plugin. Because changed is a constant false, the
        /// first Configuration sub-entry (import plugins) is always hidden.
        /// </summary>
        private void InitializeImportMenu()
        {
            Int32 i;
            ImportPluginBaseList list = null;
            ToolStripMenuItem dropDownItem, dropDownItemTemp, dropDownItemConfig;

            dropDownItem = null;
            dropDownItemConfig = null;
            dropDownItemTemp = null;

            const Boolean changed = false;

            list = MainObject.ImportPluginManager.GetPlugins();

            for (i = 0; i < list.Count; i++)
            {
                // Items[1] is the Import menu, by the order set in InitializeComponent.
                dropDownItemTemp = MainmenuStrip.Items[1] as ToolStripMenuItem;
                dropDownItem = dropDownItemTemp.DropDownItems.Add(list[i].DisplayTitle()) as ToolStripMenuItem;
                dropDownItem.Name = i.ToString();
                dropDownItem.Click += new EventHandler(this.ImportMenuItem_Click);
            }

            if (changed == false)
            {
                dropDownItemTemp = MainmenuStrip.Items[4] as ToolStripMenuItem;
                dropDownItemConfig = ((ToolStripMenuItem)dropDownItemTemp.DropDownItems[0]); 
                dropDownItemConfig.Visible = false;
            }
        }
        #endregion import

        #region export
        /// <summary>
        /// Adds one Export sub-entry per export plugin, named by its index plus 100. For each
        /// plugin that uses configuration, it also adds an entry under the second Configuration
        /// sub-entry, named by its index plus 300. Example: the plugin at index 2 becomes "102"
        /// and, if configurable, "302"; the click handlers subtract the same offsets. If no plugin
        /// is configurable, that Configuration sub-entry is hidden.
        /// </summary>
        private void InitializeExportMenu()
        {
            ToolStripMenuItem dropDownItem, dropDownItemConfig;
            Int32 i;
            ToolStripMenuItem dropDownItemTemp;
            ExportPluginBaseList list = null;
            dropDownItemTemp = null;

            Boolean changed = false;

            dropDownItem = null;

            list = MainObject.ExportPluginManager.GetPlugins();

            for (i = 0; i < list.Count; i++)
            {
                dropDownItemTemp = MainmenuStrip.Items[2] as ToolStripMenuItem;
                dropDownItem = dropDownItemTemp.DropDownItems.Add(list[i].DisplayTitle()) as ToolStripMenuItem;
                dropDownItem.Name = (i + 100).ToString();
                dropDownItem.Click += new EventHandler(this.ExportMenuItem_Click);

                if (list[i].IsConfigurationUsed())
                {
                    dropDownItemTemp = MainmenuStrip.Items[4] as ToolStripMenuItem;
                    dropDownItemConfig = ((ToolStripMenuItem)dropDownItemTemp.DropDownItems[1]);
                    dropDownItem = dropDownItemConfig.DropDownItems.Add(list[i].DisplayTitle()) as ToolStripMenuItem;
                    dropDownItem.Name = (i + 300).ToString();
                    dropDownItem.Click += new EventHandler(this.ExportConfigurationMenuItem_Click);
                    changed = true;
                }
            }

            if (changed == false)
            {
                dropDownItemTemp = MainmenuStrip.Items[4] as ToolStripMenuItem;
                dropDownItemConfig = ((ToolStripMenuItem)dropDownItemTemp.DropDownItems[1]);
                dropDownItemConfig.Visible = false;
            }
        }
        #endregion export

        #region configuration
        private void ConfigurationMenuItem_Click(object sender, EventArgs e)
        {
        }

        #endregion configuration

        #region general
        /// <summary>
        /// Closing goes through FormClosing, which saves the layout unless an update was launched.
        /// </summary>
        private void ExitMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion general

        #endregion ToolStripMenu

        #region WeekCalender

        //the day has to be passed as an argument, because at the time the button is clicked the object on the weekcalendar no longer exists.
        private void RemindMeButtonClicked(ValueType day)
        {
            // The reminder manager is set to the clicked day before the reminder form is built.
            // The main form is disabled while the reminder window is open, and MainForm_Activated
            // passes focus to that window. The reminder form receives this form and both views.
            MainObject.RemindMeManager.SetCurrentDateTime(day);
            this.RemindForm = new RemindMeForm(this, MonthForm, WeekForm, day, MainObject.TM, MainObject.RemindMeManager, MainObject.Configuration, MainObject.Text);
            this.Enabled = false;
            RemindForm.Show();
        }

        /// <summary>
        /// Shows the calendar's event text in the status strip; Refresh repaints the strip at once
        /// instead of waiting for the next paint.
        /// </summary>
        private void EventChanged(String Event)
        {
            toolStripStatusLabel.Text = Event;
            this.statusStrip.Refresh();
        }

        /// <summary>
        /// Forwards the changed task list to the week and month views, but only to those that are
        /// visible, passing null for the projects.
        /// </summary>
        private void CalendarDataChanged(TaskList tasklist)
        {
            if (WeekForm != null && WeekForm.Visible)
            {
                WeekForm.UpdateData(null, tasklist);
            }
            if (MonthForm != null && MonthForm.Visible)
            {
                MonthForm.UpdateData(null, tasklist);
            }
        }

        #endregion WeekCalender

        #region onClick

        #region help
        /// <summary>
        /// Opens a modal About box showing the program version reported by the update manager.
        /// </summary>
        private void AboutMenuItem_Click(object sender, EventArgs e)
        {
            AboutForm AboutForm = null;

            AboutForm = new AboutForm(MainObject.UpdateManager.GetMainProgramVersion());
            AboutForm.ShowDialog();
        }
        #endregion help

        #region view
        private void ViewMenuItem_Click(object sender, EventArgs e)
        {
        }
        #endregion view

        #region import
        /// <summary>
        /// Imports tasks from the plugin whose index is the clicked entry's name. The plugin first
        /// receives all projects and then returns its tasks. Each task is clipped to its start day,
        /// checked against occupied times and checked for validity, and it is added only if every
        /// step allows it. Any exception is shown in full, and tasks added before it stay added.
        /// </summary>
        private void ImportMenuItem_Click(object sender, EventArgs e)
        {
            Task task, taskNearestEarlier;
            TaskForm NewTask = null;
            Task taskNearestLater;
            TaskList ImportTasks = null;
            Int32 i;
            Boolean Update = true;
            String TitleOccupant = null, TimeOccupant = null;
            ToolStripMenuItem tsmi = null;
            String OverwriteText = null;
            tsmi = sender as ToolStripMenuItem;

            OverwriteText = "";
            TitleOccupant = "";
            TimeOccupant = "";

            try
            {
                MainObject.ImportPluginManager.GetPlugin(Convert.ToInt32(tsmi.Name)).Set(MainObject.TM.GetAllProjects());
                ImportTasks = MainObject.ImportPluginManager.GetPlugin(Convert.ToInt32(tsmi.Name)).ImportTasks();
                if (ImportTasks != null && ImportTasks.Count > 0)
                {
                    for (i = 0; i < ImportTasks.Count; i++)
                    {
                        task = ImportTasks[i];
                        Update = true;

                        // A task whose end falls on another day is cut to end at 24:00 of its
                        // start day. Example: 22:00 on the 5th to 02:00 on the 6th becomes 22:00
                        // to 24:00 on the 5th.
                        if (task.StartDateTime.Day != task.EndDateTime.Day)
                        {
                            task.EndDateTime = task.StartDateTime.Clone() as PrememberDateTime;
                            task.EndDateTime.Hour = 24;
                            task.EndDateTime.Minute = 0;
                        }

                        // If the start or end time hits an existing task, the user is asked
                        // whether to replace it. The task found at the start time takes precedence
                        // for both the message and the deletion. Answering No skips this imported
                        // task.
                        if (MainObject.TM.GetTaskAtTime(task.StartDateTime) != null || MainObject.TM.GetTaskAtTime(task.EndDateTime) != null)
                        {
                            if (MainObject.TM.GetTaskAtTime(task.StartDateTime) != null)
                            {

                                TitleOccupant = MainObject.TM.GetTaskAtTime(task.StartDateTime).Title;
                                TimeOccupant = MainObject.TM.GetTaskAtTime(task.StartDateTime).StartDateTime.ToString(MainObject.Configuration.DateNotation, MainObject.Configuration.Timenotation);
                            }
                            else
                            {
                                if (MainObject.TM.GetTaskAtTime(task.EndDateTime) != null)
                                {
                                    TitleOccupant = MainObject.TM.GetTaskAtTime(task.EndDateTime).Title;

                                }
                                TimeOccupant = MainObject.TM.GetTaskAtTime(task.EndDateTime).StartDateTime.ToString(MainObject.Configuration.DateNotation, MainObject.Configuration.Timenotation);
                            }

                            OverwriteText = "There is already a task with the name: " + TitleOccupant + " at " + TimeOccupant + 
                                ".\nDo you want to overwrite it with the task in outlook with the name :" + task.Title + " ?";
                            if (MessageBox.Show(OverwriteText, "Task position occupied", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)
                                == DialogResult.Yes)
                            {
                                if (MainObject.TM.GetTaskAtTime(task.StartDateTime) != null)
                                {
                                    MainObject.TM.DeleteTask(MainObject.TM.GetTaskAtTime(task.StartDateTime).id);
                                }
                                else if (MainObject.TM.GetTaskAtTime(task.EndDateTime) != null)
                                {
                                    MainObject.TM.DeleteTask(MainObject.TM.GetTaskAtTime(task.EndDateTime).id);
                                }
                            }
                            else
                            {
                                Update = false;
                            }
                        }

                        // If the task manager rejects the task, a TaskForm opens with the free gap
                        // as bounds. The gap runs from the end of the nearest earlier task (or the
                        // configured first hour) to the start of the nearest later task (or the
                        // configured last hour). Cancelling the dialog skips the task.
                        if (Update && !MainObject.TM.IsValidTask(task))
                        {
                            taskNearestLater = MainObject.TM.GetNearestLaterTask(task.StartDateTime);
                            taskNearestEarlier = MainObject.TM.GetNearestEarlierTask(task.StartDateTime);

                            if (taskNearestLater == null)
                            {
                                if (taskNearestEarlier == null)
                                {
                                    NewTask = new TaskForm(MainObject.Configuration.Timenotation, task, MainObject.TM,
                                        new PrememberDateTime(2008, 1, 1, MainObject.Configuration.Calander.MinHour, 0),
                                        new PrememberDateTime(2008, 1, 1, MainObject.Configuration.Calander.MaxHour, 0));
                                }
                                else
                                {
                                    NewTask = new TaskForm(MainObject.Configuration.Timenotation, task, MainObject.TM, taskNearestEarlier.EndDateTime, 
                                        new PrememberDateTime(2008, 1, 1, MainObject.Configuration.Calander.MaxHour, 0));
                                }
                            }
                            else
                            {
                                if (taskNearestEarlier == null)
                                {
                                    NewTask = new TaskForm(MainObject.Configuration.Timenotation, task, MainObject.TM, new PrememberDateTime(2008, 1, 1, MainObject.Configuration.Calander.MinHour, 0),
                                        taskNearestLater.StartDateTime);
                                }
                                else
                                {
                                    NewTask = new TaskForm(MainObject.Configuration.Timenotation, task, MainObject.TM, taskNearestEarlier.EndDateTime, taskNearestLater.StartDateTime);
                                }
                            }

                            if (NewTask.ShowDialog() != DialogResult.OK)
                            {
                                Update = false;
                            }
                        }

                        if (Update)
                        {
                            MainObject.TM.AddTask(task);
                        }
                    }

                    // after the tasks are appended we need to refresh the calendar to show them.
                    this.weekCalander.Refresh();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }
        }
        #endregion import

        #region export
        /// <summary>
        /// Gives the plugin at the entry name minus 100 all projects, all tasks, the configured
        /// time notation and the week-year date notation, then runs its export; errors are shown in
        /// full.
        /// </summary>
        private void ExportMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = null;

            try
            {
                tsmi = sender as ToolStripMenuItem;
                MainObject.ExportPluginManager.GetPlugin(Convert.ToInt32(tsmi.Name) - 100).Set(
                    MainObject.TM.GetAllProjects(), MainObject.TM.GetAllTasks(), MainObject.Configuration.Timenotation, DateNotation.WEEKYEAR);
                MainObject.ExportPluginManager.GetPlugin(Convert.ToInt32(tsmi.Name) - 100).ExportTasks();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Same lookup with an offset of 300 for entries under the export plugin configuration
        /// menu. The plugin gets the same data before it shows its settings, and exceptions
        /// propagate from this handler.
        /// </summary>
        private void ExportConfigurationMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = null;

            tsmi = sender as ToolStripMenuItem;
            MainObject.ExportPluginManager.GetPlugin(Convert.ToInt32(tsmi.Name) - 300).Set(
                MainObject.TM.GetAllProjects(), MainObject.TM.GetAllTasks(), MainObject.Configuration.Timenotation, DateNotation.WEEKYEAR);
            MainObject.ExportPluginManager.GetPlugin(Convert.ToInt32(tsmi.Name) - 300).ShowConfiguration();
        }
        #endregion export

        #region configuration
        /// <summary>
        /// Any running task is stopped before the configuration dialog opens, whether or not the
        /// dialog is confirmed. On OK, the new settings are copied in, saved together with the
        /// screenshot filter list, and applied to the tray menu, the calendar and any views already
        /// created. Visible views reload the projects in either case.
        /// </summary>
        private void generalToolStripMenuItem_Click(object sender, EventArgs e)
        {

            ConfigurationForm ConfigurationForm = null;
            ConfigurationForm = new ConfigurationForm(RunTypeManager, MainObject.Configuration, MainObject.RemindMeManager.GetScreenShotFilters(), MainObject.TM,
                MainObject.RemindMeManager, MainObject.Text);
            MainObject.TM.StopCurrentRunningTask();

            if (ConfigurationForm.ShowDialog() == DialogResult.OK)
            {
                MainObject.Configuration.Set(ConfigurationForm.Configuration);
                MainObject.RemindMeManager.SetScreenShotFilterList(ConfigurationForm.ScreenShotDisplayFilterList);

                // Rebuilding the tray menu picks up changed slots and leaves every stop entry
                // hidden, which matches the task stopped above.
                this.InitializeTrayIconMenu();
                MainObject.SaveConfiguration();
                MainObject.RemindMeManager.SaveScreenShotDisplayFilterListFileName();
                weekCalander.SetConfiguration(MainObject.Configuration);
                if (WeekForm != null)
                {
                    WeekForm.SetStartEndHour(MainObject.Configuration.Calander.MinHour, MainObject.Configuration.Calander.MaxHour);
                    WeekForm.SetTimeNotation(MainObject.Configuration.Timenotation);
                }
                if (MonthForm != null)
                {
                    MonthForm.SetTimeNotation(MainObject.Configuration.Timenotation);
                    // Work hours count both ends: MinHour 8 and MaxHour 17 give 17 - 8 + 1 = 10.
                    MonthForm.SetWorkHours(MainObject.Configuration.Calander.MaxHour - MainObject.Configuration.Calander.MinHour + 1);
                }
                weekCalander.Refresh();
            }

            if (WeekForm != null && WeekForm.Visible)
            {
                WeekForm.UpdateData(MainObject.TM.GetAllProjects(), null);
            }
            if (MonthForm != null && MonthForm.Visible)
            {
                MonthForm.UpdateData(MainObject.TM.GetAllProjects(), null);
            }
        }
        #endregion configuration

        #region general

        /// <summary>
        /// The layout is saved on every close except after an update was launched.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!UpdaterIsRunning)
            {
                LayoutManager.SaveFormLayout("Premember", this);
            }
        }

        /// <summary>
        /// Closes immediately after the first show when Load launched an update.
        /// </summary>
        private void MainForm_Shown(object sender, System.EventArgs e)
        {

            if (UpdaterIsRunning)
            {
                Close();
            }
        }

        /// <summary>
        /// Manual update check from Help. Unlike the startup check, it ignores the update
        /// preference and always asks. Confirming launches the updater, disposes and drops the core
        /// object, sets the flag and closes the form, and FormClosing then skips the layout save.
        /// </summary>
        private void UpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Boolean doupdate = true;

            if (MainObject.UpdateManager.IsUpdateAvailable())
            {
                if (MessageBox.Show("There is a new version of this program available do you want to update the program ?", "Update",
                    MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    doupdate = false;
                }

                if (doupdate)
                {
                    MainObject.UpdateManager.Update();
                    if (MainObject != null)
                    {
                        MainObject.Dispose();
                    }

                    MainObject = null;
                    UpdaterIsRunning = true;
                    Close();
                }
            }
            else
            {
                MessageBox.Show("There is no Update available.", "Update", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// The activation entry is hidden only on OK. The title is refreshed either way, since the
        /// dialog works on the shared RunTypeManager.
        /// </summary>
        private void activateFullVersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ActivateFullForm ActivateFullForm = null;

            ActivateFullForm = new ActivateFullForm(RunTypeManager);

            if (ActivateFullForm.ShowDialog() == DialogResult.OK)
            {
                activateFullVersionToolStripMenuItem.Visible = false;
            }

            this.SetTitle();
        }

        #endregion general

        /// <summary>
        /// Creates the month view once and reuses it afterwards. It is built with the daily
        /// work-hour count, the time notation, all projects and tasks, and the calendar's first
        /// shown day. If creating, checking or showing it throws, a new view is built from the
        /// current data and shown.
        /// </summary>
        private void monthToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (MonthForm == null)
                {
                    MonthForm = new MonthViewForm(MainObject.Configuration.Calander.MaxHour - MainObject.Configuration.Calander.MinHour + 1,
                        MainObject.Configuration.Timenotation, MainObject.TM.GetAllProjects(), MainObject.TM.GetAllTasks(), this.weekCalander.GetFirstDayOfWeek());
                }
                if (!MonthForm.Visible)
                {
                    MonthForm.Show();
                }
            }
            catch (Exception)
            {
                MonthForm = new MonthViewForm(MainObject.Configuration.Calander.MaxHour - MainObject.Configuration.Calander.MinHour + 1,
               MainObject.Configuration.Timenotation, MainObject.TM.GetAllProjects(), MainObject.TM.GetAllTasks(), this.weekCalander.GetFirstDayOfWeek());
                MonthForm.Show();
            }
        }

        /// <summary>
        /// Opens a new modal overview window on the task manager each time.
        /// </summary>
        private void classicToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OverviewForm OverviewForm = null;
            #region ShowMainWindow

            OverviewForm = new OverviewForm(MainObject.TM);
            OverviewForm.ShowDialog();

            #endregion
        }

        /// <summary>
        /// Same create-once-and-reuse pattern as the month view, passing the configured first and
        /// last hours instead of a work-hour count.
        /// </summary>
        private void weekToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (WeekForm == null)
                {
                    WeekForm = new WeekViewForm(MainObject.Configuration.Timenotation, MainObject.TM.GetAllProjects(), MainObject.TM.GetAllTasks(), 
                        this.weekCalander.GetFirstDayOfWeek(), MainObject.Configuration.Calander.MinHour, MainObject.Configuration.Calander.MaxHour);
                }
                if (!WeekForm.Visible)
                {
                    WeekForm.Show();
                }
            }
            catch (Exception)
            {
                WeekForm = new WeekViewForm(MainObject.Configuration.Timenotation, MainObject.TM.GetAllProjects(), MainObject.TM.GetAllTasks(), 
                        this.weekCalander.GetFirstDayOfWeek(), MainObject.Configuration.Calander.MinHour, MainObject.Configuration.Calander.MaxHour);
                WeekForm.Show();
            }
        }

        private void MainForm_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// While a reminder window has disabled this form, activating the main window moves focus
        /// to the reminder window.
        /// </summary>
        private void MainForm_Activated(object sender, EventArgs e)
        {
            if (!Enabled)
            {
                RemindForm.Focus();
            }
        }

        /// <summary>
        /// When disposing is true, the private Dispose releases the tray icon, the container and
        /// the core object first, and base.Dispose still runs in finally if that throws. Otherwise
        /// only the base class cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    Dispose();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
        #endregion onClick
        #endregion interaction with the window
    }
}
