/*
 * Hosts the borderless main window of the module's configuration tool: a front-panel image with
 * clickable labels, each of which opens its own property form through ClickForm. The constructor
 * ties the form to the shared CommandStation.Instance, whose events change the labels, the variant
 * image and, when the serial suffix changes, which property forms and background are used. OnLoad
 * creates the property forms and tries to reach the device, and OnClosing sends a final command,
 * closes the port and saves window positions. Mouse handlers drag the window, and a double-click
 * toggles a screen-filling scaled view.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using SolriRo;
using SolriRo.SolriRo_Properties;

#endregion

namespace SolriRo {
	public partial class Module_Main : Form {
		/// <summary>
		/// Size and location from before the scaled view; OnLoad sets orgSize, and OnDoubleClick
		/// scales from it and restores both when toggling back.
		/// </summary>
		private Size orgSize;
		private Point orgLocation;

		/// <summary>
		/// Client point where the drag began; OnMouseMove keeps this point under the cursor while
		/// captured is true.
		/// </summary>
		private Point capturePoint;
		private bool captured;

		/// <summary>
		/// True while the double-click scaled view is shown; it picks which branch OnDoubleClick
		/// runs.
		/// </summary>
		private bool maximized;

    /// <summary>
    /// Maps a serial variant to an image index in variantPanel's list; productDict maps a variant
    /// to the number kept in productID.
    /// </summary>
    private Dictionary<string, int> variantDict = new Dictionary<string, int>();
    private Dictionary<string, int> productDict = new Dictionary<string, int>();
    private int productID = 0;

    /// <summary>
    /// The RX timer starts at a random interval, and its Random has a fixed seed, so every run
    /// draws the same sequence of intervals.
    /// </summary>
    private System.Windows.Forms.Timer USB_RXTimer = new System.Windows.Forms.Timer();
    private Random USB_RXRandom = new Random(517);
    private System.Windows.Forms.Timer USB_TXTimer = new System.Windows.Forms.Timer();
    private Random USB_TXRandom = new Random(231);
    private System.Windows.Forms.Timer ContinueTimer = new System.Windows.Forms.Timer();

    /// <summary>
    /// Both dictionaries are filled before InitializeComponent, and the form is given to
    /// CommandStation.Instance before its event handlers are hooked up.
    /// </summary>
    public Module_Main() {
      variantDict.Add("", 0);   // Default (blank label)
      variantDict.Add("CS", 1); // Command Station
      variantDict.Add("GND", 2);  // Ground switching
      variantDict.Add("OPTO", 3); // Isolated optical switching
      productDict.Add("", 0);         // Default
      productDict.Add("CS", 3);       // Command Station
      productDict.Add("GND", 14);     // Ground switching
      productDict.Add("OPTO", 14);    // Isolated optical switching
      productDict.Add("s88N", 0);
      InitializeComponent();
      CommandStation.Instance.SolriRo = this;

      USB_RXTimer.Tick += USB_RXTimer_Tick;
      // Random.Next excludes its upper bound, so the interval is 300 to 2999 ms.
      USB_RXTimer.Interval = USB_RXRandom.Next(300, 3000);
      USB_RXTimer.Enabled = true;
      USB_TXTimer.Tick += USB_TXTimer_Tick;

      ContinueTimer.Tick += ContinueTimer_Tick;
      ContinueTimer.Interval = 10000;

      // Puts the shared instance into the binding source, so the bound labels and the form's Text
      // show its SerialNumber.
      commandStationBindingSource.Add(CommandStation.Instance);
      CommandStation.Instance.VersionChanged += Instance_VersionChanged;
      CommandStation.Instance.SerialVariantChanged += Instance_SerialVariantChanged;
      CommandStation.Instance.SerialSuffixChanged += Instance_SerialSuffixChanged;

      // Runs after InitializeComponent so the saved position overrides the designer's.
      Utils.RestorePosition("Main/Location", this);
			}

    /// <summary>
    /// Switches the suffix-dependent forms and the front image; the checks mean that a repeated
    /// suffix keeps the current forms, and a suffix other than RB or LN changes only the product
    /// label.
    /// </summary>
    void Instance_SerialSuffixChanged(string serial)
    {
      Program.UpdateSuffix(serial);
      productLabel.Text = Program.SolriRo + " -";

      switch (serial)
      {
        case "RB":
          if (!(LNET_T_Label.ClickForm is RBUS_Props))
          {
            LNET_T_Label.ClickForm?.Close(true);
            // Both bus labels share one form instance, so closing it through one label affects the
            // other.
            LNET_T_Label.ClickForm = LNET_2_Label.ClickForm = new RBUS_Props();
          }

          if (!(moduleLabel.ClickForm is RB_Module_Props))
          {
            moduleLabel.ClickForm?.Close(true);
            // The constructor argument is read before the assignment, so the new form receives the
            // log of the form being replaced and the log window stays the same across the switch.
            moduleLabel.ClickForm = new RB_Module_Props((moduleLabel.ClickForm as Module_Props).log);
          }

          this.BackgroundImage = YD6016xxResources.YD6016RB_CS_frontal;
          break;

        case "LN":
          if (!(LNET_T_Label.ClickForm is LNET_Props))
          {
            LNET_T_Label.ClickForm?.Close(true);
            LNET_T_Label.ClickForm = LNET_2_Label.ClickForm = new LNET_Props();
          }

          if (!(moduleLabel.ClickForm is Module_Props))
          {
            moduleLabel.ClickForm?.Close(true);
            moduleLabel.ClickForm = new Module_Props((moduleLabel.ClickForm as RB_Module_Props).log);
          }

          this.BackgroundImage = YD6016xxResources.YD6016LN_frontal;
          break;
      }
    }

    void Instance_VersionChanged(string version)
    {
      string TheVersion = string.Format(Resources.VERSIONS,
        Application.ProductVersion.Substring(0, Application.ProductVersion.LastIndexOf('.')),
        CommandStation.Instance.Version);
      TheToolTip.SetToolTip(productLabel, TheVersion);
      TheToolTip.SetToolTip(sernumLabel, TheVersion);
    }

    /// <summary>
    /// Indexing throws KeyNotFoundException for a variant that is not in the dictionary.
    /// </summary>
    public void Instance_SerialVariantChanged(string serial) {
      variantPanel.Value = variantDict[serial];
      productID = productDict[serial];
    }

		/// <summary>
		/// Returns the log form of whichever module form is current, or null if it is neither type.
		/// </summary>
		public Logging_Props GetLogForm() {
      return (moduleLabel.ClickForm is Module_Props) ?
        (moduleLabel.ClickForm as Module_Props).log :
        (moduleLabel.ClickForm is RB_Module_Props) ? (moduleLabel.ClickForm as RB_Module_Props).log : null;
            }

    /// <summary>
    /// With prompt set, reads the current values from the device first and asks for a file; without
    /// it, it writes to filename, or to the save dialog's last name when filename is null. Errors
    /// are shown in a message box and false is returned.
    /// </summary>
    public bool ExportSettings(bool prompt = true, string filename = null) {
      if (prompt) CommandStation.Instance.LoadFromModule();

      if ((!prompt) || SaveFileDialog.ShowDialog(this) == DialogResult.OK) {
        try {
          FileStream f = File.Create(prompt ? SaveFileDialog.FileName : (filename == null ? SaveFileDialog.FileName : filename));
          XmlSerializer ser = new XmlSerializer(typeof(CommandStation));
          ser.Serialize(f, CommandStation.Instance);
          f.Close();
          // Carries the save dialog's name to the open dialog so a later import offers that file.
          OpenFileDialog.FileName = SaveFileDialog.FileName;
          return true;
          }
        catch (Exception ex) {
          MessageBox.Show(ex.ToString());
          }
                }
      return false;
                }

    /// <summary>
    /// Replaces the shared CommandStation with the deserialized one and writes it to the device;
    /// any exception is swallowed and reported only as false.
    /// </summary>
    public bool ImportSettings(bool prompt = true, string filename = null) {
      if ((!prompt) || OpenFileDialog.ShowDialog(this) == DialogResult.OK) {
        try {
          FileStream f = File.OpenRead(prompt ? OpenFileDialog.FileName : (filename == null ? OpenFileDialog.FileName : filename));

          CommandStation.Instance = new XmlSerializer(typeof(CommandStation)).Deserialize(f) as CommandStation;
          f.Close();
          CommandStation.Instance.SaveToModule();
          return true;
          }
        catch (Exception) {
          }
                }
      return false;
                }

    /// <summary>
    /// Disables itself on the first tick, so each enabling gives one tick; in demo mode it then
    /// pumps messages about 50 times with 1 ms sleeps.
    /// </summary>
    void ContinueTimer_Tick(object sender, EventArgs e) {
      ContinueTimer.Enabled = false;
      if (CommandStation.Instance.IsDemo)
        for (int i = 0; i != 50; i++) {
          Application.DoEvents();
          System.Threading.Thread.Sleep(1);
        }
      }

    void USB_RXTimer_Tick(object sender, EventArgs e) {
      }

    void USB_TXTimer_Tick(object sender, EventArgs e) {
      if (CommandStation.Instance.IsDemo) USB_TXTimer.Enabled = false;
      }

		/// <summary>
		/// orgSize must be taken here, before any double-click scaling, because OnDoubleClick
		/// scales from it.
		/// </summary>
		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);

			orgSize = Size;

			foreach (Control C in Controls) {
				if (C is HoverLabel) (C as HoverLabel).BackColor = Color.Transparent;
				}

			Refresh();

      // Each property form is created once here; later label clicks use these instances.
      moduleLabel.ClickForm = new Module_Props();
      ext88Label.ClickForm = new Ext88N_Props();
      input1_8Label.ClickForm = new Input_Props(0, 8, "1-8", true, true);
      input9_16Label.ClickForm = new Input_Props(8, 8, "9-16", true, true);
      esLinkInLabel.ClickForm = new ES_In_Link_Props();
      USB_Label.ClickForm = new USB_Props();

      // Without a saved suffix, the command-line arguments choose one; RB is checked last, so it
      // wins when both are given.
      if (string.IsNullOrEmpty(CommandStation.Instance.SerialSuffix))
      {
        if (Program.Args.Contains("LN")) CommandStation.Instance.SerialSuffix = "LN";
        if (Program.Args.Contains("RB")) CommandStation.Instance.SerialSuffix = "RB";
      }

      // Device access is attempted only when activated and the chosen connection has its address
      // (COM name or IP); otherwise the serial number is set to DEMO.
      if (CommandStation.Instance.IsActivated &&
        (((CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.COM) && !string.IsNullOrEmpty(CommandStation.Instance.COMPortName)) ||
        ((CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.Network) && !string.IsNullOrEmpty(CommandStation.Instance.IPAddress)))) {
        bool is_open = false;
        // This port-open attempt only runs when IsDemo is set and the connection is not Demo.
        if (CommandStation.Instance.IsDemo &&
          (CommandStation.Instance.ConnectVia != CommandStation.ConnectionVia.Demo))
          if (CommandStation.Instance.OpenCOMPort(true))
            is_open = true;
          else
            MessageBox.Show(Resources.COULD_NOT_OPEN_COMM + " " + Program.SolriRo + "@" + (CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.COM ? CommandStation.Instance.COMPortName : CommandStation.Instance.IPAddress), Program.SolriRo, MessageBoxButtons.OK, MessageBoxIcon.Error);

        // The two queries go out unless the instance is in demo mode or a COM connection was not
        // opened here, with 100 ms after each.
        if (!CommandStation.Instance.IsDemo &&
          ((CommandStation.Instance.ConnectVia != CommandStation.ConnectionVia.COM) |
          is_open)) {
          CommandStation.Instance.WriteCOMPort("YD.Q:V", "[DEM]");
          CommandStation.Delay(100);
          CommandStation.Instance.WriteCOMPort("YD.Q:Y", "[DEM]");
          CommandStation.Delay(100);
          }
        }
      else {
        CommandStation.Instance.SerialNumber = "DEMO";
        CommandStation.Instance.Log(Resources.RUNNING_IN_DEMO);
        }
                }

		/// <summary>
		/// Starts a drag at the pressed point and shows the move cursor until MouseUp.
		/// </summary>
		private void OnMouseDown(object sender, MouseEventArgs e) {
			capturePoint = e.Location;
			captured = true;
			Cursor = Cursors.SizeAll;
			}

		private void OnMouseMove(object sender, MouseEventArgs e) {
			// The new top-left is the cursor's offset from the grab point converted to screen;
			// grabbed at (10,10) and moved to client (15,12), the window moves by (5,2).
			if (captured) Location = PointToScreen(new Point(e.Location.X - capturePoint.X, e.Location.Y - capturePoint.Y));
			}

		private void OnMouseUp(object sender, MouseEventArgs e) {
			captured = false;
			Cursor = Cursors.Default;
			}

		/// <summary>
		/// Layout is suspended while every scalable control is resized, so the resize does not
		/// relayout after each control change.
		/// </summary>
		private void OnDoubleClick(object sender, EventArgs e) {
			SuspendLayout();

			if (!maximized) {
				float xScale = Screen.GetBounds(this).Width / (float)(orgSize.Width);
				float yScale = Screen.GetBounds(this).Height / (float)(orgSize.Height);

				orgLocation = Location;

				// The smaller factor keeps the aspect ratio: on a 1920x1080 screen with a 960x600
				// form, xScale 2 and yScale 1.8 give 1728x1080.
				Size = xScale < yScale ? new Size(Screen.GetBounds(this).Width, (int)(orgSize.Height * xScale)) : new Size((int)(orgSize.Width * yScale), Screen.GetBounds(this).Height);
				// X goes to the screen's left edge, and Y centres the scaled height in the screen
				// height.
				Location = new Point(Screen.GetBounds(this).X, (Screen.GetBounds(this).Height - Size.Height) / 2);

				float Scale = xScale < yScale ? xScale : yScale;

				// Walk with each control on the form
				foreach (Control C in Controls) {
					HoverButton B = C as HoverButton;
					if (B != null) {
						// Scales from each control's saved original values, not its current ones,
						// so toggling does not build up rounding errors; those nullable values
						// must be set or .Value throws.
						B.Location = new Point((int)(B.orgLocation.Value.X * Scale), (int)(B.orgLocation.Value.Y * Scale));
						B.Size = new Size((int)(B.orgSize.Value.Width * Scale), (int)(B.orgSize.Value.Height * Scale));
						}

					HoverLabel L = C as HoverLabel;
					if (L != null) {
						L.Location = new Point((int)(L.orgLocation.Value.X * Scale), (int)(L.orgLocation.Value.Y * Scale));
						L.Size = new Size((int)(L.orgSize.Value.Width * Scale), (int)(L.orgSize.Value.Height * Scale));
						L.Skew = (int)(L.orgSkew.Value * Scale);
					}

          AutoLabel A = C as AutoLabel;
          if (A != null)
          {
            A.Location = new Point((int)(A.orgLocation.Value.X * Scale), (int)(A.orgLocation.Value.Y * Scale));
            A.Size = new Size((int)(A.orgSize.Value.Width * Scale), (int)(A.orgSize.Value.Height * Scale));
            // The font is rebuilt at 16 pixels times the scale, e.g. 28.8 px at scale 1.8.
            A.Font = new Font("Tahoma", 16 * Scale, FontStyle.Bold, GraphicsUnit.Pixel, 0);
          }

          ValuePanel P = C as ValuePanel;
          if (P != null)
          {
            P.Location = new Point((int)(P.orgLocation.Value.X * Scale), (int)(P.orgLocation.Value.Y * Scale));
            P.Size = new Size((int)(P.orgSize.Value.Width * Scale), (int)(P.orgSize.Value.Height * Scale));
          }
          }

				maximized = true;
				}
			else {
				// Restores the saved window size and position along with each control's original
				// values and the 16-pixel font.
				Size = orgSize;
				Location = orgLocation;

				foreach (Control C in Controls) {
					HoverButton B = C as HoverButton;
					if (B != null) {
						B.Location = B.orgLocation.Value;
						B.Size = B.orgSize.Value;
						}

					HoverLabel L = C as HoverLabel;
					if (L != null) {
						L.Location = L.orgLocation.Value;
						L.Size = L.orgSize.Value;
						L.Skew = L.orgSkew.Value;
					}

          AutoLabel A = C as AutoLabel;
          if (A != null)
          {
            A.Location = A.orgLocation.Value;
            A.Size = A.orgSize.Value;
            A.Font = new Font("Tahoma", 16, FontStyle.Bold, GraphicsUnit.Pixel, 0);
          }

          ValuePanel P = C as ValuePanel;
          if (P != null)
          {
            P.Location = P.orgLocation.Value;
            P.Size = P.orgSize.Value;
          }
          }

				maximized = false;
				}

			ResumeLayout();
			}

		private void hoverLabel16_Click(object sender, EventArgs e) {
      Utils.ShowWeb("");
			}

		/// <summary>
		/// Passes the program name and the current serial variant joined by a dash to
		/// Utils.ShowWeb; the manual label builds the same string for Utils.ShowPDF.
		/// </summary>
		private void hoverLabel15_Click(object sender, EventArgs e) {
			Utils.ShowWeb(Program.SolriRo + "-" + CommandStation.Instance.SerialVariant);
			}

		private void Exit_Button_Click(object sender, EventArgs e) {
			Close();
			}

		/// <summary>
		/// The final command is written and given 500 ms before the port is closed; the log
		/// window's place and size are saved through whichever module form is current.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e) {
      CommandStation.Instance.WriteCOMPort("YD.Y:P", "[DEM]");
      CommandStation.Delay(500);
      CommandStation.Instance.CloseCOMPort(true);

			Utils.SavePosition("Logging/Location", (moduleLabel.ClickForm is Module_Props) ?
        (moduleLabel.ClickForm as Module_Props).log :
        (moduleLabel.ClickForm is RB_Module_Props)  ?
        (moduleLabel.ClickForm as RB_Module_Props).log : null);

      Utils.SaveSize("Logging/Size", (moduleLabel.ClickForm is Module_Props) ?
        (moduleLabel.ClickForm as Module_Props).log :
        (moduleLabel.ClickForm is RB_Module_Props) ?
        (moduleLabel.ClickForm as RB_Module_Props).log : null);

			Utils.SavePosition("Main/Location", this);
      Utils.SavePosition("LocoNet-T/Location", LNET_T_Label.ClickForm);
      Utils.SaveSize("LocoNet-T/Size", LNET_T_Label.ClickForm);

			base.OnClosing(e);
			}

		private void Exit_Button_MouseEnter(object sender, EventArgs e) {
			Exit_Button.BackgroundImage = Resources.StandbyOrange;
			}

		private void Exit_Button_MouseLeave(object sender, EventArgs e) {
			Exit_Button.BackgroundImage = Resources.Standby;
			}

		private void OpenManual_Label_Click(object sender, EventArgs e) {
      Utils.ShowPDF(Program.SolriRo + "-" + CommandStation.Instance.SerialVariant);
			}
    
		/// <summary>
		/// Whenever the main window is activated, a visible log window is placed directly below it
		/// in Z order, without activating, moving or resizing it.
		/// </summary>
		private void DR5000_Main_Activated(object sender, EventArgs e) {
      if ((moduleLabel.ClickForm is Module_Props) && (moduleLabel.ClickForm as Module_Props).log.Visible) {
        User32.SetWindowPos((moduleLabel.ClickForm as Module_Props).log.Handle, Handle, 0, 0, 0, 0, User32.Const.SWP_NOACTIVATE | User32.Const.SWP_NOSIZE | User32.Const.SWP_NOMOVE);
        }
      if ((moduleLabel.ClickForm is RB_Module_Props) && (moduleLabel.ClickForm as RB_Module_Props).log.Visible) {
        User32.SetWindowPos((moduleLabel.ClickForm as RB_Module_Props).log.Handle, Handle, 0, 0, 0, 0, User32.Const.SWP_NOACTIVATE | User32.Const.SWP_NOSIZE | User32.Const.SWP_NOMOVE);
        }
      }

    /// <summary>
    /// Forwards the close to the USB form's handler if that form is a USB_Props.
    /// </summary>
    void DR5000_Main_FormClosed(object sender, FormClosedEventArgs e)
    {
      (USB_Label.ClickForm as USB_Props)?.USB_Props_FormClosed(sender, e);
      }

    /// <summary>
    /// Minimises and then hides, which marks the form for ShowForm to bring back later.
    /// </summary>
    void HideForm(Form f) {
      if ((null != f) && f.Visible) {
        f.WindowState = FormWindowState.Minimized;
        f.Visible = false;
        }
      }

    /// <summary>
    /// Restores only minimised forms, so a form that was open but not minimised is left alone.
    /// </summary>
    void ShowForm(Form f) {
      if ((null != f) && (f.WindowState == FormWindowState.Minimized)) {
        f.Visible = true;
        f.WindowState = FormWindowState.Normal;
        }
      }

    /// <summary>
    /// Mirrors the main window's visibility onto every property form and the log; the two bus
    /// labels share one form, so its second call does nothing.
    /// </summary>
    private void DR5000_Main_VisibleChanged(object sender, EventArgs e)
    {
      if (Visible)
      {
        ShowForm(moduleLabel.ClickForm);
        ShowForm(ext88Label.ClickForm);
        ShowForm(LNET_T_Label.ClickForm);
        ShowForm(LNET_2_Label.ClickForm);
        ShowForm(input1_8Label.ClickForm);
        ShowForm(input9_16Label.ClickForm);
        ShowForm(esLinkInLabel.ClickForm);
        ShowForm(USB_Label.ClickForm);
        Logging_Props log = (moduleLabel.ClickForm is Module_Props) ?
          (moduleLabel.ClickForm as Module_Props).log :
          (moduleLabel.ClickForm is RB_Module_Props) ?
          (moduleLabel.ClickForm as RB_Module_Props).log : null;
        ShowForm(log);
      }
      else
      {
        HideForm(moduleLabel.ClickForm);
        HideForm(ext88Label.ClickForm);
        HideForm(LNET_T_Label.ClickForm);
        HideForm(LNET_2_Label.ClickForm);
        HideForm(input1_8Label.ClickForm);
        HideForm(input9_16Label.ClickForm);
        HideForm(esLinkInLabel.ClickForm);
        HideForm(USB_Label.ClickForm);
        Logging_Props log = (moduleLabel.ClickForm is Module_Props) ?
          (moduleLabel.ClickForm as Module_Props).log :
          (moduleLabel.ClickForm is RB_Module_Props) ?
          (moduleLabel.ClickForm as RB_Module_Props).log : null;
        HideForm(log);
      }
    }
  }
	}
