namespace SolriRo
{
    partial class MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.mainListView = new System.Windows.Forms.ListView();
            this.ListViewContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.StartConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CopyToDesktopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainImageList = new System.Windows.Forms.ImageList(this.components);
            this.Header_Panel = new System.Windows.Forms.Panel();
            this.ExitButton = new System.Windows.Forms.Button();
            this.optionsButton = new System.Windows.Forms.Button();
            this.Logo_Image = new System.Windows.Forms.PictureBox();
            this.titleLabel = new System.Windows.Forms.Label();
            this.minimizeTimer = new System.Windows.Forms.Timer(this.components);
            this.optionsMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TheToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.systemMenu = new SystemMenu();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.RestoreDefPos = new System.Windows.Forms.ToolStripMenuItem();
            this.RestoreDefSiz = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.RestoreSavedPos = new System.Windows.Forms.ToolStripMenuItem();
            this.RestoreSavesSiz = new System.Windows.Forms.ToolStripMenuItem();
            this.ListViewContextMenuStrip.SuspendLayout();
            this.Header_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Logo_Image)).BeginInit();
            this.optionsMenuStrip.SuspendLayout();
            this.systemMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainListView
            // 
            resources.ApplyResources(this.mainListView, "mainListView");
            this.mainListView.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.mainListView.AllowDrop = true;
            this.mainListView.ContextMenuStrip = this.ListViewContextMenuStrip;
            this.mainListView.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            ((System.Windows.Forms.ListViewGroup)(resources.GetObject("mainListView.Groups"))),
            ((System.Windows.Forms.ListViewGroup)(resources.GetObject("mainListView.Groups1"))),
            ((System.Windows.Forms.ListViewGroup)(resources.GetObject("mainListView.Groups2"))),
            ((System.Windows.Forms.ListViewGroup)(resources.GetObject("mainListView.Groups3"))),
            ((System.Windows.Forms.ListViewGroup)(resources.GetObject("mainListView.Groups4"))),
            ((System.Windows.Forms.ListViewGroup)(resources.GetObject("mainListView.Groups5")))});
            this.mainListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.mainListView.HideSelection = false;
            this.mainListView.LargeImageList = this.mainImageList;
            this.mainListView.MultiSelect = false;
            this.mainListView.Name = "mainListView";
            this.mainListView.ShowItemToolTips = true;
            this.mainListView.SmallImageList = this.mainImageList;
            this.TheToolTip.SetToolTip(this.mainListView, resources.GetString("mainListView.ToolTip"));
            this.mainListView.UseCompatibleStateImageBehavior = false;
            this.mainListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mainListView_KeyDown);
            this.mainListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.mainListView_MouseDoubleClick);
            // 
            // ListViewContextMenuStrip
            // 
            resources.ApplyResources(this.ListViewContextMenuStrip, "ListViewContextMenuStrip");
            this.ListViewContextMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ListViewContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StartConfigToolStripMenuItem,
            this.CopyToDesktopToolStripMenuItem,
            this.InfoToolStripMenuItem});
            this.ListViewContextMenuStrip.Name = "ListViewContextMenuStrip";
            this.ListViewContextMenuStrip.ShowImageMargin = false;
            this.ListViewContextMenuStrip.ShowItemToolTips = false;
            this.TheToolTip.SetToolTip(this.ListViewContextMenuStrip, resources.GetString("ListViewContextMenuStrip.ToolTip"));
            this.ListViewContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.ListViewContextMenuStrip_Opening);
            // 
            // StartConfigToolStripMenuItem
            // 
            resources.ApplyResources(this.StartConfigToolStripMenuItem, "StartConfigToolStripMenuItem");
            this.StartConfigToolStripMenuItem.Name = "StartConfigToolStripMenuItem";
            this.StartConfigToolStripMenuItem.Click += new System.EventHandler(this.StartConfigToolStripMenuItem_Click);
            // 
            // CopyToDesktopToolStripMenuItem
            // 
            resources.ApplyResources(this.CopyToDesktopToolStripMenuItem, "CopyToDesktopToolStripMenuItem");
            this.CopyToDesktopToolStripMenuItem.Name = "CopyToDesktopToolStripMenuItem";
            this.CopyToDesktopToolStripMenuItem.Click += new System.EventHandler(this.CopyToDesktopToolStripMenuItem_Click);
            // 
            // InfoToolStripMenuItem
            // 
            resources.ApplyResources(this.InfoToolStripMenuItem, "InfoToolStripMenuItem");
            this.InfoToolStripMenuItem.Name = "InfoToolStripMenuItem";
            this.InfoToolStripMenuItem.Click += new System.EventHandler(this.InfoToolStripMenuItem_Click);
            // 
            // mainImageList
            // 
            this.mainImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.mainImageList, "mainImageList");
            this.mainImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // Header_Panel
            // 
            resources.ApplyResources(this.Header_Panel, "Header_Panel");
            this.Header_Panel.Controls.Add(this.ExitButton);
            this.Header_Panel.Controls.Add(this.optionsButton);
            this.Header_Panel.Controls.Add(this.Logo_Image);
            this.Header_Panel.Controls.Add(this.titleLabel);
            this.Header_Panel.Name = "Header_Panel";
            this.TheToolTip.SetToolTip(this.Header_Panel, resources.GetString("Header_Panel.ToolTip"));
            // 
            // ExitButton
            // 
            resources.ApplyResources(this.ExitButton, "ExitButton");
            this.ExitButton.FlatAppearance.BorderSize = 0;
            this.ExitButton.Name = "ExitButton";
            this.TheToolTip.SetToolTip(this.ExitButton, resources.GetString("ExitButton.ToolTip"));
            this.ExitButton.UseVisualStyleBackColor = true;
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // optionsButton
            // 
            resources.ApplyResources(this.optionsButton, "optionsButton");
            this.optionsButton.FlatAppearance.BorderSize = 0;
            this.optionsButton.Name = "optionsButton";
            this.TheToolTip.SetToolTip(this.optionsButton, resources.GetString("optionsButton.ToolTip"));
            this.optionsButton.UseVisualStyleBackColor = true;
            this.optionsButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.optionsButton_MouseDown);
            // 
            // Logo_Image
            // 
            resources.ApplyResources(this.Logo_Image, "Logo_Image");
            this.Logo_Image.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Logo_Image.Image = global::SolriRo.SolriRo_Properties.Resources.LogoSolriRo;
            this.Logo_Image.Name = "Logo_Image";
            this.Logo_Image.TabStop = false;
            this.TheToolTip.SetToolTip(this.Logo_Image, resources.GetString("Logo_Image.ToolTip"));
            this.Logo_Image.Click += new System.EventHandler(this.Logo_Image_Click);
            // 
            // titleLabel
            // 
            resources.ApplyResources(this.titleLabel, "titleLabel");
            this.titleLabel.ForeColor = System.Drawing.Color.RoyalBlue;
            this.titleLabel.Name = "titleLabel";
            this.TheToolTip.SetToolTip(this.titleLabel, resources.GetString("titleLabel.ToolTip"));
            // 
            // minimizeTimer
            // 
            this.minimizeTimer.Interval = 10;
            this.minimizeTimer.Tick += new System.EventHandler(this.minimizeTimer_Tick);
            // 
            // optionsMenuStrip
            // 
            resources.ApplyResources(this.optionsMenuStrip, "optionsMenuStrip");
            this.optionsMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.optionsMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languageToolStripMenuItem});
            this.optionsMenuStrip.Name = "optionsMenuStrip";
            this.optionsMenuStrip.ShowCheckMargin = true;
            this.optionsMenuStrip.ShowImageMargin = false;
            this.TheToolTip.SetToolTip(this.optionsMenuStrip, resources.GetString("optionsMenuStrip.ToolTip"));
            // 
            // languageToolStripMenuItem
            // 
            resources.ApplyResources(this.languageToolStripMenuItem, "languageToolStripMenuItem");
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.languageToolStripMenuItem_DropDownItemClicked);
            // 
            // TheToolTip
            // 
            this.TheToolTip.ForeColor = System.Drawing.Color.Navy;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.TheToolTip.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // systemMenu
            // 
            resources.ApplyResources(this.systemMenu, "systemMenu");
            this.systemMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.systemMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.RestoreDefPos,
            this.RestoreDefSiz,
            this.toolStripSeparator2,
            this.RestoreSavedPos,
            this.RestoreSavesSiz});
            this.systemMenu.Name = "systemMenu";
            this.TheToolTip.SetToolTip(this.systemMenu, resources.GetString("systemMenu.ToolTip"));
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // RestoreDefPos
            // 
            resources.ApplyResources(this.RestoreDefPos, "RestoreDefPos");
            this.RestoreDefPos.Name = "RestoreDefPos";
            this.RestoreDefPos.Click += new System.EventHandler(this.RestoreDefPos_Click);
            // 
            // RestoreDefSiz
            // 
            resources.ApplyResources(this.RestoreDefSiz, "RestoreDefSiz");
            this.RestoreDefSiz.Name = "RestoreDefSiz";
            this.RestoreDefSiz.Click += new System.EventHandler(this.RestoreDefSiz_Click);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // RestoreSavedPos
            // 
            resources.ApplyResources(this.RestoreSavedPos, "RestoreSavedPos");
            this.RestoreSavedPos.Name = "RestoreSavedPos";
            this.RestoreSavedPos.Click += new System.EventHandler(this.RestoreSavedPos_Click);
            // 
            // RestoreSavesSiz
            // 
            resources.ApplyResources(this.RestoreSavesSiz, "RestoreSavesSiz");
            this.RestoreSavesSiz.Name = "RestoreSavesSiz";
            this.RestoreSavesSiz.Click += new System.EventHandler(this.RestoreSavesSiz_Click);
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Azure;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Header_Panel);
            this.Controls.Add(this.mainListView);
            this.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Name = "MainForm";
            this.TheToolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.ListViewContextMenuStrip.ResumeLayout(false);
            this.Header_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Logo_Image)).EndInit();
            this.optionsMenuStrip.ResumeLayout(false);
            this.systemMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListView mainListView;
        private System.Windows.Forms.ImageList mainImageList;
        private System.Windows.Forms.Panel Header_Panel;
        private System.Windows.Forms.PictureBox Logo_Image;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Timer minimizeTimer;
        private System.Windows.Forms.ContextMenuStrip optionsMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.Button optionsButton;
        private System.Windows.Forms.ToolTip TheToolTip;
        private System.Windows.Forms.ContextMenuStrip ListViewContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem StartConfigToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem CopyToDesktopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InfoToolStripMenuItem;
        private SystemMenu systemMenu;
        private System.Windows.Forms.ToolStripMenuItem RestoreDefPos;
        private System.Windows.Forms.ToolStripMenuItem RestoreDefSiz;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem RestoreSavedPos;
        private System.Windows.Forms.ToolStripMenuItem RestoreSavesSiz;
        private System.Windows.Forms.Button ExitButton;
    }
}
