/*
 * Property page for module settings. Its radio buttons and start-delay box are bound to the live
 * dcc and cdu objects of CommandStation. It lists the supported languages and switches language by
 * restarting, and it shows or hides a logging window whose visibility is saved in
 * Program.ModuleKey. On save and load it sends serial commands, each followed by a 100 ms delay.
 * It also offers settings import and export.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing.Drawing2D;
using System.Resources;
using SolriRo.SolriRo_Properties;
using System.Globalization;

namespace SolriRo
{
    public partial class Module_Props : PropertyForm
    {
        public Module_Props()
        {
            InitializeComponent();
            // The designer types these binding sources only; adding the shared instances makes the
            // controls edit those objects directly.
            this.dccBindingSource.Add(CommandStation.Instance.dcc);
            this.cduBindingSource.Add(CommandStation.Instance.cdu);

            log = new Logging_Props();
            // A missing value defaults to "True". Because the log handler is attached after this
            // line, the initial show does not write the registry again.
            logWindow.Checked = Boolean.Parse(Program.ModuleKey.GetValue("LoggingVisible", "True") as String);
            log.VisibleChanged += Log_VisibleChanged;
        }

        public override void SaveToModule()
        {
            // Each command is CommandSet plus text, tagged "[DEM]"; for example, a StartUpDelay of
            // 800 sends CommandSet + "C:CDU ST 800".
            CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Y:S " + CommandStation.Instance.SerialNumber + " " + CommandStation.Instance.SerialSuffix, "[DEM]");
            CommandStation.Delay(100);

            base.SaveToModule();

            CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "C:DCC TB " + CommandStation.Instance.dcc.FirstTurnoutModule.ToString(), "[DEM]");
            CommandStation.Delay(100);

            CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "C:CDU ST " + CommandStation.Instance.cdu.StartUpDelay.ToString(), "[DEM]");
            CommandStation.Delay(100);
        }

        public override void LoadFromModule()
        {
            base.LoadFromModule();

            // This query is sent after the base load has run.
            CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Q:C", "[DEM]");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Supported cultures go into cultures and the combo box in the same order, so
            // SelectedIndex indexes cultures. A UI culture of "de-DE" selects the neutral "de"
            // entry.
            foreach (CultureInfo ci in CultureInfo.GetCultures(CultureTypes.NeutralCultures))
            {
                if (Program.SupportedLanguage(ci))
                {
                    this.cultures.Add(ci);
                    this.Language.Items.Add(ci.DisplayName);
                    if (CultureInfo.CurrentUICulture.Name.StartsWith(ci.Name))
                        this.Language.SelectedItem = ci.DisplayName;
                }
            }
        }

        protected override void ApplyForm()
        {
            base.ApplyForm();

            // A language change is stored and the app restarts, so Program.Main applies it at
            // startup.
            if (!CultureInfo.CurrentUICulture.Name.StartsWith(this.cultures[this.Language.SelectedIndex].Name))
            {
                Program.ModuleKey.SetValue("Language", this.cultures[this.Language.SelectedIndex].Name);
                Application.Restart();
            }
        }

        private void logWindow_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox_CheckedChanged(sender, e);

            if (logWindow.Checked) { log.Visible = true; }
            else if (log != null) log.Visible = false;
        }

        private void Log_VisibleChanged(object sender, EventArgs e)
        {
            // Stored as "True" or "False", which Boolean.Parse in the constructor reads back.
            Program.ModuleKey.SetValue("LoggingVisible", log.Visible.ToString());
        }

        private void logWindow_VisibleChanged(object sender, EventArgs e)
        {
            // Resyncs the check box with the log window's actual visibility, which may have
            // changed elsewhere.
            if (this.Visible && log != null) logWindow.Checked = log.Visible;
        }

        private void ExportButton_Click(object sender, EventArgs e)
        {
            // The confirmation appears only when the export reports success.
            if (CommandStation.Instance.SolriRo.ExportSettings(true, null))
                MessageBox.Show(String.Format(Resources.DR5000_EXPORTED, Program.SolriRo), Program.SolriRo, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void ImportButton_Click(object sender, EventArgs e)
        {
            if (CommandStation.Instance.SolriRo.ImportSettings(true, null))
                MessageBox.Show(String.Format(Resources.DR5000_IMPORTED, Program.SolriRo), Program.SolriRo, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void ModuleProps_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void Radios_CheckedChanged(object sender, EventArgs e)
        {
            // Delegates to the shared radio handler of the base form.
            Radio_CheckedChanged(sender, e);
        }
    }
}
