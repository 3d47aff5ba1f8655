using System;
using System.Windows.Forms;
using CompanyName1.ProgramName1.Objects;
using CompanyName1.ProgramName1.Objects.Configuration;

namespace ProgramName1GUI
{
    /// <summary>
    /// The first-start wizard: shows the pages of the StartupWizardManager with Back, Next and
    /// Finish; Finish puts the configuration built into the main object's and saves it.
    /// </summary>
    public class StartupWizardForm : Form
    {
        private Main MainObject;
        private StartupWizardManager WizardManager;

        /// <summary>
        /// The manager is built from the main object's reminder manager and task manager, and the
        /// first page is shown before the form is displayed.
        /// </summary>
        public StartupWizardForm(Main MainObject, RunTypeManager RunTypeManager)
        {
            InitializeComponent();
            this.MainObject = MainObject;
            this.WizardManager = new StartupWizardManager(MainObject.RemindMeManager, MainObject.TM, RunTypeManager);
            this.ShowPage(this.WizardManager.CurrentPage());
        }

        /// <summary>
        /// The panel holds only the current page. Next and Finish are never enabled together, so
        /// Finish is reachable only from the last page.
        /// </summary>
        private void ShowPage(StartupWizardBaseControl page)
        {
            this.Pagepanel.Controls.Clear();
            this.Pagepanel.Controls.Add(page);
            this.Backbutton.Enabled = !this.WizardManager.IsFirstPage();
            this.Nextbutton.Enabled = !this.WizardManager.IsLastPage();
            this.Finishbutton.Enabled = this.WizardManager.IsLastPage();
        }

        private void Backbutton_Click(object sender, EventArgs e)
        {
            this.ShowPage(this.WizardManager.Previous());
        }

        private void Nextbutton_Click(object sender, EventArgs e)
        {
            this.ShowPage(this.WizardManager.Next());
        }

        /// <summary>
        /// Refuses a start hour that is not before the end hour and keeps the wizard open. The result is
        /// set here, not on the button, because Mono closes a dialog once its button sets a result.
        /// </summary>
        private void Finishbutton_Click(object sender, EventArgs e)
        {
            // Only the current page is asked for the configuration. The wizard test expects it to
            // carry the notation chosen on an earlier page as well.
            MainConfiguration Configuration = this.WizardManager.CurrentPage().GetConfiguration();

            // Equal hours are refused too, so 18:00 to 18:00 keeps the wizard open.
            if (Configuration.Calander.MinHour >= Configuration.Calander.MaxHour)
            {
                MessageBox.Show("The start hour must be before the end hour.");
                return;
            }
            // The configuration is copied into the main object's configuration and then written
            // out. Without the save, the choices would not survive a restart.
            this.MainObject.Configuration.Set(Configuration);
            this.MainObject.SaveConfiguration();
            this.DialogResult = DialogResult.OK;
        }

        #region Generated

        private void InitializeComponent()
        {
            this.Pagepanel = new System.Windows.Forms.Panel();
            this.Backbutton = new System.Windows.Forms.Button();
            this.Nextbutton = new System.Windows.Forms.Button();
            this.Finishbutton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Pagepanel
            // 
            this.Pagepanel.Location = new System.Drawing.Point(0, 0);
            this.Pagepanel.Name = "Pagepanel";
            this.Pagepanel.Size = new System.Drawing.Size(448, 525);
            this.Pagepanel.TabIndex = 0;
            // 
            // Backbutton
            // 
            this.Backbutton.Location = new System.Drawing.Point(199, 531);
            this.Backbutton.Name = "Backbutton";
            this.Backbutton.Size = new System.Drawing.Size(75, 23);
            this.Backbutton.TabIndex = 1;
            this.Backbutton.Text = "< Back";
            this.Backbutton.UseVisualStyleBackColor = true;
            this.Backbutton.Click += new System.EventHandler(this.Backbutton_Click);
            // 
            // Nextbutton
            // 
            this.Nextbutton.Location = new System.Drawing.Point(280, 531);
            this.Nextbutton.Name = "Nextbutton";
            this.Nextbutton.Size = new System.Drawing.Size(75, 23);
            this.Nextbutton.TabIndex = 2;
            this.Nextbutton.Text = "Next >";
            this.Nextbutton.UseVisualStyleBackColor = true;
            this.Nextbutton.Click += new System.EventHandler(this.Nextbutton_Click);
            // 
            // Finishbutton
            // 
            this.Finishbutton.Location = new System.Drawing.Point(361, 531);
            this.Finishbutton.Name = "Finishbutton";
            this.Finishbutton.Size = new System.Drawing.Size(75, 23);
            this.Finishbutton.TabIndex = 3;
            this.Finishbutton.Text = "Finish";
            this.Finishbutton.UseVisualStyleBackColor = true;
            this.Finishbutton.Click += new System.EventHandler(this.Finishbutton_Click);
            // 
            // StartupWizardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 562);
            this.Controls.Add(this.Pagepanel);
            this.Controls.Add(this.Backbutton);
            this.Controls.Add(this.Nextbutton);
            this.Controls.Add(this.Finishbutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StartupWizardForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "First start";
            this.ResumeLayout(false);

        }
        #endregion Generated

        private Panel Pagepanel;
        private Button Backbutton;
        private Button Nextbutton;
        private Button Finishbutton;
    }
}
