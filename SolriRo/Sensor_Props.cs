/*
 * A property form for a reverser module that keeps its controls in step with the shared
 * CommandStation.Instance.rev object and sends those settings to the module over the COM port.
 * Combo boxes and number fields are bound to that object through reverserBindingSource, so an edit
 * reaches it at once and bound displays follow. The constructor wires the bindings and subscribes
 * to the station's polarity, feedback and power events; Dispose removes those subscriptions.
 * SaveToModule writes the settings as a series of text commands with pauses between them, and
 * LoadFromModule sends query commands. Feedback for one block number drives a sorted list of loco
 * addresses shown on the settings page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

using System.Text;
using System.Windows.Forms;

using SolriRo.YD7432.Resources;

namespace SolriRo
{
    public class Sensor_Props : PropertyForm
    {
		private System.Windows.Forms.BindingSource dccBindingSource;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage settingsPage;
		private System.Windows.Forms.Panel sensorPanel;
		private System.Windows.Forms.PictureBox normalPol;
		private System.Windows.Forms.PictureBox reversePol;
		private SolriRo.FeedbackButtonSmall trackFeedback2;
		private SolriRo.FeedbackButtonSmall trackFeedback1;
		private SolriRo.FeedbackButtonSmall s1Feedback;
		private SolriRo.FeedbackButtonSmall s2Feedback;
		private SolriRo.TurnoutButtons turnoutButtons;
		protected System.Windows.Forms.ComboBox turnoutState;
		private System.Windows.Forms.Label turnoutStateLabel;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.NumericUpDown tAddress;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label addressLabel;
		protected System.Windows.Forms.ComboBox turnoutMode;
		private System.Windows.Forms.Label s1Label;
		private System.Windows.Forms.Label s2Label;
		private System.Windows.Forms.NumericUpDown s2Address;
		private System.Windows.Forms.NumericUpDown s1Address;
		private System.Windows.Forms.NumericUpDown turnoutAddress;
		private System.Windows.Forms.TabPage controlPage;
		private System.Windows.Forms.GroupBox turnoutGroupBox;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.NumericUpDown turnoutAddress_3;
		protected System.Windows.Forms.ComboBox turnoutMode_3;
		protected System.Windows.Forms.ComboBox turnoutState_3;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.NumericUpDown turnoutAddress_2;
		protected System.Windows.Forms.ComboBox turnoutMode_2;
		protected System.Windows.Forms.ComboBox turnoutState_2;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.NumericUpDown turnoutAddress_1;
		private System.Windows.Forms.Label label4;
		protected System.Windows.Forms.ComboBox turnoutMode_1;
		protected System.Windows.Forms.ComboBox turnoutState_1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox UseShortDetect;
		private System.Windows.Forms.CheckBox UseSensors;
		private System.Windows.Forms.Label turnoutLink;
		private System.Windows.Forms.PictureBox shortEnabled;
		private System.Windows.Forms.Label label2;
		protected System.Windows.Forms.ComboBox turnoutPolarity_2;
		protected System.Windows.Forms.ComboBox turnoutPolarity_3;
		protected System.Windows.Forms.ComboBox turnoutPolarity_1;
		private System.Windows.Forms.GroupBox feedbackGroupBox;
		protected System.Windows.Forms.ComboBox feedbackPolarity_6;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.NumericUpDown feedbackAddress_6;
		protected System.Windows.Forms.ComboBox feedbackPolarity_5;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.NumericUpDown feedbackAddress_5;
		protected System.Windows.Forms.ComboBox feedbackPolarity_4;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.NumericUpDown feedbackAddress_4;
		protected System.Windows.Forms.ComboBox feedbackPolarity_3;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.NumericUpDown feedbackAddress_3;
		protected System.Windows.Forms.ComboBox feedbackPolarity_2;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.NumericUpDown feedbackAddress_2;
		protected System.Windows.Forms.ComboBox feedbackPolarity_1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown feedbackAddress_1;
		private System.Windows.Forms.TabPage expertPage;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.NumericUpDown offDelay;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.NumericUpDown onDelay;
		private System.Windows.Forms.GroupBox groupBox2;
		protected System.Windows.Forms.ComboBox startUpPolarity;
		private System.Windows.Forms.Label label21;
		protected System.Windows.Forms.ComboBox polarityFeedbackPolarity;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.NumericUpDown polarityFeedbackAddress;
		/// <summary>
		/// Holds the shared reverser object once the constructor adds it; every "Value", "Checked"
		/// and "SelectedIndex" binding in this form points here, so the combo boxes and the number
		/// fields edit that same object.
		/// </summary>
		private System.Windows.Forms.BindingSource reverserBindingSource;
		private System.Windows.Forms.TabPage detectorPage;
		/// <summary>
		/// Hosts the detector settings on its own tab; SaveToModule and LoadFromModule hand off to
		/// it after their own commands.
		/// </summary>
		private RailCom_Detector_Panel railCom_Detector_Panel;
		private ListBox locoList;
		private Label locosLabel;

		/// <summary>
		/// Loco entries reported on the block feedback, kept sorted by address and copied into
		/// locoList after every change; emptied whenever power changes.
		/// </summary>
		private List<LoopLoco> loopLocos = new List<LoopLoco>();

		/// <summary>
		/// Designer container that owns the binding sources so that Dispose can release them.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// One loco seen on the block, with the direction character from the feedback report.
		/// Equality and hash code use Address only, so List.Contains and List.Remove find an entry
		/// whatever its Direction.
		/// </summary>
		public class LoopLoco
		{
			public LoopLoco() { Address = 0; Direction = ' '; }

			public Int32 Address { get; set; }
			public Char Direction { get; set; }

			public override int GetHashCode()
			{
				return Address.GetHashCode();
			}

			public override String ToString()
			{
				// Address is padded to four digits and the direction becomes an arrow, e.g.
				// Address 12 with '<' gives "◄ 0012", with '>' gives "  0012 ►", and any other
				// character gives "  0012".
				return (Direction == '<' ? "◄ " : "  ") + Address.ToString("D4") + (Direction == '>' ? " ►" : "");
			}

			public override bool Equals(object other)
			{
				if ((other != null) && (other is LoopLoco))
					return (other as LoopLoco).Address == Address;
				// Reached for null or for any object that is not a LoopLoco; object's reference
				// equality then returns false.
				return base.Equals(other);
			}
		}


        public Sensor_Props()
            : base()
        {
            InitializeComponent();

            // The panel gets the global detector settings and the reverser resource id here,
            // before any save or load call passes work to it.
            railCom_Detector_Panel.Construct(CommandStation.Instance.rc.Global, Resource7432.IDS_REVERSER, false);

            // The custom buttons take their tooltip text from the form's TheTooltip, which
            // InitializeComponent filled in, so these lines must run after it.
            turnoutButtons.SetToolTip(TheTooltip.GetToolTip(turnoutButtons));
            s1Feedback.SetToolTip(TheTooltip.GetToolTip(s1Feedback));
            s2Feedback.SetToolTip(TheTooltip.GetToolTip(s2Feedback));

            trackFeedback1.SetToolTip(TheTooltip.GetToolTip(trackFeedback1));
            trackFeedback2.SetToolTip(TheTooltip.GetToolTip(trackFeedback2));


            // Adding the singleton objects gives the bindings that InitializeComponent declared
            // against the reverser type a live object to read and write.
            dccBindingSource.Add(CommandStation.Instance.dcc);
            reverserBindingSource.Add(CommandStation.Instance.rev);

			// turnoutMode on the settings page and turnoutMode_1 on the control page both bind to
			// TurnoutMode_1, and the same holds for the two state combos, so either page edits one
			// value. Each binding is followed by a direct SelectedIndex assignment from the
			// reverser object, so the combo shows the current value straight away.
			turnoutMode.DataBindings.Add("SelectedIndex", reverserBindingSource, "TurnoutMode_1", true, DataSourceUpdateMode.OnPropertyChanged);
			turnoutMode.SelectedIndex = CommandStation.Instance.rev.TurnoutMode_1;
			turnoutState.DataBindings.Add("SelectedIndex", reverserBindingSource, "TurnoutState_1", true, DataSourceUpdateMode.OnPropertyChanged);
			turnoutState.SelectedIndex = CommandStation.Instance.rev.TurnoutState_1;

			turnoutMode_1.DataBindings.Add("SelectedIndex", reverserBindingSource, "TurnoutMode_1", true, DataSourceUpdateMode.OnPropertyChanged);
			turnoutMode_1.SelectedIndex = CommandStation.Instance.rev.TurnoutMode_1;
			turnoutState_1.DataBindings.Add("SelectedIndex", reverserBindingSource, "TurnoutState_1", true, DataSourceUpdateMode.OnPropertyChanged);
			turnoutState_1.SelectedIndex = CommandStation.Instance.rev.TurnoutState_1;
			turnoutPolarity_1.DataBindings.Add("SelectedIndex", reverserBindingSource, "TurnoutPolarity_1", true, DataSourceUpdateMode.OnPropertyChanged);
			turnoutPolarity_1.SelectedIndex = CommandStation.Instance.rev.TurnoutPolarity_1;

			turnoutMode_2.DataBindings.Add("SelectedIndex", reverserBindingSource, "TurnoutMode_2", true, DataSourceUpdateMode.OnPropertyChanged);
			turnoutMode_2.SelectedIndex = CommandStation.Instance.rev.TurnoutMode_2;
			turnoutState_2.DataBindings.Add("SelectedIndex", reverserBindingSource, "TurnoutState_2", true, DataSourceUpdateMode.OnPropertyChanged);
			turnoutState_2.SelectedIndex = CommandStation.Instance.rev.TurnoutState_2;
			turnoutPolarity_2.DataBindings.Add("SelectedIndex", reverserBindingSource, "TurnoutPolarity_2", true, DataSourceUpdateMode.OnPropertyChanged);
			turnoutPolarity_2.SelectedIndex = CommandStation.Instance.rev.TurnoutPolarity_2;

			turnoutMode_3.DataBindings.Add("SelectedIndex", reverserBindingSource, "TurnoutMode_3", true, DataSourceUpdateMode.OnPropertyChanged);
			turnoutMode_3.SelectedIndex = CommandStation.Instance.rev.TurnoutMode_3;
			turnoutState_3.DataBindings.Add("SelectedIndex", reverserBindingSource, "TurnoutState_3", true, DataSourceUpdateMode.OnPropertyChanged);
			turnoutState_3.SelectedIndex = CommandStation.Instance.rev.TurnoutState_3;
			turnoutPolarity_3.DataBindings.Add("SelectedIndex", reverserBindingSource, "TurnoutPolarity_3", true, DataSourceUpdateMode.OnPropertyChanged);
			turnoutPolarity_3.SelectedIndex = CommandStation.Instance.rev.TurnoutPolarity_3;

			feedbackPolarity_1.DataBindings.Add("SelectedIndex", reverserBindingSource, "FeedbackPolarity_1", true, DataSourceUpdateMode.OnPropertyChanged);
			feedbackPolarity_1.SelectedIndex = CommandStation.Instance.rev.FeedbackPolarity_1;
			feedbackPolarity_2.DataBindings.Add("SelectedIndex", reverserBindingSource, "FeedbackPolarity_2", true, DataSourceUpdateMode.OnPropertyChanged);
			feedbackPolarity_2.SelectedIndex = CommandStation.Instance.rev.FeedbackPolarity_2;
			feedbackPolarity_3.DataBindings.Add("SelectedIndex", reverserBindingSource, "FeedbackPolarity_3", true, DataSourceUpdateMode.OnPropertyChanged);
			feedbackPolarity_3.SelectedIndex = CommandStation.Instance.rev.FeedbackPolarity_3;
			feedbackPolarity_4.DataBindings.Add("SelectedIndex", reverserBindingSource, "FeedbackPolarity_4", true, DataSourceUpdateMode.OnPropertyChanged);
			feedbackPolarity_4.SelectedIndex = CommandStation.Instance.rev.FeedbackPolarity_4;
			feedbackPolarity_5.DataBindings.Add("SelectedIndex", reverserBindingSource, "FeedbackPolarity_5", true, DataSourceUpdateMode.OnPropertyChanged);
			feedbackPolarity_5.SelectedIndex = CommandStation.Instance.rev.FeedbackPolarity_5;
			feedbackPolarity_6.DataBindings.Add("SelectedIndex", reverserBindingSource, "FeedbackPolarity_6", true, DataSourceUpdateMode.OnPropertyChanged);
			feedbackPolarity_6.SelectedIndex = CommandStation.Instance.rev.FeedbackPolarity_6;

			polarityFeedbackPolarity.DataBindings.Add("SelectedIndex", reverserBindingSource, "PolarityFeedbackPolarity", true, DataSourceUpdateMode.OnPropertyChanged);
			polarityFeedbackPolarity.SelectedIndex = CommandStation.Instance.rev.PolarityFeedbackPolarity;

            startUpPolarity.DataBindings.Add("SelectedIndex", reverserBindingSource, "StartUpPolarity", true, DataSourceUpdateMode.OnPropertyChanged);
            startUpPolarity.SelectedIndex = CommandStation.Instance.rev.StartUpPolarity;

            // Seeds the turnout button display from the first turnout state, in addition to its
            // StateDisplay binding.
            turnoutButtons.StateDisplay = CommandStation.Instance.rev.TurnoutState_1;

            // Clips reversePol to a slanted band 20 pixels wide running from the top-right to the
            // bottom-left corner. For a 100x60 box the points are (80,0), (100,0), (100,20),
            // (20,60), (0,60), (0,40). Pixels outside the region are neither drawn nor hit by the
            // mouse.
            GraphicsPath graphicsPath = new GraphicsPath();
            graphicsPath.AddPolygon(new Point[] { new Point(reversePol.Width - 20, 0),
                                                  new Point(reversePol.Width, 0),
                                                  new Point(reversePol.Width, 20),
                                                  new Point(20, reversePol.Height),
                                                  new Point(0, reversePol.Height),
                                                  new Point(0, reversePol.Height - 20),
                                                  new Point(reversePol.Width - 20,0)
                                                });
            reversePol.Region = new Region(graphicsPath);

            // The station singleton lives longer than this form, so Dispose must remove these
            // three handlers, or they would keep running against a disposed form.
            CommandStation.Instance.rev.PolarityChanged += rev_PolarityChanged;

            CommandStation.Instance.FeedbackChanged += new CommandStation.FeedbackEventHandler(Feedback_FeedbackChanged);

            CommandStation.Instance.PowerChanged += new CommandStation.PowerEventHandler(Instance_PowerChanged);
        }

        /// <summary>
        /// The handler ignores the new state, so switching power on or off both empty the loco list
        /// and its display.
        /// </summary>
        private void Instance_PowerChanged(String sender, OnOff state)
        {
            loopLocos.Clear();
            locoList.Items.Clear();
        }

        private void Feedback_FeedbackChanged(String sender, Int32 feedback, OnOff state, ContactSet.BUS_t bus, Int32 address, Char polarity)
        {
            // Only reports for feedback number BlockAddress - 1 count, e.g. block address 5 means
            // feedback 4. A report with address 0 carries no loco and is skipped.
            if ((feedback == CommandStation.Instance.rc.Global.BlockAddress - 1) && (address != 0))
            {
                LoopLoco loopLoco = new LoopLoco() { Address = address, Direction = polarity };

                // Removal by address before the add means a repeated On report replaces the
                // earlier entry, for instance with a new direction, and an Off report only removes
                // it. An address never appears twice.
                if (loopLocos.Contains(loopLoco))
                    loopLocos.Remove(loopLoco);

                if (state == OnOff.On)
                    loopLocos.Add(loopLoco);

                // The list is sorted by ascending address and then copied into the ListBox whole,
                // so the display always matches loopLocos.
                loopLocos.Sort(delegate(LoopLoco l1, LoopLoco l2) { return l1.Address.CompareTo(l2.Address); });

                locoList.Items.Clear();
                locoList.Items.AddRange(loopLocos.ToArray());

                // The heading shows only while at least one loco is listed.
                locosLabel.Visible = (loopLocos.Count != 0);
            }
        }

        private void rev_PolarityChanged(int pol)
        {
            // While the form is hidden, polarity events are ignored, and the two images keep their
            // last state until the next event arrives while the form is visible.
            if (Visible)
            {
                // Polarity 0 shows the normal image; any other value shows the clipped reverse
                // image.
                normalPol.Visible = pol == 0;
                reversePol.Visible = pol != 0;
            }
        }

        /// <summary>
        /// First addresses the module by serial number and waits 50 ms. Then each group of settings
        /// goes out as its own "YD.C:SEN" line, with a 75 ms pause after each. The first group
        /// reads like "YD.C:SEN US 1 SD 0 S1 731 S2 733 TR 732". Every line is written with the
        /// same "[DEM]" second argument.
        /// </summary>
        public override void SaveToModule()
        {
            CommandStation.Instance.WriteCOMPort("YD." + "Y" + ":" + "S" + " " + CommandStation.Instance.SerialNumber, "[DEM]");
            CommandStation.Delay(50);

            CommandStation.Instance.WriteCOMPort("YD." + "C" + ":" + "SEN" + " " +
                "US " + (CommandStation.Instance.rev.UseSensors ? '1' : '0') +
                " " + "SD " + (CommandStation.Instance.rev.UseShortDetection ? '1' : '0') +
                " " + "S1 " + CommandStation.Instance.rev.S1Address +
                " " + "S2 " + CommandStation.Instance.rev.S2Address +
                " " + "TR " + CommandStation.Instance.rev.TrackAddress,
                "[DEM]");

            CommandStation.Delay(75);

            // The three turnout values are joined with dots, e.g. "TA 732.0.0"; the mode, state
            // and polarity lines that follow use the same layout.
            CommandStation.Instance.WriteCOMPort("YD." + "C" + ":" + "SEN" + " " +
                "TA " + CommandStation.Instance.rev.TurnoutAddress_1.ToString() + "." +
                CommandStation.Instance.rev.TurnoutAddress_2.ToString() + "." +
                CommandStation.Instance.rev.TurnoutAddress_3.ToString(),
                "[DEM]");

			CommandStation.Delay(75);

            CommandStation.Instance.WriteCOMPort("YD." + "C" + ":" + "SEN" + " " +
                "TM " + CommandStation.Instance.rev.TurnoutMode_1.ToString() + "." +
                CommandStation.Instance.rev.TurnoutMode_2.ToString() + "." +
                CommandStation.Instance.rev.TurnoutMode_3.ToString(),
                "[DEM]");

			CommandStation.Delay(75);

            CommandStation.Instance.WriteCOMPort("YD." + "C" + ":" + "SEN" + " " +
                "TS " + CommandStation.Instance.rev.TurnoutState_1.ToString() + "." +
                CommandStation.Instance.rev.TurnoutState_2.ToString() + "." +
                CommandStation.Instance.rev.TurnoutState_3.ToString(),
                "[DEM]");

			CommandStation.Delay(75);

            CommandStation.Instance.WriteCOMPort("YD." + "C" + ":" + "SEN" + " " +
                "TP " + CommandStation.Instance.rev.TurnoutPolarity_1.ToString() + "." +
                CommandStation.Instance.rev.TurnoutPolarity_2.ToString() + "." +
                CommandStation.Instance.rev.TurnoutPolarity_3.ToString(),
                "[DEM]");

			CommandStation.Delay(75);

            // Six feedback addresses, dot-separated in order 1 to 6, followed by a line with their
            // six polarities.
            CommandStation.Instance.WriteCOMPort("YD." + "C" + ":" + "SEN" + " " +
                "FA " + CommandStation.Instance.rev.FeedbackAddress_1.ToString() + "." +
                CommandStation.Instance.rev.FeedbackAddress_2.ToString() + "." +
                CommandStation.Instance.rev.FeedbackAddress_3.ToString() + "." +
                CommandStation.Instance.rev.FeedbackAddress_4.ToString() + "." +
                CommandStation.Instance.rev.FeedbackAddress_5.ToString() + "." +
                CommandStation.Instance.rev.FeedbackAddress_6.ToString(),
                "[DEM]");

			CommandStation.Delay(75);

			CommandStation.Instance.WriteCOMPort("YD." + "C" + ":" + "SEN" + " " +
				"FP " + CommandStation.Instance.rev.FeedbackPolarity_1.ToString() + "." +
				CommandStation.Instance.rev.FeedbackPolarity_2.ToString() + "." +
				CommandStation.Instance.rev.FeedbackPolarity_3.ToString() + "." +
				CommandStation.Instance.rev.FeedbackPolarity_4.ToString() + "." +
				CommandStation.Instance.rev.FeedbackPolarity_5.ToString() + "." +
				CommandStation.Instance.rev.FeedbackPolarity_6.ToString(),
				"[DEM]");

			CommandStation.Delay(75);

            // The delays go out divided by 10, e.g. an OnDelay of 250 is sent as "DN 25". This
            // matches the up-down controls, which step in tens.
            CommandStation.Instance.WriteCOMPort("YD." + "C" + ":" + "SEN" + " " +
                "DN " + (CommandStation.Instance.rev.OnDelay / 10).ToString() +
                " " + "DF " + ((CommandStation.Instance.rev.OffDelay / 10)).ToString() +
                " " + "PF " + CommandStation.Instance.rev.PolarityFeedbackAddress.ToString() +
                " " + "PP " + CommandStation.Instance.rev.PolarityFeedbackPolarity.ToString() +
                " " + "PS " + CommandStation.Instance.rev.StartUpPolarity.ToString(),
                "[DEM]");

            CommandStation.Delay(75);

			// Detector settings are written last, after the reverser lines and their final pause.
			railCom_Detector_Panel.SaveToModule();
        }

        /// <summary>
        /// Sends the configuration query and waits 280 ms before the detector panel runs its own
        /// load. The last query asks for feedback BlockAddress - 1, the same number
        /// Feedback_FeedbackChanged filters on, so any reply to it can fill the loco list.
        /// </summary>
        public override void LoadFromModule()
        {
            CommandStation.Instance.WriteCOMPort("YD." + "Q" + ":" + "C" + ":" + "SEN", "[DEM]");
            CommandStation.Delay(280);

            railCom_Detector_Panel.LoadFromModule();

            CommandStation.Delay(75);

            CommandStation.Instance.WriteCOMPort("YD." + "Q" + ":" + "F" + ":" + (CommandStation.Instance.rc.Global.BlockAddress - 1), "[DEM]");
        }

        /// <summary>
        /// Mode index 0 disables the address, state and link controls and hides the turnout
        /// buttons. Indices 1 and 3 show the buttons enabled, and index 2 shows them but disabled.
        /// </summary>
        private void turnoutMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            addressLabel.Enabled = turnoutAddress.Enabled =
                turnoutStateLabel.Enabled = turnoutState.Enabled = turnoutLink.Enabled = (turnoutMode.SelectedIndex != 0);
            turnoutButtons.Visible = (turnoutMode.SelectedIndex != 0);

            turnoutButtons.Enabled = ((turnoutMode.SelectedIndex == 1) || (turnoutMode.SelectedIndex == 3));
        }

        /// <summary>
        /// Runs the base check box handling first, then swaps the track picture and shows the S1
        /// and S2 address, label and feedback controls only while sensors are in use.
        /// </summary>
        private void UseSensors_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox_CheckedChanged(sender, e);
            sensorPanel.BackgroundImage = UseSensors.Checked ? Resource7432.Keerlus : Resource7432.Keerlus_Short;
            s1Label.Visible = s1Address.Visible = s1Feedback.Visible = UseSensors.Checked;
            s2Label.Visible = s2Address.Visible = s2Feedback.Visible = UseSensors.Checked;
        }

        /// <summary>
        /// Runs the base check box handling, then shows the short-detection picture only while the
        /// box is checked.
        /// </summary>
        private void UseShortDetect_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox_CheckedChanged(sender, e);
            shortEnabled.Visible = UseShortDetect.Checked;
        }

        /// <summary>
        /// Removing a freshly built delegate works because delegates compare equal when their
        /// target and method match, so the handlers added in the constructor are the ones taken
        /// off.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                CommandStation.Instance.rev.PolarityChanged -= rev_PolarityChanged;
                CommandStation.Instance.FeedbackChanged -= new CommandStation.FeedbackEventHandler(Feedback_FeedbackChanged);
                CommandStation.Instance.PowerChanged -= new CommandStation.PowerEventHandler(Instance_PowerChanged);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the four tab pages and their controls. Editable controls carry Tag "Update", and
        /// the 732/731/733 defaults given here are replaced by the bound values. Turnout addresses
        /// go up to 2048 and feedback addresses up to 4096. onDelay goes up to 1250 and offDelay up
        /// to 2500, both in steps of 10. The feedback and turnout buttons bind with
        /// DataSourceUpdateMode.Never, so they only display values. MainGroup, TheTooltip and the
        /// image lists come from PropertyForm.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sensor_Props));
            this.dccBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabControl = new System.Windows.Forms.TabControl();
            this.settingsPage = new System.Windows.Forms.TabPage();
            this.sensorPanel = new System.Windows.Forms.Panel();
            this.locosLabel = new System.Windows.Forms.Label();
            this.locoList = new System.Windows.Forms.ListBox();
            this.shortEnabled = new System.Windows.Forms.PictureBox();
            this.UseShortDetect = new System.Windows.Forms.CheckBox();
            this.reverserBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.UseSensors = new System.Windows.Forms.CheckBox();
            this.normalPol = new System.Windows.Forms.PictureBox();
            this.reversePol = new System.Windows.Forms.PictureBox();
            this.trackFeedback2 = new SolriRo.FeedbackButtonSmall();
            this.trackFeedback1 = new SolriRo.FeedbackButtonSmall();
            this.s1Feedback = new SolriRo.FeedbackButtonSmall();
            this.s2Feedback = new SolriRo.FeedbackButtonSmall();
            this.turnoutButtons = new SolriRo.TurnoutButtons();
            this.turnoutState = new System.Windows.Forms.ComboBox();
            this.turnoutStateLabel = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tAddress = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.addressLabel = new System.Windows.Forms.Label();
            this.turnoutMode = new System.Windows.Forms.ComboBox();
            this.s1Label = new System.Windows.Forms.Label();
            this.s2Label = new System.Windows.Forms.Label();
            this.s2Address = new System.Windows.Forms.NumericUpDown();
            this.s1Address = new System.Windows.Forms.NumericUpDown();
            this.turnoutAddress = new System.Windows.Forms.NumericUpDown();
            this.turnoutLink = new System.Windows.Forms.Label();
            this.controlPage = new System.Windows.Forms.TabPage();
            this.feedbackGroupBox = new System.Windows.Forms.GroupBox();
            this.feedbackPolarity_6 = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.feedbackAddress_6 = new System.Windows.Forms.NumericUpDown();
            this.feedbackPolarity_5 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.feedbackAddress_5 = new System.Windows.Forms.NumericUpDown();
            this.feedbackPolarity_4 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.feedbackAddress_4 = new System.Windows.Forms.NumericUpDown();
            this.feedbackPolarity_3 = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.feedbackAddress_3 = new System.Windows.Forms.NumericUpDown();
            this.feedbackPolarity_2 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.feedbackAddress_2 = new System.Windows.Forms.NumericUpDown();
            this.feedbackPolarity_1 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.feedbackAddress_1 = new System.Windows.Forms.NumericUpDown();
            this.turnoutGroupBox = new System.Windows.Forms.GroupBox();
            this.turnoutPolarity_2 = new System.Windows.Forms.ComboBox();
            this.turnoutPolarity_3 = new System.Windows.Forms.ComboBox();
            this.turnoutPolarity_1 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.turnoutAddress_3 = new System.Windows.Forms.NumericUpDown();
            this.turnoutMode_3 = new System.Windows.Forms.ComboBox();
            this.turnoutState_3 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.turnoutAddress_2 = new System.Windows.Forms.NumericUpDown();
            this.turnoutMode_2 = new System.Windows.Forms.ComboBox();
            this.turnoutState_2 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.turnoutAddress_1 = new System.Windows.Forms.NumericUpDown();
            this.turnoutMode_1 = new System.Windows.Forms.ComboBox();
            this.turnoutState_1 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.detectorPage = new System.Windows.Forms.TabPage();
            this.railCom_Detector_Panel = new SolriRo.RailCom_Detector_Panel();
            this.expertPage = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.startUpPolarity = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.polarityFeedbackPolarity = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.polarityFeedbackAddress = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.offDelay = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.onDelay = new System.Windows.Forms.NumericUpDown();
            this.MainGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).BeginInit();
            this.Button_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Property_Image)).BeginInit();
            this.Content_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dccBindingSource)).BeginInit();
            this.tabControl.SuspendLayout();
            this.settingsPage.SuspendLayout();
            this.sensorPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shortEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reverserBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.normalPol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reversePol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s2Address)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s1Address)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.turnoutAddress)).BeginInit();
            this.controlPage.SuspendLayout();
            this.feedbackGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.feedbackAddress_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.feedbackAddress_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.feedbackAddress_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.feedbackAddress_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.feedbackAddress_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.feedbackAddress_1)).BeginInit();
            this.turnoutGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.turnoutAddress_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.turnoutAddress_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.turnoutAddress_1)).BeginInit();
            this.detectorPage.SuspendLayout();
            this.expertPage.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.polarityFeedbackAddress)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.offDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onDelay)).BeginInit();
            this.SuspendLayout();
            // 
            // MainGroup
            // 
            resources.ApplyResources(this.MainGroup, "MainGroup");
            this.MainGroup.Controls.Add(this.tabControl);
            // 
            // Button_Panel
            // 
            resources.ApplyResources(this.Button_Panel, "Button_Panel");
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
            // 
            // Property_Image
            // 
            resources.ApplyResources(this.Property_Image, "Property_Image");
            // 
            // Content_Panel
            // 
            resources.ApplyResources(this.Content_Panel, "Content_Panel");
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
            // Help_Button
            // 
            this.Help_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Help_Button.FlatAppearance.BorderSize = 0;
            this.Help_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
            this.Help_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            // 
            // dccBindingSource
            // 
            this.dccBindingSource.DataSource = typeof(SolriRo.DCC);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.settingsPage);
            this.tabControl.Controls.Add(this.controlPage);
            this.tabControl.Controls.Add(this.detectorPage);
            this.tabControl.Controls.Add(this.expertPage);
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // settingsPage
            // 
            this.settingsPage.Controls.Add(this.sensorPanel);
            resources.ApplyResources(this.settingsPage, "settingsPage");
            this.settingsPage.Name = "settingsPage";
            this.settingsPage.UseVisualStyleBackColor = true;
            // 
            // sensorPanel
            // 
            this.sensorPanel.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.sensorPanel, "sensorPanel");
            this.sensorPanel.Controls.Add(this.locosLabel);
            this.sensorPanel.Controls.Add(this.locoList);
            this.sensorPanel.Controls.Add(this.shortEnabled);
            this.sensorPanel.Controls.Add(this.UseShortDetect);
            this.sensorPanel.Controls.Add(this.UseSensors);
            this.sensorPanel.Controls.Add(this.normalPol);
            this.sensorPanel.Controls.Add(this.reversePol);
            this.sensorPanel.Controls.Add(this.trackFeedback2);
            this.sensorPanel.Controls.Add(this.trackFeedback1);
            this.sensorPanel.Controls.Add(this.s1Feedback);
            this.sensorPanel.Controls.Add(this.s2Feedback);
            this.sensorPanel.Controls.Add(this.turnoutButtons);
            this.sensorPanel.Controls.Add(this.turnoutState);
            this.sensorPanel.Controls.Add(this.turnoutStateLabel);
            this.sensorPanel.Controls.Add(this.label7);
            this.sensorPanel.Controls.Add(this.tAddress);
            this.sensorPanel.Controls.Add(this.label6);
            this.sensorPanel.Controls.Add(this.addressLabel);
            this.sensorPanel.Controls.Add(this.turnoutMode);
            this.sensorPanel.Controls.Add(this.s1Label);
            this.sensorPanel.Controls.Add(this.s2Label);
            this.sensorPanel.Controls.Add(this.s2Address);
            this.sensorPanel.Controls.Add(this.s1Address);
            this.sensorPanel.Controls.Add(this.turnoutAddress);
            this.sensorPanel.Controls.Add(this.turnoutLink);
            this.sensorPanel.Name = "sensorPanel";
            // 
            // locosLabel
            // 
            resources.ApplyResources(this.locosLabel, "locosLabel");
            this.locosLabel.Name = "locosLabel";
            // 
            // locoList
            // 
            this.locoList.BackColor = System.Drawing.Color.White;
            this.locoList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.locoList, "locoList");
            this.locoList.ForeColor = System.Drawing.Color.Black;
            this.locoList.FormattingEnabled = true;
            this.locoList.Name = "locoList";
            this.TheTooltip.SetToolTip(this.locoList, resources.GetString("locoList.ToolTip"));
            // 
            // shortEnabled
            // 
            resources.ApplyResources(this.shortEnabled, "shortEnabled");
            this.shortEnabled.Name = "shortEnabled";
            this.shortEnabled.TabStop = false;
            this.TheTooltip.SetToolTip(this.shortEnabled, resources.GetString("shortEnabled.ToolTip"));
            // 
            // UseShortDetect
            // 
            resources.ApplyResources(this.UseShortDetect, "UseShortDetect");
            this.UseShortDetect.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.reverserBindingSource, "UseShortDetection", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.UseShortDetect.FlatAppearance.BorderSize = 0;
            this.UseShortDetect.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.UseShortDetect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.UseShortDetect.ImageList = this.CheckBoxImageList;
            this.UseShortDetect.Name = "UseShortDetect";
            this.UseShortDetect.Tag = "Update";
            this.TheTooltip.SetToolTip(this.UseShortDetect, resources.GetString("UseShortDetect.ToolTip"));
            this.UseShortDetect.UseCompatibleTextRendering = true;
            this.UseShortDetect.UseVisualStyleBackColor = true;
            this.UseShortDetect.CheckedChanged += new System.EventHandler(this.UseShortDetect_CheckedChanged);
            // 
            // reverserBindingSource
            // 
            this.reverserBindingSource.DataSource = typeof(SolriRo.Reverser);
            // 
            // UseSensors
            // 
            resources.ApplyResources(this.UseSensors, "UseSensors");
            this.UseSensors.Checked = true;
            this.UseSensors.CheckState = System.Windows.Forms.CheckState.Checked;
            this.UseSensors.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.reverserBindingSource, "UseSensors", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.UseSensors.FlatAppearance.BorderSize = 0;
            this.UseSensors.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.UseSensors.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.UseSensors.ImageList = this.CheckBoxImageList;
            this.UseSensors.Name = "UseSensors";
            this.UseSensors.Tag = "Update";
            this.TheTooltip.SetToolTip(this.UseSensors, resources.GetString("UseSensors.ToolTip"));
            this.UseSensors.UseCompatibleTextRendering = true;
            this.UseSensors.UseVisualStyleBackColor = true;
            this.UseSensors.CheckedChanged += new System.EventHandler(this.UseSensors_CheckedChanged);
            // 
            // normalPol
            // 
            resources.ApplyResources(this.normalPol, "normalPol");
            this.normalPol.Name = "normalPol";
            this.normalPol.TabStop = false;
            this.TheTooltip.SetToolTip(this.normalPol, resources.GetString("normalPol.ToolTip"));
            // 
            // reversePol
            // 
            resources.ApplyResources(this.reversePol, "reversePol");
            this.reversePol.Name = "reversePol";
            this.reversePol.TabStop = false;
            this.TheTooltip.SetToolTip(this.reversePol, resources.GetString("reversePol.ToolTip"));
            // 
            // trackFeedback2
            // 
            this.trackFeedback2.BackColor = System.Drawing.Color.Transparent;
            this.trackFeedback2.DataBindings.Add(new System.Windows.Forms.Binding("Feedback", this.reverserBindingSource, "TrackAddress", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.trackFeedback2.Feedback = new decimal(new int[] { 732, 0, 0, 0 });
            resources.ApplyResources(this.trackFeedback2, "trackFeedback2");
            this.trackFeedback2.Name = "trackFeedback2";
            this.trackFeedback2.State = SolriRo.OnOff.Off;
            this.TheTooltip.SetToolTip(this.trackFeedback2, resources.GetString("trackFeedback2.ToolTip"));
            // 
            // trackFeedback1
            // 
            this.trackFeedback1.BackColor = System.Drawing.Color.Transparent;
            this.trackFeedback1.DataBindings.Add(new System.Windows.Forms.Binding("Feedback", this.reverserBindingSource, "TrackAddress", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.trackFeedback1.Feedback = new decimal(new int[] { 732, 0, 0, 0 });
            resources.ApplyResources(this.trackFeedback1, "trackFeedback1");
            this.trackFeedback1.Name = "trackFeedback1";
            this.trackFeedback1.State = SolriRo.OnOff.Off;
            this.TheTooltip.SetToolTip(this.trackFeedback1, resources.GetString("trackFeedback1.ToolTip"));
            // 
            // s1Feedback
            // 
            this.s1Feedback.BackColor = System.Drawing.Color.Transparent;
            this.s1Feedback.DataBindings.Add(new System.Windows.Forms.Binding("Feedback", this.reverserBindingSource, "S1Address", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.s1Feedback.Feedback = new decimal(new int[] { 731, 0, 0, 0 });
            resources.ApplyResources(this.s1Feedback, "s1Feedback");
            this.s1Feedback.Name = "s1Feedback";
            this.s1Feedback.State = SolriRo.OnOff.Off;
            this.TheTooltip.SetToolTip(this.s1Feedback, resources.GetString("s1Feedback.ToolTip"));
            // 
            // s2Feedback
            // 
            this.s2Feedback.BackColor = System.Drawing.Color.Transparent;
            this.s2Feedback.DataBindings.Add(new System.Windows.Forms.Binding("Feedback", this.reverserBindingSource, "S2Address", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.s2Feedback.Feedback = new decimal(new int[] { 733, 0, 0, 0 });
            resources.ApplyResources(this.s2Feedback, "s2Feedback");
            this.s2Feedback.Name = "s2Feedback";
            this.s2Feedback.State = SolriRo.OnOff.Off;
            this.TheTooltip.SetToolTip(this.s2Feedback, resources.GetString("s2Feedback.ToolTip"));
            // 
            // turnoutButtons
            // 
            this.turnoutButtons.BackColor = System.Drawing.Color.Transparent;
            this.turnoutButtons.DataBindings.Add(new System.Windows.Forms.Binding("StateDisplay", this.reverserBindingSource, "TurnoutState_1", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.turnoutButtons.DataBindings.Add(new System.Windows.Forms.Binding("StateDisplayAlt", this.reverserBindingSource, "TurnoutPolarity_1", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.turnoutButtons.DataBindings.Add(new System.Windows.Forms.Binding("Turnout", this.reverserBindingSource, "TurnoutAddress_1", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            resources.ApplyResources(this.turnoutButtons, "turnoutButtons");
            this.turnoutButtons.Name = "turnoutButtons";
            this.turnoutButtons.Output = SolriRo.OnOff.Off;
            this.turnoutButtons.State = SolriRo.ThrownClosed.Closed;
            this.turnoutButtons.StateDisplay = 0;
            this.turnoutButtons.StateDisplayAlt = 0;
            this.TheTooltip.SetToolTip(this.turnoutButtons, resources.GetString("turnoutButtons.ToolTip"));
            this.turnoutButtons.Turnout = new decimal(new int[] { 732, 0, 0, 0 });
            // 
            // turnoutState
            // 
            this.turnoutState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.turnoutState.FormattingEnabled = true;
            this.turnoutState.Items.AddRange(new object[] {
            resources.GetString("turnoutState.Items"),
            resources.GetString("turnoutState.Items1")});
            resources.ApplyResources(this.turnoutState, "turnoutState");
            this.turnoutState.Name = "turnoutState";
            this.turnoutState.Tag = "Update";
            this.TheTooltip.SetToolTip(this.turnoutState, resources.GetString("turnoutState.ToolTip"));
            // 
            // turnoutStateLabel
            // 
            resources.ApplyResources(this.turnoutStateLabel, "turnoutStateLabel");
            this.turnoutStateLabel.Name = "turnoutStateLabel";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Name = "label7";
            // 
            // tAddress
            // 
            this.tAddress.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.reverserBindingSource, "TrackAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tAddress.ForeColor = System.Drawing.Color.DarkBlue;
            resources.ApplyResources(this.tAddress, "tAddress");
            this.tAddress.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.tAddress.Name = "tAddress";
            this.tAddress.Tag = "Update";
            this.TheTooltip.SetToolTip(this.tAddress, resources.GetString("tAddress.ToolTip"));
            this.tAddress.Value = new decimal(new int[] { 732, 0, 0, 0 });
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // addressLabel
            // 
            resources.ApplyResources(this.addressLabel, "addressLabel");
            this.addressLabel.Name = "addressLabel";
            // 
            // turnoutMode
            // 
            this.turnoutMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.turnoutMode.FormattingEnabled = true;
            this.turnoutMode.Items.AddRange(new object[] {
            resources.GetString("turnoutMode.Items"),
            resources.GetString("turnoutMode.Items1"),
            resources.GetString("turnoutMode.Items2"),
            resources.GetString("turnoutMode.Items3")});
            resources.ApplyResources(this.turnoutMode, "turnoutMode");
            this.turnoutMode.Name = "turnoutMode";
            this.turnoutMode.Tag = "Update";
            this.TheTooltip.SetToolTip(this.turnoutMode, resources.GetString("turnoutMode.ToolTip"));
            this.turnoutMode.SelectedIndexChanged += new System.EventHandler(this.turnoutMode_SelectedIndexChanged);
            // 
            // s1Label
            // 
            this.s1Label.BackColor = System.Drawing.Color.ForestGreen;
            resources.ApplyResources(this.s1Label, "s1Label");
            this.s1Label.ForeColor = System.Drawing.Color.White;
            this.s1Label.Name = "s1Label";
            // 
            // s2Label
            // 
            this.s2Label.BackColor = System.Drawing.Color.Crimson;
            resources.ApplyResources(this.s2Label, "s2Label");
            this.s2Label.ForeColor = System.Drawing.Color.White;
            this.s2Label.Name = "s2Label";
            // 
            // s2Address
            // 
            this.s2Address.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.reverserBindingSource, "S2Address", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.s2Address.ForeColor = System.Drawing.Color.DarkMagenta;
            resources.ApplyResources(this.s2Address, "s2Address");
            this.s2Address.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.s2Address.Name = "s2Address";
            this.s2Address.Tag = "Update";
            this.TheTooltip.SetToolTip(this.s2Address, resources.GetString("s2Address.ToolTip"));
            this.s2Address.Value = new decimal(new int[] { 733, 0, 0, 0 });
            // 
            // s1Address
            // 
            this.s1Address.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.reverserBindingSource, "S1Address", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.s1Address.ForeColor = System.Drawing.Color.LightSeaGreen;
            resources.ApplyResources(this.s1Address, "s1Address");
            this.s1Address.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.s1Address.Name = "s1Address";
            this.s1Address.Tag = "Update";
            this.TheTooltip.SetToolTip(this.s1Address, resources.GetString("s1Address.ToolTip"));
            this.s1Address.Value = new decimal(new int[] { 731, 0, 0, 0 });
            // 
            // turnoutAddress
            // 
            this.turnoutAddress.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.reverserBindingSource, "TurnoutAddress_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.turnoutAddress.ForeColor = System.Drawing.Color.SaddleBrown;
            resources.ApplyResources(this.turnoutAddress, "turnoutAddress");
            this.turnoutAddress.Maximum = new decimal(new int[] { 2048, 0, 0, 0 });
            this.turnoutAddress.Name = "turnoutAddress";
            this.turnoutAddress.Tag = "Update";
            this.TheTooltip.SetToolTip(this.turnoutAddress, resources.GetString("turnoutAddress.ToolTip"));
            this.turnoutAddress.Value = new decimal(new int[] { 732, 0, 0, 0 });
            // 
            // turnoutLink
            // 
            resources.ApplyResources(this.turnoutLink, "turnoutLink");
            this.turnoutLink.ForeColor = System.Drawing.Color.Black;
            this.turnoutLink.Name = "turnoutLink";
            // 
            // controlPage
            // 
            this.controlPage.Controls.Add(this.feedbackGroupBox);
            this.controlPage.Controls.Add(this.turnoutGroupBox);
            this.controlPage.Controls.Add(this.label10);
            this.controlPage.Controls.Add(this.label2);
            this.controlPage.Controls.Add(this.label1);
            this.controlPage.Controls.Add(this.label4);
            resources.ApplyResources(this.controlPage, "controlPage");
            this.controlPage.Name = "controlPage";
            this.controlPage.UseVisualStyleBackColor = true;
            // 
            // feedbackGroupBox
            // 
            this.feedbackGroupBox.Controls.Add(this.feedbackPolarity_6);
            this.feedbackGroupBox.Controls.Add(this.label17);
            this.feedbackGroupBox.Controls.Add(this.feedbackAddress_6);
            this.feedbackGroupBox.Controls.Add(this.feedbackPolarity_5);
            this.feedbackGroupBox.Controls.Add(this.label16);
            this.feedbackGroupBox.Controls.Add(this.feedbackAddress_5);
            this.feedbackGroupBox.Controls.Add(this.feedbackPolarity_4);
            this.feedbackGroupBox.Controls.Add(this.label15);
            this.feedbackGroupBox.Controls.Add(this.feedbackAddress_4);
            this.feedbackGroupBox.Controls.Add(this.feedbackPolarity_3);
            this.feedbackGroupBox.Controls.Add(this.label14);
            this.feedbackGroupBox.Controls.Add(this.feedbackAddress_3);
            this.feedbackGroupBox.Controls.Add(this.feedbackPolarity_2);
            this.feedbackGroupBox.Controls.Add(this.label5);
            this.feedbackGroupBox.Controls.Add(this.feedbackAddress_2);
            this.feedbackGroupBox.Controls.Add(this.feedbackPolarity_1);
            this.feedbackGroupBox.Controls.Add(this.label3);
            this.feedbackGroupBox.Controls.Add(this.feedbackAddress_1);
            resources.ApplyResources(this.feedbackGroupBox, "feedbackGroupBox");
            this.feedbackGroupBox.Name = "feedbackGroupBox";
            this.feedbackGroupBox.TabStop = false;
            this.TheTooltip.SetToolTip(this.feedbackGroupBox, resources.GetString("feedbackGroupBox.ToolTip"));
            // 
            // feedbackPolarity_6
            // 
            this.feedbackPolarity_6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.feedbackPolarity_6.FormattingEnabled = true;
            this.feedbackPolarity_6.Items.AddRange(new object[] {
            resources.GetString("feedbackPolarity_6.Items"),
            resources.GetString("feedbackPolarity_6.Items1")});
            resources.ApplyResources(this.feedbackPolarity_6, "feedbackPolarity_6");
            this.feedbackPolarity_6.Name = "feedbackPolarity_6";
            this.feedbackPolarity_6.Tag = "Update";
            this.TheTooltip.SetToolTip(this.feedbackPolarity_6, resources.GetString("feedbackPolarity_6.ToolTip"));
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // feedbackAddress_6
            // 
            this.feedbackAddress_6.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.reverserBindingSource, "FeedbackAddress_6", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.feedbackAddress_6, "feedbackAddress_6");
            this.feedbackAddress_6.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.feedbackAddress_6.Name = "feedbackAddress_6";
            this.feedbackAddress_6.Tag = "Update";
            this.TheTooltip.SetToolTip(this.feedbackAddress_6, resources.GetString("feedbackAddress_6.ToolTip"));
            // 
            // feedbackPolarity_5
            // 
            this.feedbackPolarity_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.feedbackPolarity_5.FormattingEnabled = true;
            this.feedbackPolarity_5.Items.AddRange(new object[] {
            resources.GetString("feedbackPolarity_5.Items"),
            resources.GetString("feedbackPolarity_5.Items1")});
            resources.ApplyResources(this.feedbackPolarity_5, "feedbackPolarity_5");
            this.feedbackPolarity_5.Name = "feedbackPolarity_5";
            this.feedbackPolarity_5.Tag = "Update";
            this.TheTooltip.SetToolTip(this.feedbackPolarity_5, resources.GetString("feedbackPolarity_5.ToolTip"));
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // feedbackAddress_5
            // 
            this.feedbackAddress_5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.reverserBindingSource, "FeedbackAddress_5", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.feedbackAddress_5, "feedbackAddress_5");
            this.feedbackAddress_5.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.feedbackAddress_5.Name = "feedbackAddress_5";
            this.feedbackAddress_5.Tag = "Update";
            this.TheTooltip.SetToolTip(this.feedbackAddress_5, resources.GetString("feedbackAddress_5.ToolTip"));
            // 
            // feedbackPolarity_4
            // 
            this.feedbackPolarity_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.feedbackPolarity_4.FormattingEnabled = true;
            this.feedbackPolarity_4.Items.AddRange(new object[] {
            resources.GetString("feedbackPolarity_4.Items"),
            resources.GetString("feedbackPolarity_4.Items1")});
            resources.ApplyResources(this.feedbackPolarity_4, "feedbackPolarity_4");
            this.feedbackPolarity_4.Name = "feedbackPolarity_4";
            this.feedbackPolarity_4.Tag = "Update";
            this.TheTooltip.SetToolTip(this.feedbackPolarity_4, resources.GetString("feedbackPolarity_4.ToolTip"));
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // feedbackAddress_4
            // 
            this.feedbackAddress_4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.reverserBindingSource, "FeedbackAddress_4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.feedbackAddress_4, "feedbackAddress_4");
            this.feedbackAddress_4.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.feedbackAddress_4.Name = "feedbackAddress_4";
            this.feedbackAddress_4.Tag = "Update";
            this.TheTooltip.SetToolTip(this.feedbackAddress_4, resources.GetString("feedbackAddress_4.ToolTip"));
            // 
            // feedbackPolarity_3
            // 
            this.feedbackPolarity_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.feedbackPolarity_3.FormattingEnabled = true;
            this.feedbackPolarity_3.Items.AddRange(new object[] {
            resources.GetString("feedbackPolarity_3.Items"),
            resources.GetString("feedbackPolarity_3.Items1")});
            resources.ApplyResources(this.feedbackPolarity_3, "feedbackPolarity_3");
            this.feedbackPolarity_3.Name = "feedbackPolarity_3";
            this.feedbackPolarity_3.Tag = "Update";
            this.TheTooltip.SetToolTip(this.feedbackPolarity_3, resources.GetString("feedbackPolarity_3.ToolTip"));
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // feedbackAddress_3
            // 
            this.feedbackAddress_3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.reverserBindingSource, "FeedbackAddress_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.feedbackAddress_3, "feedbackAddress_3");
            this.feedbackAddress_3.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.feedbackAddress_3.Name = "feedbackAddress_3";
            this.feedbackAddress_3.Tag = "Update";
            this.TheTooltip.SetToolTip(this.feedbackAddress_3, resources.GetString("feedbackAddress_3.ToolTip"));
            // 
            // feedbackPolarity_2
            // 
            this.feedbackPolarity_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.feedbackPolarity_2.FormattingEnabled = true;
            this.feedbackPolarity_2.Items.AddRange(new object[] {
            resources.GetString("feedbackPolarity_2.Items"),
            resources.GetString("feedbackPolarity_2.Items1")});
            resources.ApplyResources(this.feedbackPolarity_2, "feedbackPolarity_2");
            this.feedbackPolarity_2.Name = "feedbackPolarity_2";
            this.feedbackPolarity_2.Tag = "Update";
            this.TheTooltip.SetToolTip(this.feedbackPolarity_2, resources.GetString("feedbackPolarity_2.ToolTip"));
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // feedbackAddress_2
            // 
            this.feedbackAddress_2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.reverserBindingSource, "FeedbackAddress_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.feedbackAddress_2, "feedbackAddress_2");
            this.feedbackAddress_2.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.feedbackAddress_2.Name = "feedbackAddress_2";
            this.feedbackAddress_2.Tag = "Update";
            this.TheTooltip.SetToolTip(this.feedbackAddress_2, resources.GetString("feedbackAddress_2.ToolTip"));
            // 
            // feedbackPolarity_1
            // 
            this.feedbackPolarity_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.feedbackPolarity_1.FormattingEnabled = true;
            this.feedbackPolarity_1.Items.AddRange(new object[] {
            resources.GetString("feedbackPolarity_1.Items"),
            resources.GetString("feedbackPolarity_1.Items1")});
            resources.ApplyResources(this.feedbackPolarity_1, "feedbackPolarity_1");
            this.feedbackPolarity_1.Name = "feedbackPolarity_1";
            this.feedbackPolarity_1.Tag = "Update";
            this.TheTooltip.SetToolTip(this.feedbackPolarity_1, resources.GetString("feedbackPolarity_1.ToolTip"));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // feedbackAddress_1
            // 
            this.feedbackAddress_1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.reverserBindingSource, "FeedbackAddress_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.feedbackAddress_1, "feedbackAddress_1");
            this.feedbackAddress_1.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.feedbackAddress_1.Name = "feedbackAddress_1";
            this.feedbackAddress_1.Tag = "Update";
            this.TheTooltip.SetToolTip(this.feedbackAddress_1, resources.GetString("feedbackAddress_1.ToolTip"));
            // 
            // turnoutGroupBox
            // 
            this.turnoutGroupBox.Controls.Add(this.turnoutPolarity_2);
            this.turnoutGroupBox.Controls.Add(this.turnoutPolarity_3);
            this.turnoutGroupBox.Controls.Add(this.turnoutPolarity_1);
            this.turnoutGroupBox.Controls.Add(this.label13);
            this.turnoutGroupBox.Controls.Add(this.turnoutAddress_3);
            this.turnoutGroupBox.Controls.Add(this.turnoutMode_3);
            this.turnoutGroupBox.Controls.Add(this.turnoutState_3);
            this.turnoutGroupBox.Controls.Add(this.label12);
            this.turnoutGroupBox.Controls.Add(this.turnoutAddress_2);
            this.turnoutGroupBox.Controls.Add(this.turnoutMode_2);
            this.turnoutGroupBox.Controls.Add(this.turnoutState_2);
            this.turnoutGroupBox.Controls.Add(this.label11);
            this.turnoutGroupBox.Controls.Add(this.turnoutAddress_1);
            this.turnoutGroupBox.Controls.Add(this.turnoutMode_1);
            this.turnoutGroupBox.Controls.Add(this.turnoutState_1);
            resources.ApplyResources(this.turnoutGroupBox, "turnoutGroupBox");
            this.turnoutGroupBox.Name = "turnoutGroupBox";
            this.turnoutGroupBox.TabStop = false;
            this.TheTooltip.SetToolTip(this.turnoutGroupBox, resources.GetString("turnoutGroupBox.ToolTip"));
            // 
            // turnoutPolarity_2
            // 
            this.turnoutPolarity_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.turnoutPolarity_2.FormattingEnabled = true;
            this.turnoutPolarity_2.Items.AddRange(new object[] {
            resources.GetString("turnoutPolarity_2.Items"),
            resources.GetString("turnoutPolarity_2.Items1")});
            resources.ApplyResources(this.turnoutPolarity_2, "turnoutPolarity_2");
            this.turnoutPolarity_2.Name = "turnoutPolarity_2";
            this.turnoutPolarity_2.Tag = "Update";
            this.TheTooltip.SetToolTip(this.turnoutPolarity_2, resources.GetString("turnoutPolarity_2.ToolTip"));
            // 
            // turnoutPolarity_3
            // 
            this.turnoutPolarity_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.turnoutPolarity_3.FormattingEnabled = true;
            this.turnoutPolarity_3.Items.AddRange(new object[] {
            resources.GetString("turnoutPolarity_3.Items"),
            resources.GetString("turnoutPolarity_3.Items1")});
            resources.ApplyResources(this.turnoutPolarity_3, "turnoutPolarity_3");
            this.turnoutPolarity_3.Name = "turnoutPolarity_3";
            this.turnoutPolarity_3.Tag = "Update";
            this.TheTooltip.SetToolTip(this.turnoutPolarity_3, resources.GetString("turnoutPolarity_3.ToolTip"));
            // 
            // turnoutPolarity_1
            // 
            this.turnoutPolarity_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.turnoutPolarity_1.FormattingEnabled = true;
            this.turnoutPolarity_1.Items.AddRange(new object[] {
            resources.GetString("turnoutPolarity_1.Items"),
            resources.GetString("turnoutPolarity_1.Items1")});
            resources.ApplyResources(this.turnoutPolarity_1, "turnoutPolarity_1");
            this.turnoutPolarity_1.Name = "turnoutPolarity_1";
            this.turnoutPolarity_1.Tag = "Update";
            this.TheTooltip.SetToolTip(this.turnoutPolarity_1, resources.GetString("turnoutPolarity_1.ToolTip"));
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // turnoutAddress_3
            // 
            this.turnoutAddress_3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.reverserBindingSource, "TurnoutAddress_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.turnoutAddress_3, "turnoutAddress_3");
            this.turnoutAddress_3.Maximum = new decimal(new int[] { 2048, 0, 0, 0 });
            this.turnoutAddress_3.Name = "turnoutAddress_3";
            this.turnoutAddress_3.Tag = "Update";
            this.TheTooltip.SetToolTip(this.turnoutAddress_3, resources.GetString("turnoutAddress_3.ToolTip"));
            // 
            // turnoutMode_3
            // 
            this.turnoutMode_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.turnoutMode_3.FormattingEnabled = true;
            this.turnoutMode_3.Items.AddRange(new object[] {
            resources.GetString("turnoutMode_3.Items"),
            resources.GetString("turnoutMode_3.Items1"),
            resources.GetString("turnoutMode_3.Items2"),
            resources.GetString("turnoutMode_3.Items3")});
            resources.ApplyResources(this.turnoutMode_3, "turnoutMode_3");
            this.turnoutMode_3.Name = "turnoutMode_3";
            this.turnoutMode_3.Tag = "Update";
            this.TheTooltip.SetToolTip(this.turnoutMode_3, resources.GetString("turnoutMode_3.ToolTip"));
            // 
            // turnoutState_3
            // 
            this.turnoutState_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.turnoutState_3.FormattingEnabled = true;
            this.turnoutState_3.Items.AddRange(new object[] {
            resources.GetString("turnoutState_3.Items"),
            resources.GetString("turnoutState_3.Items1")});
            resources.ApplyResources(this.turnoutState_3, "turnoutState_3");
            this.turnoutState_3.Name = "turnoutState_3";
            this.turnoutState_3.Tag = "Update";
            this.TheTooltip.SetToolTip(this.turnoutState_3, resources.GetString("turnoutState_3.ToolTip"));
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // turnoutAddress_2
            // 
            this.turnoutAddress_2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.reverserBindingSource, "TurnoutAddress_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.turnoutAddress_2, "turnoutAddress_2");
            this.turnoutAddress_2.Maximum = new decimal(new int[] { 2048, 0, 0, 0 });
            this.turnoutAddress_2.Name = "turnoutAddress_2";
            this.turnoutAddress_2.Tag = "Update";
            this.TheTooltip.SetToolTip(this.turnoutAddress_2, resources.GetString("turnoutAddress_2.ToolTip"));
            // 
            // turnoutMode_2
            // 
            this.turnoutMode_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.turnoutMode_2.FormattingEnabled = true;
            this.turnoutMode_2.Items.AddRange(new object[] {
            resources.GetString("turnoutMode_2.Items"),
            resources.GetString("turnoutMode_2.Items1"),
            resources.GetString("turnoutMode_2.Items2"),
            resources.GetString("turnoutMode_2.Items3")});
            resources.ApplyResources(this.turnoutMode_2, "turnoutMode_2");
            this.turnoutMode_2.Name = "turnoutMode_2";
            this.turnoutMode_2.Tag = "Update";
            this.TheTooltip.SetToolTip(this.turnoutMode_2, resources.GetString("turnoutMode_2.ToolTip"));
            // 
            // turnoutState_2
            // 
            this.turnoutState_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.turnoutState_2.FormattingEnabled = true;
            this.turnoutState_2.Items.AddRange(new object[] {
            resources.GetString("turnoutState_2.Items"),
            resources.GetString("turnoutState_2.Items1")});
            resources.ApplyResources(this.turnoutState_2, "turnoutState_2");
            this.turnoutState_2.Name = "turnoutState_2";
            this.turnoutState_2.Tag = "Update";
            this.TheTooltip.SetToolTip(this.turnoutState_2, resources.GetString("turnoutState_2.ToolTip"));
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // turnoutAddress_1
            // 
            this.turnoutAddress_1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.reverserBindingSource, "TurnoutAddress_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.turnoutAddress_1, "turnoutAddress_1");
            this.turnoutAddress_1.Maximum = new decimal(new int[] { 2048, 0, 0, 0 });
            this.turnoutAddress_1.Name = "turnoutAddress_1";
            this.turnoutAddress_1.Tag = "Update";
            this.TheTooltip.SetToolTip(this.turnoutAddress_1, resources.GetString("turnoutAddress_1.ToolTip"));
            this.turnoutAddress_1.Value = new decimal(new int[] { 732, 0, 0, 0 });
            // 
            // turnoutMode_1
            // 
            this.turnoutMode_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.turnoutMode_1.FormattingEnabled = true;
            this.turnoutMode_1.Items.AddRange(new object[] {
            resources.GetString("turnoutMode_1.Items"),
            resources.GetString("turnoutMode_1.Items1"),
            resources.GetString("turnoutMode_1.Items2"),
            resources.GetString("turnoutMode_1.Items3")});
            resources.ApplyResources(this.turnoutMode_1, "turnoutMode_1");
            this.turnoutMode_1.Name = "turnoutMode_1";
            this.turnoutMode_1.Tag = "Update";
            this.TheTooltip.SetToolTip(this.turnoutMode_1, resources.GetString("turnoutMode_1.ToolTip"));
            // 
            // turnoutState_1
            // 
            this.turnoutState_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.turnoutState_1.FormattingEnabled = true;
            this.turnoutState_1.Items.AddRange(new object[] {
            resources.GetString("turnoutState_1.Items"),
            resources.GetString("turnoutState_1.Items1")});
            resources.ApplyResources(this.turnoutState_1, "turnoutState_1");
            this.turnoutState_1.Name = "turnoutState_1";
            this.turnoutState_1.Tag = "Update";
            this.TheTooltip.SetToolTip(this.turnoutState_1, resources.GetString("turnoutState_1.ToolTip"));
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.White;
            this.label10.Name = "label10";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Name = "label1";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Name = "label4";
            // 
            // detectorPage
            // 
            this.detectorPage.Controls.Add(this.railCom_Detector_Panel);
            resources.ApplyResources(this.detectorPage, "detectorPage");
            this.detectorPage.Name = "detectorPage";
            this.detectorPage.UseVisualStyleBackColor = true;
            // 
            // railCom_Detector_Panel
            // 
            resources.ApplyResources(this.railCom_Detector_Panel, "railCom_Detector_Panel");
            this.railCom_Detector_Panel.Name = "railCom_Detector_Panel";
            // 
            // expertPage
            // 
            this.expertPage.Controls.Add(this.groupBox2);
            this.expertPage.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.expertPage, "expertPage");
            this.expertPage.Name = "expertPage";
            this.expertPage.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.startUpPolarity);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.polarityFeedbackPolarity);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.polarityFeedbackAddress);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // startUpPolarity
            // 
            this.startUpPolarity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.startUpPolarity.FormattingEnabled = true;
            this.startUpPolarity.Items.AddRange(new object[] {
            resources.GetString("startUpPolarity.Items"),
            resources.GetString("startUpPolarity.Items1")});
            resources.ApplyResources(this.startUpPolarity, "startUpPolarity");
            this.startUpPolarity.Name = "startUpPolarity";
            this.startUpPolarity.Tag = "Update";
            this.TheTooltip.SetToolTip(this.startUpPolarity, resources.GetString("startUpPolarity.ToolTip"));
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // polarityFeedbackPolarity
            // 
            this.polarityFeedbackPolarity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.polarityFeedbackPolarity.FormattingEnabled = true;
            this.polarityFeedbackPolarity.Items.AddRange(new object[] {
            resources.GetString("polarityFeedbackPolarity.Items"),
            resources.GetString("polarityFeedbackPolarity.Items1")});
            resources.ApplyResources(this.polarityFeedbackPolarity, "polarityFeedbackPolarity");
            this.polarityFeedbackPolarity.Name = "polarityFeedbackPolarity";
            this.polarityFeedbackPolarity.Tag = "Update";
            this.TheTooltip.SetToolTip(this.polarityFeedbackPolarity, resources.GetString("polarityFeedbackPolarity.ToolTip"));
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // polarityFeedbackAddress
            // 
            this.polarityFeedbackAddress.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.reverserBindingSource, "PolarityFeedbackAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.polarityFeedbackAddress, "polarityFeedbackAddress");
            this.polarityFeedbackAddress.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.polarityFeedbackAddress.Name = "polarityFeedbackAddress";
            this.polarityFeedbackAddress.Tag = "Update";
            this.TheTooltip.SetToolTip(this.polarityFeedbackAddress, resources.GetString("polarityFeedbackAddress.ToolTip"));
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.offDelay);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.onDelay);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // offDelay
            // 
            this.offDelay.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.reverserBindingSource, "OffDelay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.offDelay.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            resources.ApplyResources(this.offDelay, "offDelay");
            this.offDelay.Maximum = new decimal(new int[] { 2500, 0, 0, 0 });
            this.offDelay.Name = "offDelay";
            this.offDelay.Tag = "Update";
            this.TheTooltip.SetToolTip(this.offDelay, resources.GetString("offDelay.ToolTip"));
            this.offDelay.Value = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // onDelay
            // 
            this.onDelay.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.reverserBindingSource, "OnDelay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.onDelay.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            resources.ApplyResources(this.onDelay, "onDelay");
            this.onDelay.Maximum = new decimal(new int[] { 1250, 0, 0, 0 });
            this.onDelay.Name = "onDelay";
            this.onDelay.Tag = "Update";
            this.TheTooltip.SetToolTip(this.onDelay, resources.GetString("onDelay.ToolTip"));
            this.onDelay.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // Sensor_Props
            // 
            resources.ApplyResources(this, "$this");
            this.ConfigPage = "YD7432=7,8,9,9";
            this.Name = "Sensor_Props";
            this.Controls.SetChildIndex(this.Button_Panel, 0);
            this.Controls.SetChildIndex(this.Content_Panel, 0);
            this.MainGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).EndInit();
            this.Button_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Property_Image)).EndInit();
            this.Content_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dccBindingSource)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.settingsPage.ResumeLayout(false);
            this.sensorPanel.ResumeLayout(false);
            this.sensorPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shortEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reverserBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.normalPol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reversePol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s2Address)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s1Address)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.turnoutAddress)).EndInit();
            this.controlPage.ResumeLayout(false);
            this.controlPage.PerformLayout();
            this.feedbackGroupBox.ResumeLayout(false);
            this.feedbackGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.feedbackAddress_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.feedbackAddress_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.feedbackAddress_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.feedbackAddress_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.feedbackAddress_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.feedbackAddress_1)).EndInit();
            this.turnoutGroupBox.ResumeLayout(false);
            this.turnoutGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.turnoutAddress_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.turnoutAddress_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.turnoutAddress_1)).EndInit();
            this.detectorPage.ResumeLayout(false);
            this.expertPage.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.polarityFeedbackAddress)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.offDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onDelay)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
