using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolriRo
{
    /// <summary>
    /// Base of every *_Props window: a group of settings (MainGroup in Content_Panel) above a row
    /// of Apply / Cancel / Help buttons (Button_Panel). The settings are bound to the model;
    /// Apply sends them to the module through SaveToModule.
    /// Forms kept for the whole session are hidden, not disposed, when the user closes them;
    /// modal dialogs close as usual.
    /// </summary>
    public partial class PropertyForm : Form
    {
        private bool isDirty;
        private bool hasApplyButton = true;
        private string configPage;

        public PropertyForm()
        {
            InitializeComponent();
            this.CommandStationBindingSource.Add(CommandStation.Instance);
            CommandStation.Instance.PropertyChanged += new PropertyChangedEventHandler(Instance_PropertyChanged);
        }

        #region Properties
        /// <summary>
        /// True once something was changed and not yet applied; enables the Apply button.
        /// </summary>
        public bool IsDirty
        {
            get { return isDirty; }
            set
            {
                isDirty = value;
                Apply_Button.Enabled = value;
            }
        }

        /// <summary>
        /// False hides the Apply button (a form that acts at once).
        /// </summary>
        public bool HasApplyButton
        {
            get { return hasApplyButton; }
            set
            {
                hasApplyButton = value;
                Apply_Button.Visible = value;
            }
        }

        /// <summary>
        /// True: the form is shown as a modal dialog when opened from the main window.
        /// </summary>
        public bool PropertyModal { get; set; }

        /// <summary>
        /// True after the last Apply.
        /// </summary>
        public bool Applied { get; set; }

        /// <summary>
        /// Manual pages of this form per product, e.g. "YD7432=7,8,9,9"; the first page of this
        /// product opens on Help. Setting it shows the Help button.
        /// </summary>
        public string ConfigPage
        {
            get { return configPage; }
            set
            {
                configPage = value;
                Help_Button.Visible = !String.IsNullOrEmpty(value);
            }
        }
        #endregion

        #region Virtual hooks
        /// <summary>
        /// Sends the settings of this form to the module.
        /// </summary>
        public virtual void SaveToModule()
        {
        }

        /// <summary>
        /// Asks the module for the settings of this form; runs each time the form is shown.
        /// </summary>
        public virtual void LoadFromModule()
        {
        }

        /// <summary>
        /// Brings the form up to date after a settings import.
        /// </summary>
        public virtual void SaveToDR5000ForImport()
        {
        }

        /// <summary>
        /// False keeps the form open when it is closed.
        /// </summary>
        public virtual bool CanClose()
        {
            return true;
        }

        protected virtual void ApplyForm()
        {
            SaveToModule();
            IsDirty = false;
            Applied = true;
        }

        protected virtual void CancelForm()
        {
            IsDirty = false;
            Close();
        }

        protected virtual void OnSerialNumberChanged(string serial)
        {
        }

        protected virtual void OnProductNumberChanged(string product)
        {
        }

        protected virtual void OnRevisionChanged(string revision)
        {
        }
        #endregion

        #region Shared handlers
        /// <summary>
        /// Shows the off / on image of a check box (ImageIndex 0/1, or 2/3 when the designer
        /// chose the second pair).
        /// </summary>
        public static void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            if (cb == null) return;
            int pair = cb.ImageIndex >= 2 ? 2 : 0;
            cb.ImageIndex = pair + (cb.Checked ? 1 : 0);
        }

        /// <summary>
        /// Shows the off / on image of a radio button (ImageIndex 0/1).
        /// </summary>
        public static void Radio_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            if (rb == null) return;
            rb.ImageIndex = rb.Checked ? 1 : 0;
        }

        /// <summary>
        /// Shows a freshly filled grid without a selected cell.
        /// </summary>
        protected void SelectDatagrid(DataGridView grid)
        {
            grid.ClearSelection();
        }

        /// <summary>
        /// Hooked to every value change of the form's controls (Utils.HookupControlValueChanged).
        /// Only a change made by the user, in a control that has the focus, makes the form dirty;
        /// bindings and module replies do not.
        /// </summary>
        private void PropertyForm_ControlValueChanged(object sender, EventArgs e)
        {
            Control c = sender as Control;
            if (c != null && c.Parent != null && c.Parent.Visible && c.ContainsFocus)
                IsDirty = true;
        }

        private void Apply_Button_Click(object sender, EventArgs e)
        {
            ApplyForm();
        }

        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            CancelForm();
        }

        private void Help_Button_Click(object sender, EventArgs e)
        {
            foreach (string entry in (configPage ?? "").Split(';'))
                if (entry.StartsWith(Program.SolriRo + "="))
                {
                    Utils.ShowConfig(entry.Substring(Program.SolriRo.Length + 1).Split(',')[0]);
                    return;
                }
            Utils.ShowPDF(null);
        }

        private void Instance_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Action act = null;
            switch (e.PropertyName)
            {
                case "SerialNumber": act = () => OnSerialNumberChanged(CommandStation.Instance.SerialNumber); break;
                case "ProductNumber": act = () => OnProductNumberChanged(CommandStation.Instance.ProductNumber); break;
                case "Revision": act = () => OnRevisionChanged(CommandStation.Instance.Revision); break;
            }
            if (act == null || IsDisposed) return;
            if (InvokeRequired) Invoke(act);
            else act();
        }
        #endregion

        #region Form overrides
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            BindingFollower.Follow(this);
            // The settings fill what the buttons leave free, whatever order the subclass
            // designer left the two panels in.
            Controls.SetChildIndex(Content_Panel, 0);
            // Mono drops the layout a subclass designer's MainGroup.ResumeLayout(false) leaves pending
            MainGroup.PerformLayout();
            Utils.HookupControlValueChanged(this, PropertyForm_ControlValueChanged, TheTooltip);
            Apply_Button.Visible = hasApplyButton;
            IsDirty = false;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Each showing starts clean and asks the module for the current settings.
            if (Visible)
            {
                LoadFromModule();
                IsDirty = false;
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (!CanClose())
                e.Cancel = true;
            else if (!Modal && e.CloseReason == CloseReason.UserClosing)
            {
                // kept for the next click on the main window
                e.Cancel = true;
                Hide();
            }
        }
        #endregion
    }
}
