using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolriRo
{
    /// <summary>
    /// The log window: every line of CommandStation.Log, earlier ones first. Closing it only hides
    /// it; Module_Props switches it on and off through Visible.
    /// </summary>
    public class Logging_Props : Form
    {
        private TextBox logText;

        public Logging_Props()
        {
            InitializeComponent();

            // The size first: RestorePosition keeps the whole window on the screen.
            Utils.RestoreSize("Logging/Size", this);
            Utils.RestorePosition("Logging/Location", this);

            foreach (string line in CommandStation.Instance.GetLog())
                AddLine(line);
            CommandStation.Instance.LogReceived += new CommandStation.LogEventHandler(Instance_LogReceived);
        }

        private void Instance_LogReceived(string line)
        {
            // Log lines come from any thread; once the window exists they are queued to its
            // thread, in order.
            if (IsHandleCreated)
                BeginInvoke(new Action(() => AddLine(line)));
            else
                AddLine(line);
        }

        private void AddLine(string line)
        {
            logText.AppendText(line + Environment.NewLine);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                CommandStation.Instance.LogReceived -= new CommandStation.LogEventHandler(Instance_LogReceived);
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.logText = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // logText
            // 
            this.logText.BackColor = System.Drawing.Color.White;
            this.logText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logText.Font = new System.Drawing.Font("Courier New", 9F);
            this.logText.MaxLength = int.MaxValue;
            this.logText.Multiline = true;
            this.logText.Name = "logText";
            this.logText.ReadOnly = true;
            this.logText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.logText.TabIndex = 0;
            this.logText.WordWrap = false;
            // 
            // Logging_Props
            // 
            this.ClientSize = new System.Drawing.Size(600, 300);
            this.Controls.Add(this.logText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "Logging_Props";
            this.ShowInTaskbar = false;
            this.Text = "Log";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
