/*
 * A read-only property window for a shortcut. The constructor fills the name, target and start-in
 * boxes and the image, then moves the window so it fits the screen's working area. It splits the
 * target file's FileVersion, and the string Utils.GetProductVersion returns for the target's bare
 * file name, into a version part and a build part at the last dot. Two buttons hand folders to
 * Process.Start.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace SolriRo
{
    public class Shortcut_Props : PropertyForm
    {
        private Label nameLabel;
        private TextBox StartInTextBox;
        private Label StartInLabel;
        private TextBox TargetTextBox;
        private Label targetLabel;
        private TextBox NameTextBox;
        private System.Windows.Forms.Button StartInButton;
        private System.Windows.Forms.Button TargetButton;
        private TextBox BuildTextBox;
        private Label buildLabel;
        private TextBox VersionTextBox;
        private Label versionLabel;
        private TextBox LatestBuildTextBox;
        private TextBox LatestVersionTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Shortcut_Props()
        {
            InitializeComponent();
        }

        public Shortcut_Props(string name, string target, string startin, Image image, Point location)
        {
            InitializeComponent();
            NameTextBox.Text = name;
            TargetTextBox.Text = target;
            StartInTextBox.Text = startin;
            Property_Image.Image = image;
            // Putting the caret at the end of each text makes the box scroll to the tail of a long
            // path.
            NameTextBox.SelectionStart = name.Length;
            TargetTextBox.SelectionStart = target.Length;
            StartInTextBox.SelectionStart = startin.Length;

            // The window is only moved left or up. For example, with a working area right edge of
            // 1920, a width of 400 and a border of 3, X=1700 gives 2106 > 1920, so X becomes 1514.
            Rectangle screenBounds = Screen.GetWorkingArea(location);
            Size borderThickness = SystemInformation.FixedFrameBorderSize;
            if (location.X + this.Size.Width + (borderThickness.Width * 2) > screenBounds.Right)
                location = new Point(screenBounds.Right - this.Size.Width - (borderThickness.Width * 2), location.Y);
            if (location.Y + this.Size.Height + (borderThickness.Height * 2) > screenBounds.Bottom)
                location = new Point(location.X, screenBounds.Bottom - this.Size.Height - (borderThickness.Height * 2));
            Location = location;

            if (File.Exists(target))
            {
                string fileVersion = FileVersionInfo.GetVersionInfo(target).FileVersion ?? string.Empty;
                int lastDot = fileVersion.LastIndexOf('.');
                VersionTextBox.Text = lastDot >= 0 ? fileVersion.Substring(0, lastDot) : fileVersion;
                BuildTextBox.Text = lastDot >= 0 ? fileVersion.Substring(lastDot + 1) : string.Empty;
            }
            // The latest values use the same last-dot split, applied to the
            // Utils.GetProductVersion result for the target name without its extension.
            LatestVersionTextBox.Text = Utils.GetProductVersion(System.IO.Path.GetFileNameWithoutExtension(target)).Substring(0, Utils.GetProductVersion(System.IO.Path.GetFileNameWithoutExtension(target)).LastIndexOf('.'));
            LatestBuildTextBox.Text = Utils.GetProductVersion(System.IO.Path.GetFileNameWithoutExtension(target)).Substring(Utils.GetProductVersion(System.IO.Path.GetFileNameWithoutExtension(target)).LastIndexOf('.') + 1);
        }

        /// <summary>
        /// Returns true unconditionally; every text box is set read-only in InitializeComponent, so
        /// there is no input to check.
        /// </summary>
        public override bool CanClose()
        {
            return true;
        }

        private void TargetButton_Click(object sender, EventArgs e)
        {
            // Passes the folder that contains the target path, not the target itself, to
            // Process.Start.
            Process.Start(Path.GetDirectoryName(TargetTextBox.Text));
        }

        private void StartInButton_Click(object sender, EventArgs e)
        {
            Process.Start(StartInTextBox.Text);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Shortcut_Props));
            this.nameLabel = new System.Windows.Forms.Label();
            this.NameTextBox = new System.Windows.Forms.TextBox();
            this.TargetTextBox = new System.Windows.Forms.TextBox();
            this.targetLabel = new System.Windows.Forms.Label();
            this.StartInTextBox = new System.Windows.Forms.TextBox();
            this.StartInLabel = new System.Windows.Forms.Label();
            this.TargetButton = new System.Windows.Forms.Button();
            this.StartInButton = new System.Windows.Forms.Button();
            this.versionLabel = new System.Windows.Forms.Label();
            this.VersionTextBox = new System.Windows.Forms.TextBox();
            this.BuildTextBox = new System.Windows.Forms.TextBox();
            this.buildLabel = new System.Windows.Forms.Label();
            this.LatestBuildTextBox = new System.Windows.Forms.TextBox();
            this.LatestVersionTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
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
            this.MainGroup.Controls.Add(this.label2);
            this.MainGroup.Controls.Add(this.LatestBuildTextBox);
            this.MainGroup.Controls.Add(this.LatestVersionTextBox);
            this.MainGroup.Controls.Add(this.label1);
            this.MainGroup.Controls.Add(this.BuildTextBox);
            this.MainGroup.Controls.Add(this.buildLabel);
            this.MainGroup.Controls.Add(this.VersionTextBox);
            this.MainGroup.Controls.Add(this.versionLabel);
            this.MainGroup.Controls.Add(this.StartInButton);
            this.MainGroup.Controls.Add(this.TargetButton);
            this.MainGroup.Controls.Add(this.StartInTextBox);
            this.MainGroup.Controls.Add(this.StartInLabel);
            this.MainGroup.Controls.Add(this.TargetTextBox);
            this.MainGroup.Controls.Add(this.targetLabel);
            this.MainGroup.Controls.Add(this.NameTextBox);
            this.MainGroup.Controls.Add(this.nameLabel);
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
            resources.ApplyResources(this.Content_Panel, "Content_Panel");
            this.TheTooltip.SetToolTip(this.Content_Panel, resources.GetString("Content_Panel.ToolTip"));
            // 
            // CheckBoxImageList
            // 
            this.CheckBoxImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("CheckBoxImageList.ImageStream")));
            this.CheckBoxImageList.Images.SetKeyName(0, "switch3_off.png");
            this.CheckBoxImageList.Images.SetKeyName(1, "switch3_on.png");
            this.CheckBoxImageList.Images.SetKeyName(2, "switch4_off.png");
            this.CheckBoxImageList.Images.SetKeyName(3, "switch4_on.png");
            // 
            // RadioImageList
            // 
            this.RadioImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("RadioImageList.ImageStream")));
            this.RadioImageList.Images.SetKeyName(0, "switch4_off.png");
            this.RadioImageList.Images.SetKeyName(1, "switch4_on.png");
            // 
            // nameLabel
            // 
            resources.ApplyResources(this.nameLabel, "nameLabel");
            this.nameLabel.Name = "nameLabel";
            this.TheTooltip.SetToolTip(this.nameLabel, resources.GetString("nameLabel.ToolTip"));
            // 
            // NameTextBox
            // 
            resources.ApplyResources(this.NameTextBox, "NameTextBox");
            this.NameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.ReadOnly = true;
            this.TheTooltip.SetToolTip(this.NameTextBox, resources.GetString("NameTextBox.ToolTip"));
            // 
            // TargetTextBox
            // 
            resources.ApplyResources(this.TargetTextBox, "TargetTextBox");
            this.TargetTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TargetTextBox.Name = "TargetTextBox";
            this.TargetTextBox.ReadOnly = true;
            this.TheTooltip.SetToolTip(this.TargetTextBox, resources.GetString("TargetTextBox.ToolTip"));
            // 
            // targetLabel
            // 
            resources.ApplyResources(this.targetLabel, "targetLabel");
            this.targetLabel.Name = "targetLabel";
            this.TheTooltip.SetToolTip(this.targetLabel, resources.GetString("targetLabel.ToolTip"));
            // 
            // StartInTextBox
            // 
            resources.ApplyResources(this.StartInTextBox, "StartInTextBox");
            this.StartInTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StartInTextBox.Name = "StartInTextBox";
            this.StartInTextBox.ReadOnly = true;
            this.TheTooltip.SetToolTip(this.StartInTextBox, resources.GetString("StartInTextBox.ToolTip"));
            // 
            // StartInLabel
            // 
            resources.ApplyResources(this.StartInLabel, "StartInLabel");
            this.StartInLabel.Name = "StartInLabel";
            this.TheTooltip.SetToolTip(this.StartInLabel, resources.GetString("StartInLabel.ToolTip"));
            // 
            // TargetButton
            // 
            resources.ApplyResources(this.TargetButton, "TargetButton");
            this.TargetButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TargetButton.Name = "TargetButton";
            this.TheTooltip.SetToolTip(this.TargetButton, resources.GetString("TargetButton.ToolTip"));
            this.TargetButton.UseVisualStyleBackColor = true;
            this.TargetButton.Click += new System.EventHandler(this.TargetButton_Click);
            // 
            // StartInButton
            // 
            resources.ApplyResources(this.StartInButton, "StartInButton");
            this.StartInButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.StartInButton.Name = "StartInButton";
            this.TheTooltip.SetToolTip(this.StartInButton, resources.GetString("StartInButton.ToolTip"));
            this.StartInButton.UseVisualStyleBackColor = true;
            this.StartInButton.Click += new System.EventHandler(this.StartInButton_Click);
            // 
            // versionLabel
            // 
            resources.ApplyResources(this.versionLabel, "versionLabel");
            this.versionLabel.Name = "versionLabel";
            this.TheTooltip.SetToolTip(this.versionLabel, resources.GetString("versionLabel.ToolTip"));
            // 
            // VersionTextBox
            // 
            resources.ApplyResources(this.VersionTextBox, "VersionTextBox");
            this.VersionTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VersionTextBox.Name = "VersionTextBox";
            this.VersionTextBox.ReadOnly = true;
            this.TheTooltip.SetToolTip(this.VersionTextBox, resources.GetString("VersionTextBox.ToolTip"));
            // 
            // BuildTextBox
            // 
            resources.ApplyResources(this.BuildTextBox, "BuildTextBox");
            this.BuildTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuildTextBox.Name = "BuildTextBox";
            this.BuildTextBox.ReadOnly = true;
            this.TheTooltip.SetToolTip(this.BuildTextBox, resources.GetString("BuildTextBox.ToolTip"));
            // 
            // buildLabel
            // 
            resources.ApplyResources(this.buildLabel, "buildLabel");
            this.buildLabel.Name = "buildLabel";
            this.TheTooltip.SetToolTip(this.buildLabel, resources.GetString("buildLabel.ToolTip"));
            // 
            // LatestBuildTextBox
            // 
            resources.ApplyResources(this.LatestBuildTextBox, "LatestBuildTextBox");
            this.LatestBuildTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LatestBuildTextBox.Name = "LatestBuildTextBox";
            this.LatestBuildTextBox.ReadOnly = true;
            this.TheTooltip.SetToolTip(this.LatestBuildTextBox, resources.GetString("LatestBuildTextBox.ToolTip"));
            // 
            // LatestVersionTextBox
            // 
            resources.ApplyResources(this.LatestVersionTextBox, "LatestVersionTextBox");
            this.LatestVersionTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LatestVersionTextBox.Name = "LatestVersionTextBox";
            this.LatestVersionTextBox.ReadOnly = true;
            this.TheTooltip.SetToolTip(this.LatestVersionTextBox, resources.GetString("LatestVersionTextBox.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.TheTooltip.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.TheTooltip.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // Shortcut_Props
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "Shortcut_Props";
            this.TheTooltip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Controls.SetChildIndex(this.Button_Panel, 0);
            this.Controls.SetChildIndex(this.Content_Panel, 0);
            this.MainGroup.ResumeLayout(false);
            this.MainGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).EndInit();
            this.Button_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Property_Image)).EndInit();
            this.Content_Panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
