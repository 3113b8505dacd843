namespace SolriRo
{
    partial class TurnoutButtons
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TurnoutButtons));
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.Aspect_Number = new System.Windows.Forms.NumericUpDown();
            this.Throw_Button = new System.Windows.Forms.RadioButton();
            this.turnoutImages = new System.Windows.Forms.ImageList(this.components);
            this.Close_Button = new System.Windows.Forms.RadioButton();
            this.Aspect_Box = new System.Windows.Forms.PictureBox();
            this.TurnoutLabel = new System.Windows.Forms.Label();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.turnoutButtonsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aspectNumberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aspectPicturesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blinkTimer = new System.Windows.Forms.Timer(this.components);
            this.buttonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Aspect_Number)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aspect_Box)).BeginInit();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            resources.ApplyResources(this.buttonPanel, "buttonPanel");
            this.buttonPanel.Controls.Add(this.Aspect_Number);
            this.buttonPanel.Controls.Add(this.Throw_Button);
            this.buttonPanel.Controls.Add(this.Close_Button);
            this.buttonPanel.Controls.Add(this.Aspect_Box);
            this.buttonPanel.Name = "buttonPanel";
            // 
            // Aspect_Number
            // 
            resources.ApplyResources(this.Aspect_Number, "Aspect_Number");
            this.Aspect_Number.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Aspect_Number.Name = "Aspect_Number";
            this.Aspect_Number.ValueChanged += new System.EventHandler(this.Aspect_Number_ValueChanged);
            this.Aspect_Number.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Aspect_Number_KeyUp);
            // 
            // Throw_Button
            // 
            resources.ApplyResources(this.Throw_Button, "Throw_Button");
            this.Throw_Button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Throw_Button.FlatAppearance.BorderSize = 0;
            this.Throw_Button.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.Throw_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Throw_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 241, 251);
            this.Throw_Button.ForeColor = System.Drawing.Color.Silver;
            this.Throw_Button.ImageList = this.turnoutImages;
            this.Throw_Button.Name = "Throw_Button";
            this.Throw_Button.UseVisualStyleBackColor = true;
            this.Throw_Button.CheckedChanged += new System.EventHandler(this.Throw_CheckedChanged);
            this.Throw_Button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Throw_Button_MouseDown);
            this.Throw_Button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Throw_Button_MouseUp);
            // 
            // turnoutImages
            // 
            this.turnoutImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("turnoutImages.ImageStream")));
            this.turnoutImages.TransparentColor = System.Drawing.Color.Transparent;
            this.turnoutImages.Images.SetKeyName(0, "rectangle_dark_green.png");
            this.turnoutImages.Images.SetKeyName(1, "rectangle_green.png");
            this.turnoutImages.Images.SetKeyName(2, "rectangle_dark_stop_red.png");
            this.turnoutImages.Images.SetKeyName(3, "rectangle_stop_red.png");
            this.turnoutImages.Images.SetKeyName(4, "rectangle_green-active.png");
            this.turnoutImages.Images.SetKeyName(5, "rectangle_stop_red-active.png");
            this.turnoutImages.Images.SetKeyName(6, "rectangle_stop.png");
            // 
            // Close_Button
            // 
            resources.ApplyResources(this.Close_Button, "Close_Button");
            this.Close_Button.Checked = true;
            this.Close_Button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Close_Button.FlatAppearance.BorderSize = 0;
            this.Close_Button.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.Close_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Close_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 241, 251);
            this.Close_Button.ForeColor = System.Drawing.Color.Silver;
            this.Close_Button.ImageList = this.turnoutImages;
            this.Close_Button.Name = "Close_Button";
            this.Close_Button.TabStop = true;
            this.Close_Button.UseVisualStyleBackColor = true;
            this.Close_Button.CheckedChanged += new System.EventHandler(this.Close_CheckChanged);
            this.Close_Button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Close_Button_MouseDown);
            this.Close_Button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Close_Button_MouseUp);
            // 
            // Aspect_Box
            // 
            resources.ApplyResources(this.Aspect_Box, "Aspect_Box");
            this.Aspect_Box.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Aspect_Box.Image = global::SolriRo.SolriRo_Properties.Resources.EmptyAspect;
            this.Aspect_Box.Name = "Aspect_Box";
            this.Aspect_Box.TabStop = false;
            this.Aspect_Box.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Aspect_Box_MouseDown);
            // 
            // TurnoutLabel
            // 
            resources.ApplyResources(this.TurnoutLabel, "TurnoutLabel");
            this.TurnoutLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TurnoutLabel.Name = "TurnoutLabel";
            this.TurnoutLabel.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TurnoutLabel_MouseDoubleClick);
            // 
            // contextMenu
            // 
            resources.ApplyResources(this.contextMenu, "contextMenu");
            this.contextMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.turnoutButtonsToolStripMenuItem,
            this.aspectNumberToolStripMenuItem,
            this.aspectPicturesToolStripMenuItem,
            this.configureToolStripMenuItem});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.ShowCheckMargin = true;
            this.contextMenu.ShowImageMargin = false;
            this.contextMenu.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.contextMenu_Closed);
            this.contextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_Opening);
            // 
            // turnoutButtonsToolStripMenuItem
            // 
            resources.ApplyResources(this.turnoutButtonsToolStripMenuItem, "turnoutButtonsToolStripMenuItem");
            this.turnoutButtonsToolStripMenuItem.Checked = true;
            this.turnoutButtonsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.turnoutButtonsToolStripMenuItem.Name = "turnoutButtonsToolStripMenuItem";
            this.turnoutButtonsToolStripMenuItem.Click += new System.EventHandler(this.turnoutButtonsToolStripMenuItem_Click);
            // 
            // aspectNumberToolStripMenuItem
            // 
            resources.ApplyResources(this.aspectNumberToolStripMenuItem, "aspectNumberToolStripMenuItem");
            this.aspectNumberToolStripMenuItem.Name = "aspectNumberToolStripMenuItem";
            this.aspectNumberToolStripMenuItem.Click += new System.EventHandler(this.aspectNumberToolStripMenuItem_Click);
            // 
            // aspectPicturesToolStripMenuItem
            // 
            resources.ApplyResources(this.aspectPicturesToolStripMenuItem, "aspectPicturesToolStripMenuItem");
            this.aspectPicturesToolStripMenuItem.Name = "aspectPicturesToolStripMenuItem";
            this.aspectPicturesToolStripMenuItem.Click += new System.EventHandler(this.aspectPicturesToolStripMenuItem_Click);
            // 
            // configureToolStripMenuItem
            // 
            resources.ApplyResources(this.configureToolStripMenuItem, "configureToolStripMenuItem");
            this.configureToolStripMenuItem.Name = "configureToolStripMenuItem";
            this.configureToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // blinkTimer
            // 
            this.blinkTimer.Interval = 400;
            // 
            // TurnoutButtons
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ContextMenuStrip = this.contextMenu;
            this.Controls.Add(this.TurnoutLabel);
            this.Controls.Add(this.buttonPanel);
            this.Name = "TurnoutButtons";
            this.buttonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Aspect_Number)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aspect_Box)).EndInit();
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel buttonPanel;
        private System.Windows.Forms.RadioButton Throw_Button;
        private System.Windows.Forms.ImageList turnoutImages;
        private System.Windows.Forms.RadioButton Close_Button;
        private System.Windows.Forms.Label TurnoutLabel;
        private System.Windows.Forms.NumericUpDown Aspect_Number;
        private System.Windows.Forms.ToolStripMenuItem turnoutButtonsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aspectNumberToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aspectPicturesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configureToolStripMenuItem;
        private System.Windows.Forms.PictureBox Aspect_Box;
        private System.Windows.Forms.Timer blinkTimer;
    }
}
