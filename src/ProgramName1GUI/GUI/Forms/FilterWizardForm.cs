using System;
using System.Windows.Forms;
using CompanyName1.ProgramName1.Objects.Configuration;
using CompanyName1.ProgramName1.Objects.DataStructures;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;
using CompanyName1.ProgramName1.Objects.RemindMe;

namespace ProgramName1GUI.GUI.Forms
{
    /// <summary>
    /// Builds a screenshot display filter step by step: name, title, event, colour.
    /// </summary>
    public class FilterWizardForm : Form
    {
        private static readonly string[] Questions = {
            "Step 1 of 4: give the filter a name.",
            "Step 2 of 4: the text the window title must contain (empty: every title).",
            "Step 3 of 4: the event that took the screenshot.",
            "Step 4 of 4: the colour in which matching screenshots are shown." };

        private int Step;

        public FilterWizardForm(RemindMeManager RemindMeManager, RemindMeConfiguration Configuration)
        {
            InitializeComponent();
            if (Configuration.AdvancedTitleSelection)
            {
                this.TitlecomboBox.Items.AddRange(RemindMeManager.GetTitles().ToArray());
            }
            foreach (RemindMeEvents RemindMeEvent in Enum.GetValues(typeof(RemindMeEvents)))
            {
                this.EventcomboBox.Items.Add(RemindMeEvent);
            }
            this.EventcomboBox.SelectedIndex = 0;
            this.ShowStep();
        }

        public RemindMeScreenShotDisplayFilter GetScreenShotDisplayFilter()
        {
            RemindMeScreenShotDisplayFilter ScreenShotDisplayFilter = new RemindMeScreenShotDisplayFilter();

            ScreenShotDisplayFilter.Name = this.NametextBox.Text.Trim();
            ScreenShotDisplayFilter.Title = this.TitlecomboBox.Text;
            ScreenShotDisplayFilter.RemindMeEvent = (RemindMeEvents)this.EventcomboBox.SelectedItem;
            ScreenShotDisplayFilter.Color = new PrememberColor(this.Colorbutton.BackColor);
            return ScreenShotDisplayFilter;
        }

        private void ShowStep()
        {
            this.Questionlabel.Text = Questions[this.Step];
            this.NametextBox.Visible = this.Step == 0;
            this.TitlecomboBox.Visible = this.Step == 1;
            this.EventcomboBox.Visible = this.Step == 2;
            this.Colorbutton.Visible = this.Step == 3;
            this.Backbutton.Enabled = this.Step > 0;
            this.Nextbutton.Enabled = this.Step < Questions.Length - 1;
            this.Finishbutton.Enabled = this.Step == Questions.Length - 1;
        }

        private void Backbutton_Click(object sender, EventArgs e)
        {
            this.Step--;
            this.ShowStep();
        }

        private void Nextbutton_Click(object sender, EventArgs e)
        {
            if (this.Step == 0 && this.NametextBox.Text.Trim() == "")
            {
                MessageBox.Show("Please enter a name.");
                return;
            }
            this.Step++;
            this.ShowStep();
        }

        #region Generated

        private void InitializeComponent()
        {
            this.Questionlabel = new System.Windows.Forms.Label();
            this.NametextBox = new System.Windows.Forms.TextBox();
            this.TitlecomboBox = new System.Windows.Forms.ComboBox();
            this.EventcomboBox = new System.Windows.Forms.ComboBox();
            this.Colorbutton = new System.Windows.Forms.Button();
            this.Backbutton = new System.Windows.Forms.Button();
            this.Nextbutton = new System.Windows.Forms.Button();
            this.Finishbutton = new System.Windows.Forms.Button();
            this.Cancelbutton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Questionlabel
            // 
            this.Questionlabel.Location = new System.Drawing.Point(12, 12);
            this.Questionlabel.Name = "Questionlabel";
            this.Questionlabel.Size = new System.Drawing.Size(318, 30);
            this.Questionlabel.TabIndex = 0;
            // 
            // NametextBox
            // 
            this.NametextBox.Location = new System.Drawing.Point(15, 50);
            this.NametextBox.Name = "NametextBox";
            this.NametextBox.Size = new System.Drawing.Size(315, 20);
            this.NametextBox.TabIndex = 1;
            // 
            // TitlecomboBox
            // 
            this.TitlecomboBox.Location = new System.Drawing.Point(15, 50);
            this.TitlecomboBox.Name = "TitlecomboBox";
            this.TitlecomboBox.Size = new System.Drawing.Size(315, 21);
            this.TitlecomboBox.TabIndex = 2;
            // 
            // EventcomboBox
            // 
            this.EventcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EventcomboBox.Location = new System.Drawing.Point(15, 50);
            this.EventcomboBox.Name = "EventcomboBox";
            this.EventcomboBox.Size = new System.Drawing.Size(150, 21);
            this.EventcomboBox.TabIndex = 3;
            // 
            // Colorbutton
            // 
            this.Colorbutton.BackColor = System.Drawing.Color.LightGreen;
            this.Colorbutton.Location = new System.Drawing.Point(15, 50);
            this.Colorbutton.Name = "Colorbutton";
            this.Colorbutton.Size = new System.Drawing.Size(75, 23);
            this.Colorbutton.TabIndex = 4;
            this.Colorbutton.Click += new System.EventHandler(ColorButton.Click);
            // 
            // Backbutton
            // 
            this.Backbutton.Location = new System.Drawing.Point(12, 90);
            this.Backbutton.Name = "Backbutton";
            this.Backbutton.Size = new System.Drawing.Size(75, 23);
            this.Backbutton.TabIndex = 5;
            this.Backbutton.Text = "< Back";
            this.Backbutton.UseVisualStyleBackColor = true;
            this.Backbutton.Click += new System.EventHandler(this.Backbutton_Click);
            // 
            // Nextbutton
            // 
            this.Nextbutton.Location = new System.Drawing.Point(93, 90);
            this.Nextbutton.Name = "Nextbutton";
            this.Nextbutton.Size = new System.Drawing.Size(75, 23);
            this.Nextbutton.TabIndex = 6;
            this.Nextbutton.Text = "Next >";
            this.Nextbutton.UseVisualStyleBackColor = true;
            this.Nextbutton.Click += new System.EventHandler(this.Nextbutton_Click);
            // 
            // Finishbutton
            // 
            this.Finishbutton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Finishbutton.Location = new System.Drawing.Point(174, 90);
            this.Finishbutton.Name = "Finishbutton";
            this.Finishbutton.Size = new System.Drawing.Size(75, 23);
            this.Finishbutton.TabIndex = 7;
            this.Finishbutton.Text = "Finish";
            this.Finishbutton.UseVisualStyleBackColor = true;
            // 
            // Cancelbutton
            // 
            this.Cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancelbutton.Location = new System.Drawing.Point(255, 90);
            this.Cancelbutton.Name = "Cancelbutton";
            this.Cancelbutton.Size = new System.Drawing.Size(75, 23);
            this.Cancelbutton.TabIndex = 8;
            this.Cancelbutton.Text = "Cancel";
            this.Cancelbutton.UseVisualStyleBackColor = true;
            // 
            // FilterWizardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancelbutton;
            this.ClientSize = new System.Drawing.Size(342, 125);
            this.Controls.Add(this.Questionlabel);
            this.Controls.Add(this.NametextBox);
            this.Controls.Add(this.TitlecomboBox);
            this.Controls.Add(this.EventcomboBox);
            this.Controls.Add(this.Colorbutton);
            this.Controls.Add(this.Backbutton);
            this.Controls.Add(this.Nextbutton);
            this.Controls.Add(this.Finishbutton);
            this.Controls.Add(this.Cancelbutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FilterWizardForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Filter wizard";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Generated

        private Label Questionlabel;
        private TextBox NametextBox;
        private ComboBox TitlecomboBox;
        private ComboBox EventcomboBox;
        private Button Colorbutton;
        private Button Backbutton;
        private Button Nextbutton;
        private Button Finishbutton;
        private Button Cancelbutton;
    }
}
