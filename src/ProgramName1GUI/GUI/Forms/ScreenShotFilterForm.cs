using System;
using System.Windows.Forms;
using CompanyName1.ProgramName1.Objects.Configuration;
using CompanyName1.ProgramName1.Objects.DataStructures;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;
using CompanyName1.ProgramName1.Objects.RemindMe;
using CompanyName1.ProgramName1.Objects.Text;
using CompanyName1.ProgramName1.Objects.Text.FormsAndControls;

namespace ProgramName1GUI.GUI.Forms
{
    /// <summary>
    /// Edits a screenshot display filter: its name, the title it looks for (typed, or picked from
    /// the titles seen when the advanced title selection is on), its event and its colour.
    /// </summary>
    public class ScreenShotFilterForm : Form
    {
        public RemindMeScreenShotDisplayFilter ScreenShotDisplayFilter;

        public ScreenShotFilterForm(RemindMeManager RemindMeManager, RemindMeScreenShotDisplayFilter ScreenShotDisplayFilter, Text Text, RemindMeConfiguration Configuration)
        {
            InitializeComponent();
            this.ScreenShotDisplayFilter = ScreenShotDisplayFilter;
            this.Titlelabel.Text = Text.GetText(typeof(ScreenShotFilter), ScreenShotFilter.title);
            this.Eventlabel.Text = Text.GetText(ScreenShotFilter.remindmeevent);
            this.Colorlabel.Text = Text.GetText(ScreenShotFilter.color);
            this.Okbutton.Text = Text.GetText(typeof(General), General.ok);
            this.Cancelbutton.Text = Text.GetText(General.cancel);
            if (Configuration.AdvancedTitleSelection)
            {
                this.TitlecomboBox.Items.AddRange(RemindMeManager.GetTitles().ToArray());
            }
            foreach (RemindMeEvents RemindMeEvent in Enum.GetValues(typeof(RemindMeEvents)))
            {
                this.EventcomboBox.Items.Add(RemindMeEvent);
            }
            this.NametextBox.Text = ScreenShotDisplayFilter.Name;
            this.TitlecomboBox.Text = ScreenShotDisplayFilter.Title;
            this.EventcomboBox.SelectedItem = ScreenShotDisplayFilter.RemindMeEvent;
            this.Colorbutton.BackColor = ScreenShotDisplayFilter.Color.GetColor();
        }

        private void Okbutton_Click(object sender, EventArgs e)
        {
            if (this.NametextBox.Text.Trim() == "")
            {
                MessageBox.Show("Please enter a name.");
                return;
            }
            this.ScreenShotDisplayFilter.Name = this.NametextBox.Text.Trim();
            this.ScreenShotDisplayFilter.Title = this.TitlecomboBox.Text;
            this.ScreenShotDisplayFilter.RemindMeEvent = (RemindMeEvents)this.EventcomboBox.SelectedItem;
            this.ScreenShotDisplayFilter.Color = new PrememberColor(this.Colorbutton.BackColor);
            this.DialogResult = DialogResult.OK;
        }

        #region Generated

        private void InitializeComponent()
        {
            this.Namelabel = new System.Windows.Forms.Label();
            this.NametextBox = new System.Windows.Forms.TextBox();
            this.Titlelabel = new System.Windows.Forms.Label();
            this.TitlecomboBox = new System.Windows.Forms.ComboBox();
            this.Eventlabel = new System.Windows.Forms.Label();
            this.EventcomboBox = new System.Windows.Forms.ComboBox();
            this.Colorlabel = new System.Windows.Forms.Label();
            this.Colorbutton = new System.Windows.Forms.Button();
            this.Okbutton = new System.Windows.Forms.Button();
            this.Cancelbutton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Namelabel
            // 
            this.Namelabel.AutoSize = true;
            this.Namelabel.Location = new System.Drawing.Point(12, 15);
            this.Namelabel.Name = "Namelabel";
            this.Namelabel.Size = new System.Drawing.Size(35, 13);
            this.Namelabel.TabIndex = 0;
            this.Namelabel.Text = "Name";
            // 
            // NametextBox
            // 
            this.NametextBox.Location = new System.Drawing.Point(80, 12);
            this.NametextBox.Name = "NametextBox";
            this.NametextBox.Size = new System.Drawing.Size(250, 20);
            this.NametextBox.TabIndex = 1;
            // 
            // Titlelabel
            // 
            this.Titlelabel.AutoSize = true;
            this.Titlelabel.Location = new System.Drawing.Point(12, 44);
            this.Titlelabel.Name = "Titlelabel";
            this.Titlelabel.Size = new System.Drawing.Size(27, 13);
            this.Titlelabel.TabIndex = 2;
            // 
            // TitlecomboBox
            // 
            this.TitlecomboBox.Location = new System.Drawing.Point(80, 41);
            this.TitlecomboBox.Name = "TitlecomboBox";
            this.TitlecomboBox.Size = new System.Drawing.Size(250, 21);
            this.TitlecomboBox.TabIndex = 3;
            // 
            // Eventlabel
            // 
            this.Eventlabel.AutoSize = true;
            this.Eventlabel.Location = new System.Drawing.Point(12, 73);
            this.Eventlabel.Name = "Eventlabel";
            this.Eventlabel.Size = new System.Drawing.Size(35, 13);
            this.Eventlabel.TabIndex = 4;
            // 
            // EventcomboBox
            // 
            this.EventcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EventcomboBox.Location = new System.Drawing.Point(80, 70);
            this.EventcomboBox.Name = "EventcomboBox";
            this.EventcomboBox.Size = new System.Drawing.Size(150, 21);
            this.EventcomboBox.TabIndex = 5;
            // 
            // Colorlabel
            // 
            this.Colorlabel.AutoSize = true;
            this.Colorlabel.Location = new System.Drawing.Point(12, 104);
            this.Colorlabel.Name = "Colorlabel";
            this.Colorlabel.Size = new System.Drawing.Size(31, 13);
            this.Colorlabel.TabIndex = 6;
            // 
            // Colorbutton
            // 
            this.Colorbutton.Location = new System.Drawing.Point(80, 99);
            this.Colorbutton.Name = "Colorbutton";
            this.Colorbutton.Size = new System.Drawing.Size(75, 23);
            this.Colorbutton.TabIndex = 7;
            this.Colorbutton.Click += new System.EventHandler(ColorButton.Click);
            // 
            // Okbutton
            // 
            this.Okbutton.Location = new System.Drawing.Point(174, 134);
            this.Okbutton.Name = "Okbutton";
            this.Okbutton.Size = new System.Drawing.Size(75, 23);
            this.Okbutton.TabIndex = 8;
            this.Okbutton.UseVisualStyleBackColor = true;
            this.Okbutton.Click += new System.EventHandler(this.Okbutton_Click);
            // 
            // Cancelbutton
            // 
            this.Cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancelbutton.Location = new System.Drawing.Point(255, 134);
            this.Cancelbutton.Name = "Cancelbutton";
            this.Cancelbutton.Size = new System.Drawing.Size(75, 23);
            this.Cancelbutton.TabIndex = 9;
            this.Cancelbutton.UseVisualStyleBackColor = true;
            // 
            // ScreenShotFilterForm
            // 
            this.AcceptButton = this.Okbutton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancelbutton;
            this.ClientSize = new System.Drawing.Size(342, 169);
            this.Controls.Add(this.Namelabel);
            this.Controls.Add(this.NametextBox);
            this.Controls.Add(this.Titlelabel);
            this.Controls.Add(this.TitlecomboBox);
            this.Controls.Add(this.Eventlabel);
            this.Controls.Add(this.EventcomboBox);
            this.Controls.Add(this.Colorlabel);
            this.Controls.Add(this.Colorbutton);
            this.Controls.Add(this.Okbutton);
            this.Controls.Add(this.Cancelbutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScreenShotFilterForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Screenshot display filter";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Generated

        private Label Namelabel;
        private TextBox NametextBox;
        private Label Titlelabel;
        private ComboBox TitlecomboBox;
        private Label Eventlabel;
        private ComboBox EventcomboBox;
        private Label Colorlabel;
        private Button Colorbutton;
        private Button Okbutton;
        private Button Cancelbutton;
    }
}
