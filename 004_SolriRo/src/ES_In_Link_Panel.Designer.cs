namespace SolriRo {
    partial class ES_In_Link_Panel {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ES_In_Link_Panel));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("YD6016A0000000 ES OPTO", 1, 1);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("YD8044A0000000", 2, 2);
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("YD8008A0000000", 3, 3);
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("YD8116A0000000", 8, 8);
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("YD7001A0000000", 4, 4, new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4});
            this.moduleImagesList = new System.Windows.Forms.ImageList(this.components);
            this.moduleTreeView = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // moduleImagesList
            // 
            this.moduleImagesList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("moduleImagesList.ImageStream")));
            this.moduleImagesList.TransparentColor = System.Drawing.Color.Transparent;
            this.moduleImagesList.Images.SetKeyName(0, "YD6016LN-Small.png");
            this.moduleImagesList.Images.SetKeyName(1, "YD6016ES-Small.png");
            this.moduleImagesList.Images.SetKeyName(2, "YD8044 Small.png");
            this.moduleImagesList.Images.SetKeyName(3, "YD8008 Small.png");
            this.moduleImagesList.Images.SetKeyName(4, "YD7100-Small.png");
            this.moduleImagesList.Images.SetKeyName(5, "YD9101 Small.png");
            this.moduleImagesList.Images.SetKeyName(6, "YD7000 Small.png");
            this.moduleImagesList.Images.SetKeyName(7, "YD6096LN-Small.png");
            this.moduleImagesList.Images.SetKeyName(8, "YD8116 Small.png");
            this.moduleImagesList.Images.SetKeyName(9, "YD9100-Small.png");
            this.moduleImagesList.Images.SetKeyName(10, "YD6016RB-CS Small.png");
            this.moduleImagesList.Images.SetKeyName(11, "YD7403 Small.png");
            this.moduleImagesList.Images.SetKeyName(12, "YD7052-Small.png");
            // 
            // moduleTreeView
            // 
            this.moduleTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.moduleTreeView.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.moduleTreeView.ForeColor = System.Drawing.Color.RoyalBlue;
            this.moduleTreeView.FullRowSelect = true;
            this.moduleTreeView.ImageIndex = 0;
            this.moduleTreeView.ImageList = this.moduleImagesList;
            this.moduleTreeView.Location = new System.Drawing.Point(0, 0);
            this.moduleTreeView.Name = "moduleTreeView";
            treeNode1.ImageIndex = 1;
            treeNode1.Name = "YD6016ES";
            treeNode1.SelectedImageIndex = 1;
            treeNode1.Text = "YD6016A0000000 ES OPTO";
            treeNode2.ImageIndex = 2;
            treeNode2.Name = "YD8044";
            treeNode2.SelectedImageIndex = 2;
            treeNode2.Text = "YD8044A0000000";
            treeNode3.ImageIndex = 3;
            treeNode3.Name = "YD8008";
            treeNode3.SelectedImageIndex = 3;
            treeNode3.Text = "YD8008A0000000";
            treeNode4.ImageIndex = 8;
            treeNode4.Name = "YD8116";
            treeNode4.SelectedImageIndex = 8;
            treeNode4.Text = "YD8116A0000000";
            treeNode5.ImageIndex = 4;
            treeNode5.Name = "Root";
            treeNode5.SelectedImageIndex = 4;
            treeNode5.Text = "YD7001A0000000";
            this.moduleTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode5});
            this.moduleTreeView.SelectedImageIndex = 0;
            this.moduleTreeView.ShowPlusMinus = false;
            this.moduleTreeView.ShowRootLines = false;
            this.moduleTreeView.Size = new System.Drawing.Size(394, 312);
            this.moduleTreeView.TabIndex = 2;
            this.moduleTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.moduleTreeView_AfterSelect);
            this.moduleTreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.moduleTreeView_NodeMouseDoubleClick);
            // 
            // ES_In_Link_Panel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.moduleTreeView);
            this.Name = "ES_In_Link_Panel";
            this.Size = new System.Drawing.Size(394, 312);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList moduleImagesList;
        public System.Windows.Forms.TreeView moduleTreeView;
    }
}
