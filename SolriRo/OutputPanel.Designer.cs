namespace SolriRo
{
    public partial class OutputPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputPanel));
            this.ConfigButton = new System.Windows.Forms.Button();
            this.turnoutButtons = new SolriRo.TurnoutButtons();
            this.SuspendLayout();
            // 
            // ConfigButton
            // 
            resources.ApplyResources(this.ConfigButton, "ConfigButton");
            this.ConfigButton.Name = "ConfigButton";
            this.ConfigButton.UseVisualStyleBackColor = true;
            this.ConfigButton.Click += new System.EventHandler(this.ConfigButton_Click);
            // 
            // turnoutButtons
            // 
            resources.ApplyResources(this.turnoutButtons, "turnoutButtons");
            this.turnoutButtons.Aspect = 0;
            this.turnoutButtons.BackColor = System.Drawing.Color.Azure;
            this.turnoutButtons.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.turnoutButtons.Mode = SolriRo.Modes.Turnouts;
            this.turnoutButtons.Name = "turnoutButtons";
            this.turnoutButtons.Output = SolriRo.OnOff.Off;
            this.turnoutButtons.State = SolriRo.ThrownClosed.Closed;
            this.turnoutButtons.Turnout = 0;
            this.turnoutButtons.ConfigSaved += new System.EventHandler(this.turnoutButtons_ConfigSaved);
            this.turnoutButtons.ConfigDeleted += new System.EventHandler(this.turnoutButtons_ConfigDeleted);
            this.turnoutButtons.ConfigCanceled += new System.EventHandler(this.turnoutButtons_ConfigCanceled);
            // 
            // OutputPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.Controls.Add(this.ConfigButton);
            this.Controls.Add(this.turnoutButtons);
            this.ForeColor = System.Drawing.Color.RoyalBlue;
            this.MaximumSize = new System.Drawing.Size(71, 197);
            this.MinimumSize = new System.Drawing.Size(71, 197);
            this.Name = "OutputPanel";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button ConfigButton;

        #endregion
    }
}
