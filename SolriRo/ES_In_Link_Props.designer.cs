namespace SolriRo
{
    partial class ES_In_Link_Props
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ES_In_Link_Props));
			this.moduleImagesList = new System.Windows.Forms.ImageList(this.components);
            this.RefreshModules = new System.Windows.Forms.Button();
            this.es_In_Link_Panel = new global::SolriRo.ES_In_Link_Panel();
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
			this.MainGroup.Controls.Add(this.es_In_Link_Panel);
			this.TheTooltip.SetToolTip(this.MainGroup, resources.GetString("MainGroup.ToolTip"));
			// 
			// Button_Panel
			// 
			resources.ApplyResources(this.Button_Panel, "Button_Panel");
			this.Button_Panel.Controls.Add(this.RefreshModules);
			this.TheTooltip.SetToolTip(this.Button_Panel, resources.GetString("Button_Panel.ToolTip"));
			this.Button_Panel.Controls.SetChildIndex(this.Help_Button, 0);
			this.Button_Panel.Controls.SetChildIndex(this.Cancel_Button, 0);
			this.Button_Panel.Controls.SetChildIndex(this.Apply_Button, 0);
			this.Button_Panel.Controls.SetChildIndex(this.RefreshModules, 0);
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
			// Help_Button
			// 
			resources.ApplyResources(this.Help_Button, "Help_Button");
			this.Help_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Help_Button.FlatAppearance.BorderSize = 0;
			this.Help_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
			this.Help_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
			this.TheTooltip.SetToolTip(this.Help_Button, resources.GetString("Help_Button.ToolTip"));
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
			// moduleImagesList
			// 
			this.moduleImagesList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("moduleImagesList.ImageStream")));
			this.moduleImagesList.TransparentColor = System.Drawing.Color.Transparent;
			this.moduleImagesList.Images.SetKeyName(0, "YD6016LN-Small.png");
			this.moduleImagesList.Images.SetKeyName(1, "YD6016ES-Small.png");
			this.moduleImagesList.Images.SetKeyName(2, "YD8044 Small.png");
			this.moduleImagesList.Images.SetKeyName(3, "YD8008 Small.png");
            // 
            // RefreshModules
            // 
            resources.ApplyResources(this.RefreshModules, "RefreshModules");
            this.RefreshModules.FlatAppearance.BorderSize = 0;
            this.RefreshModules.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
            this.RefreshModules.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 241, 251);
			this.RefreshModules.Image = global::SolriRo.SolriRo_Properties.Resources.redo_flat;
            this.RefreshModules.Name = "RefreshModules";
			this.TheTooltip.SetToolTip(this.RefreshModules, resources.GetString("RefreshModules.ToolTip"));
            this.RefreshModules.UseVisualStyleBackColor = true;
            this.RefreshModules.Click += new System.EventHandler(this.RefreshModules_Click);
            // 
            // es_In_Link_Panel
            // 
            resources.ApplyResources(this.es_In_Link_Panel, "es_In_Link_Panel");
            this.es_In_Link_Panel.Name = "es_In_Link_Panel";
			this.TheTooltip.SetToolTip(this.es_In_Link_Panel, resources.GetString("es_In_Link_Panel.ToolTip"));
            // 
            // ES_In_Link_Props
            // 
            resources.ApplyResources(this, "$this");
			this.ConfigPage = "YD6016LN=6;YD6016RB=16";
            this.Name = "ES_In_Link_Props";
			this.TheTooltip.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.Controls.SetChildIndex(this.Button_Panel, 0);
			this.Controls.SetChildIndex(this.Content_Panel, 0);
			this.MainGroup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).EndInit();
			this.Button_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Property_Image)).EndInit();
			this.Content_Panel.ResumeLayout(false);
			this.ResumeLayout(false);

        }

        #endregion
		protected System.Windows.Forms.Button RefreshModules;
		private System.Windows.Forms.ImageList moduleImagesList;
		private ES_In_Link_Panel es_In_Link_Panel;
    }
}
