/*
 * Shows the running product version, split into version and build, and lets the user choose a UI
 * language from the neutral cultures the program supports. Loading fills the language list, and
 * applying a different choice stores it under "Language" in Program.ModuleKey and restarts the
 * application.
 */
using System;
using System.Globalization;

using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolriRo
{
    public class Info_Props : PropertyForm
    {
        // Language
        private ComboBox Language;
        private Label languageLabel;

        private Label label7;
        private TextBox currentVersion;
        private Label label1;
        private TextBox currentBuild;

        // Language support
        private readonly List<CultureInfo> cultures = new List<CultureInfo>();

        private IContainer components = null;

        public Info_Props()
        {
            // Mandatory
            InitializeComponent();

            // Mandatory 
            currentVersion.Text = Application.ProductVersion.Substring(0, Application.ProductVersion.LastIndexOf('.'));
            currentBuild.Text = Application.ProductVersion.Substring(Application.ProductVersion.LastIndexOf('.')+1);
       }

        // Language handling
        protected override void OnLoad(EventArgs e)
        {
            // Mandatory
            base.OnLoad(e);

            // Prepare all language selection
            // A neutral culture is preselected when the current UI culture name starts with its
            // name, so "de-DE" matches "de".
            foreach (CultureInfo info in CultureInfo.GetCultures(CultureTypes.NeutralCultures))
                if (Program.SupportedLanguage(info))
                {
                    // Add to list of supported languages
                    cultures.Add(info);
                    // Items are added in the same order as cultures, which lets ApplyForm map
                    // SelectedIndex straight to a cultures entry.
                    Language.Items.Add(info.DisplayName);

                    // Preselect
                    if (CultureInfo.CurrentUICulture.Name.StartsWith(info.Name))
                        Language.SelectedItem = info.DisplayName;
                }
        }

        // Language handling
        protected override void ApplyForm()
        {
            // Mandatory
            base.ApplyForm();

            // Restart if language changes
            if (!CultureInfo.CurrentUICulture.Name.StartsWith(cultures[Language.SelectedIndex].Name))
            {
                Program.ModuleKey.SetValue("Language", cultures[Language.SelectedIndex].Name);
                // The setting is written first because Application.Restart ends this process.
                Application.Restart();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Texts, positions and tooltips come from the form's resources through ApplyResources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Info_Props));
            this.Language = new ComboBox();
            this.languageLabel = new Label();
            this.label7 = new Label();
            this.currentVersion = new TextBox();
            this.label1 = new Label();
            this.currentBuild = new TextBox();
            this.MainGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).BeginInit();
            this.Button_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Property_Image)).BeginInit();
            this.Content_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainGroup
            // 
            resources.ApplyResources(this.MainGroup, "MainGroup");
            this.MainGroup.Controls.Add(this.label1);
            this.MainGroup.Controls.Add(this.currentBuild);
            this.MainGroup.Controls.Add(this.label7);
            this.MainGroup.Controls.Add(this.currentVersion);
            this.MainGroup.Controls.Add(this.Language);
            this.MainGroup.Controls.Add(this.languageLabel);
            this.TheTooltip.SetToolTip(this.MainGroup, resources.GetString("MainGroup.ToolTip"));
            // 
            // Button_Panel
            // 
            resources.ApplyResources(this.Button_Panel, "Button_Panel");
            this.TheTooltip.SetToolTip(this.Button_Panel, resources.GetString("Button_Panel.ToolTip"));
            // 
            // Apply_Button
            // 
            resources.ApplyResources(this.Apply_Button, "Apply_Button");
            this.Apply_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Apply_Button.FlatAppearance.BorderSize = 0;
            this.Apply_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
            this.Apply_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            this.TheTooltip.SetToolTip(this.Apply_Button, resources.GetString("Apply_Button.ToolTip"));
            // 
            // Cancel_Button
            // 
            resources.ApplyResources(this.Cancel_Button, "Cancel_Button");
            this.Cancel_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Cancel_Button.FlatAppearance.BorderSize = 0;
            this.Cancel_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
            this.Cancel_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            this.TheTooltip.SetToolTip(this.Cancel_Button, resources.GetString("Cancel_Button.ToolTip"));
            // 
            // Property_Image
            // 
            resources.ApplyResources(this.Property_Image, "Property_Image");
            this.TheTooltip.SetToolTip(this.Property_Image, resources.GetString("Property_Image.ToolTip"));
            // 
            // Content_Panel
            // 
            resources.ApplyResources(Content_Panel, "Content_Panel");
            this.TheTooltip.SetToolTip(this.Content_Panel, resources.GetString("Content_Panel.ToolTip"));
            // 
            // CheckBoxImageList
            // 
            CheckBoxImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("CheckBoxImageList.ImageStream")));
            CheckBoxImageList.Images.SetKeyName(0, "switch3_off.png");
            CheckBoxImageList.Images.SetKeyName(1, "switch3_on.png");
            CheckBoxImageList.Images.SetKeyName(2, "switch4_off.png");
            CheckBoxImageList.Images.SetKeyName(3, "switch4_on.png");
            // 
            // RadioImageList
            // 
            RadioImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("RadioImageList.ImageStream")));
            RadioImageList.Images.SetKeyName(0, "switch4_off.png");
            RadioImageList.Images.SetKeyName(1, "switch4_on.png");
            // 
            // Language
            // 
            resources.ApplyResources(this.Language, "Language");
            this.Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Language.FormattingEnabled = true;
            this.Language.Name = "Language";
            this.TheTooltip.SetToolTip(this.Language, resources.GetString("Language.ToolTip"));
            // 
            // languageLabel
            // 
            resources.ApplyResources(this.languageLabel, "languageLabel");
            this.languageLabel.Name = "languageLabel";
            this.TheTooltip.SetToolTip(this.languageLabel, resources.GetString("languageLabel.ToolTip"));
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            this.TheTooltip.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
            this.label7.UseCompatibleTextRendering = true;
            // 
            // currentVersion
            // 
            resources.ApplyResources(this.currentVersion, "currentVersion");
            this.currentVersion.BackColor = System.Drawing.Color.White;
            this.currentVersion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.currentVersion.ForeColor = System.Drawing.Color.Black;
            this.currentVersion.Name = "currentVersion";
            this.currentVersion.ReadOnly = true;
            this.TheTooltip.SetToolTip(this.currentVersion, resources.GetString("currentVersion.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.TheTooltip.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            this.label1.UseCompatibleTextRendering = true;
            // 
            // currentBuild
            // 
            resources.ApplyResources(this.currentBuild, "currentBuild");
            this.currentBuild.BackColor = System.Drawing.Color.White;
            this.currentBuild.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.currentBuild.ForeColor = System.Drawing.Color.Black;
            this.currentBuild.Name = "currentBuild";
            this.currentBuild.ReadOnly = true;
            this.TheTooltip.SetToolTip(this.currentBuild, resources.GetString("currentBuild.ToolTip"));
            // 
            // Info_Props
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "Info_Props";
            this.TheTooltip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Controls.SetChildIndex(Button_Panel, 0);
            this.Controls.SetChildIndex(Content_Panel, 0);
            this.MainGroup.ResumeLayout(false);
            this.MainGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).EndInit();
            this.Button_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Property_Image)).EndInit();
            this.Content_Panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
