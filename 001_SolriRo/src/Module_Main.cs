using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;

namespace SolriRo
{
   /// <summary>
   /// This is the main form of the application.
   /// </summary>
   public partial class Module_Main : Form
   {
      /// <summary>
      /// This is the default constructor for the form.
      /// </summary>
      public Module_Main()
      {
         // This call is required by the Windows Form Designer.
         InitializeComponent();      

         // Host this form and data.
         CommandStation.Instance.SolriRo = this;
         // Start a heartbeat timer to trigger activity in demo mode.
         this.USB_RXTimer.Tick += new EventHandler(this.USB_RXTimer_Tick);
         // The first heartbeat falls between 300 and 2999 ms, because Next excludes its upper
         // bound. The fixed seed repeats the same sequence on every run.
         this.USB_RXTimer.Interval = this.USB_RXRandom.Next(300, 3000);
         this.USB_RXTimer.Enabled = true;

         // Set up the tx data timer.
         this.USB_TXTimer.Tick += new EventHandler(this.USB_TXTimer_Tick);

         // Timer to wait for a manual to open.
         this.ContinueTimer.Tick += new EventHandler(this.ContinueTimer_Tick);
         // The interval is 10 s, but the timer is not enabled here. Its Tick turns it off again,
         // so each enable gives one tick.
         this.ContinueTimer.Interval = 10000;

         // Bind to the object.
         this.commandStationBindingSource.Add(CommandStation.Instance);

         // Fire version information into the tooltips.
         CommandStation.Instance.VersionChanged += new CommandStation.VersionChangedEventHandler(this.Instance_VersionChanged);

         // Perform the auto-query of the device and set it up.
         CommandStation.Instance.SerialQueried += new CommandStation.SerialQueriedEventHandler(this.Instance_SerialQueried);

         // Watch for turnout events so we can flash the LED.
         CommandStation.Instance.TurnoutChanged += new CommandStation.TurnoutEventHandler(this.Instance_TurnoutChanged);

         // If we are running on the command line then honour the parms.
         if ((Program.Args != null) && (Program.Args.Length > 6))
            Utils.SetCenterLocation(this, Program.Args[6]);
         else
            // Run at normal resolution.
            Utils.RestorePosition("Main/Location", this);
      }

      /// <summary>
      /// A turnout has changed somewhere that's relevent to this module. Flash the LED.
      /// </summary>
      private void Instance_TurnoutChanged(string sender, int turnout, ThrownClosed state, OnOff output)
      {
         // Only flash when the output switches on.
         if (output == OnOff.On)
         {
            // Turnout numbers arrive one lower than the stored address, matching what DoTurnout
            // sends, so they are compared against Address - 1.
            foreach (Solenoid_Address sa in CommandStation.Instance.sol.Addresses)
               if (turnout == sa.Address - 1)
               {
                  // The break gives one flash per event, even when several slots share the same
                  // address.
                  this.ActivityLed_Panel.Flash(100, 1);
                  break;
               }
         }
      }

      public Logging_Props GetLogForm()
      {
         // moduleLabel.ClickForm is null until OnLoad assigns the Module_Props, so this is only
         // valid after the form has loaded.
         return (this.moduleLabel.ClickForm as Module_Props).log;
      }

      /// <summary>
      /// A version package has arrived. Fire it into the tooltips.
      /// </summary>
      private void Instance_VersionChanged(string version)
      {
         // Display the version information in the tooltip.
         string tooltip = string.Format(SolriRo_Properties.Resources.VERSIONS, Application.ProductVersion.Substring(0, Application.ProductVersion.LastIndexOf('.')), CommandStation.Instance.Version);
         this.TheToolTip.SetToolTip(this.productLabel, tooltip);
         this.TheToolTip.SetToolTip(this.sernumLabel, tooltip);
      }

      /// <summary>
      /// Our serial number bunch has arrived. Assess the type and take action.
      /// </summary>
      private void Instance_SerialQueried(string serial, string suffix, string variant)
      {
         // Nothing to do in demo mode.
         if (!CommandStation.Instance.IsDemo)
            if (!string.IsNullOrEmpty(serial) && !CommandStation.Instance.SerialNumber.StartsWith("8008"))
            {
               // Put it back and try again.
               string command = "YD.Y:P " + CommandStation.Instance.SerialNumber + " " + CommandStation.Instance.SerialSuffix;
               // This runs only outside demo mode, and only when a serial arrived and SerialNumber
               // does not start with "8008". It writes the current serial and suffix back, pauses
               // 100 ms so the two commands stay apart, then asks again. An empty serial, or one
               // starting with "8008", sends "YD.Q:C" instead.
               CommandStation.Instance.WriteCOMPort(command, "[DEM]");
               CommandStation.Delay(100);

               // Ask for the serial number.
               CommandStation.Instance.WriteCOMPort("YD.Q:Y", "[DEM]");
            }
            else
               // Nothing on this device.
               CommandStation.Instance.WriteCOMPort("YD.Q:C", "[DEM]");
      }

      /// <summary>
      /// With prompt true, the settings are first synced from the module, and a cancelled dialog
      /// returns false. With prompt false there is no sync and no dialog; the file is filename, or
      /// the dialog's last name when filename is null. Any exception is shown in a message box and
      /// returns false.
      /// </summary>
      public Boolean ExportSettings(Boolean prompt = true, String filename = null)
      {
         // Sync first.
         if (prompt)
            CommandStation.Instance.LoadFromModule();

         // Request a filename.
         if (!prompt || (this.SaveFileDialog.ShowDialog(this) == DialogResult.OK))
            try
            {
               // Open the filename provided.
               FileStream fs = File.Create(prompt ? this.SaveFileDialog.FileName : filename == null ? this.SaveFileDialog.FileName : filename);

               // Load the settings into the file.
               XmlSerializer xmlSerializer = new XmlSerializer(typeof(CommandStation));
               xmlSerializer.Serialize(fs, CommandStation.Instance);
               fs.Close();

               // Record the last filename used.
               this.OpenFileDialog.FileName = this.SaveFileDialog.FileName;

               return true;
            }
            catch (System.Exception ex)
            {
               MessageBox.Show(ex.ToString());
            }

         // Fail by default.
         return false;
      }
		
      /// <summary>
      /// On success, the deserialized object replaces CommandStation.Instance and is then pushed to
      /// the module. Any exception is swallowed and returns false, with nothing shown.
      /// </summary>
      public Boolean ImportSettings(Boolean prompt = true, String filename = null)
      {
         // Request a filename.
         if (!prompt || (this.OpenFileDialog.ShowDialog(this) == DialogResult.OK))
            try
            {
               // Open the filename provided.
               FileStream fs = File.OpenRead(prompt ? this.OpenFileDialog.FileName : filename == null ? this.OpenFileDialog.FileName : filename);

               // Load the settings from the file.
               XmlSerializer xmlSerializer = new XmlSerializer(typeof(CommandStation));
               CommandStation.Instance = xmlSerializer.Deserialize(fs) as CommandStation;
               fs.Close();

               // Send them all back to the module.
               CommandStation.Instance.SaveToModule();

               return true;
            }
            catch (System.Exception)
            {
            }

         // Fail by default.
         return false;
      }

      private void ContinueTimer_Tick(object sender, EventArgs e)
      {
         // Turn ourselves off.
         this.ContinueTimer.Enabled = false;

         // Only if DEMO.
         if (CommandStation.Instance.IsDemo)
         {
            // Simply sleep by ticks.
            for (int index = 0; index != 50; ++index)
            {
               // In demo mode this pumps messages 50 times with a 1 ms sleep each, so the wait is
               // at least 50 ms while the UI stays responsive.
               Application.DoEvents();
               Thread.Sleep(1);
            }
         }
      }

      private void USB_RXTimer_Tick(object sender, EventArgs e)
      {
         if (CommandStation.Instance.IsDemo)
         {
         }
      }

      private void USB_TXTimer_Tick(object sender, EventArgs e)
      {
         // Get out of here if we aren't allowed.
         if (CommandStation.Instance.IsDemo)
         {
            this.ActivityLed_Panel.Flash(50, 3);
            // The interval is never set, so the Timer default of 100 ms applies. It disables
            // itself after one flash, giving one flash per enable.
            this.USB_TXTimer.Enabled = false;
         }
      }

      /// <summary>
      /// Callback for when the form is loaded. Controls are made transparent,
      /// configuration performed and module objects are assigned.
      /// </summary>
      /// <param name="e"></param>
      protected override void OnLoad(EventArgs e)
      {
         // Now we call the base class.
         base.OnLoad(e);

         // Store the original size of the form so we can calc deltas later.
         this.orgSize = this.Size;

         // Make all controls transparent.
         foreach (Control c in this.Controls)
         {
            // Only HoverLabels are made transparent here. They are created with a colour whose
            // alpha is 0, and the real transparency is set after load.
            HoverLabel hl = c as HoverLabel;
            if (hl != null)
            {
               hl.BackColor = Color.Transparent;
            }
         }

         // Wait for that to register.
         this.Refresh();

         // Set up all Package Form callbacks using a C++ trick.
         this.moduleLabel.ClickForm = new Module_Props();

         // This chained assignment gives all four labels one shared Output_Props instance, so
         // state changed through one label is seen by the others.
         this.solenoid1_2Label.ClickForm =
         this.solenoid3_4Label.ClickForm =
         this.frog1_2Label.ClickForm =
         this.frog3_4Label.ClickForm = new Output_Props();

         // Both labels share a single Mapping_Props instance.
         this.buttonLabel.ClickForm =
         this.pgmLabel.ClickForm = new Mapping_Props();

         this.USB_Label.ClickForm = new USB_Props();

         // if we are in demo mode then visibly display that.
         if (CommandStation.Instance.IsActivated &&
            ((CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.Module && !string.IsNullOrEmpty(CommandStation.Instance.COMPortName))
            ||
            (CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.Network && !string.IsNullOrEmpty(CommandStation.Instance.IPAddress))))
         {
            // This branch runs only when activated and the chosen connection has its port name or
            // IP address. Otherwise the app runs as demo with SerialNumber "DEMO".
            bool onLine = false;
            // Optionally open the port if Demo Mode enabled.
            if (CommandStation.Instance.IsDemo && !(CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.Demo))
            {
               if (CommandStation.Instance.OpenCOMPort(true))
                  onLine = true;
               else
                  MessageBox.Show(SolriRo_Properties.Resources.COULD_NOT_OPEN_COMM + " YD8008@" + (CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.Module ? CommandStation.Instance.COMPortName : CommandStation.Instance.IPAddress), "YD8008", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Query our device for information.
            if (!CommandStation.Instance.IsDemo && ((CommandStation.Instance.ConnectVia != CommandStation.ConnectionVia.Module) || onLine))
            {
               // The query is sent only when not in demo mode, and only if the connection is not
               // Module or the port was opened above.
               CommandStation.Instance.WriteCOMPort("YD.Q:V", "[DEM]");
               CommandStation.Delay(100);
            }
         }
         else
         {
            // We're in demo mode.
            CommandStation.Instance.SerialNumber = "DEMO";
            CommandStation.Instance.Log(SolriRo_Properties.Resources.RUNNING_IN_DEMO);
         }

         // Set connection status.
         this.PowerLed_Panel.Flash(75, 1, 2000);
      }

      private void OnMouseDown(object sender, MouseEventArgs e)
      {
         // This stores the client point under the cursor at press time. Later moves keep that
         // point under the cursor.
         this.capturePoint = e.Location;
         this.captured = true;
         this.Cursor = Cursors.SizeAll;
      }

      private void OnMouseMove(object sender, MouseEventArgs e)
      {
         // For example, a press at client (10,10) followed by a move to client (15,12) shifts the
         // form by (5,2) on screen.
         if (this.captured)
            this.Location = this.PointToScreen(new Point(e.Location.X - this.capturePoint.X, e.Location.Y - this.capturePoint.Y));
      }

      private void OnMouseUp(object sender, MouseEventArgs e)
      {
         this.captured = false;
         this.Cursor = Cursors.Default;
      }

      private void OnDoubleClick(object sender, EventArgs e)
      {
         this.SuspendLayout();

         if (!this.maximized)
         {
            // Even scaling to the width or height.
            float scaleW = (float)Screen.GetBounds(this).Width / (float)this.orgSize.Width;
            // For example, an 800x600 original on a 1920x1080 screen gives scaleW 2.4 and scaleH
            // 1.8. The smaller one wins, so the size becomes 1440x1080, placed at the screen's
            // left edge with Y = (1080 - 1080) / 2 = 0.
            float scaleH = (float)Screen.GetBounds(this).Height / (float)this.orgSize.Height;

            // Store the original location before we jump.
            this.orgLocation = this.Location;

            // Fill the screen while keeping the aspect ratio.
            this.Size = scaleW < scaleH ?
               new Size(Screen.GetBounds(this).Width, (int)(this.orgSize.Height * scaleW)) :
               new Size((int)(this.orgSize.Width * scaleH), Screen.GetBounds(this).Height);

            // Recenter vertically.
            this.Location = new Point(Screen.GetBounds(this).X, (Screen.GetBounds(this).Height - this.Size.Height) / 2);

            // Its important to base all calculations on the original dimensions or else the scaling will tend to accumulate vectors.
            float scale = (scaleW < scaleH) ? scaleW : scaleH;

            // Resize all child controls. This is easy as they are proportional logically.
            foreach (Control c in this.Controls)
            {
               HoverButton hb = c as HoverButton;
               if (hb != null)
               {
                  // Every child type scales from its stored original values, so orgLocation and
                  // orgSize must already be set before the first double-click.
                  hb.Location = new Point((int)(hb.orgLocation.Value.X * scale), (int)(hb.orgLocation.Value.Y * scale));
                  hb.Size = new Size((int)(hb.orgSize.Value.Width * scale), (int)(hb.orgSize.Value.Height * scale));
               }

               HoverLabel hl = c as HoverLabel;
               if (hl != null)
               {
                  hl.Location = new Point((int)(hl.orgLocation.Value.X * scale), (int)(hl.orgLocation.Value.Y * scale));
                  hl.Size = new Size((int)(hl.orgSize.Value.Width * scale), (int)(hl.orgSize.Value.Height * scale));
                  // The cast truncates toward zero: a skew of -3 at scale 1.8 gives -5.4, which
                  // becomes -5.
                  hl.Skew = (int)(hl.orgSkew.Value * scale);
               }

               AutoLabel al = c as AutoLabel;
               if (al != null)
               {
                  al.Location = new Point((int)(al.orgLocation.Value.X * scale), (int)(al.orgLocation.Value.Y * scale));
                  al.Size = new Size((int)(al.orgSize.Value.Width * scale), (int)(al.orgSize.Value.Height * scale));
                  // The font is rebuilt at 16 px times the scale, for example 28.8 px at 1.8. The
                  // restore branch returns to a fixed 16 px, not the designer font.
                  al.Font = new Font("Tahoma", 16.0f * scale, FontStyle.Bold, GraphicsUnit.Pixel, 0);
               }

               ValuePanel vp = c as ValuePanel;
               if (vp != null)
               {
                  vp.Location = new Point((int)(vp.orgLocation.Value.X * scale), (int)(vp.orgLocation.Value.Y * scale));
                  vp.Size = new Size((int)(vp.orgSize.Value.Width * scale), (int)(vp.orgSize.Value.Height * scale));
               }
            }

            // This flag decides which branch the next double-click takes. orgLocation is only
            // captured on the way in, so the restore relies on it.
            this.maximized = true;
         }
         else
         {
            // Restore the original scale and position.
            this.Size = this.orgSize;
            this.Location = this.orgLocation;
            foreach (Control c in this.Controls)
            {
               HoverButton hb = c as HoverButton;
               if (hb != null)
               {
                  hb.Location = hb.orgLocation.Value;
                  hb.Size = hb.orgSize.Value;
               }

               HoverLabel hl = c as HoverLabel;
               if (hl != null)
               {
                  hl.Location = hl.orgLocation.Value;
                  hl.Size = hl.orgSize.Value;
                  hl.Skew = hl.orgSkew.Value;
               }

               AutoLabel al = c as AutoLabel;
               if (al != null)
               {
                  al.Location = al.orgLocation.Value;
                  al.Size = al.orgSize.Value;
                  al.Font = new Font("Tahoma", 16.0f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
               }

               ValuePanel vp = c as ValuePanel;
               if (vp != null)
               {
                  vp.Location = vp.orgLocation.Value;
                  vp.Size = vp.orgSize.Value;
               }
            }

            this.maximized = false;
         }

         this.ResumeLayout();
      }

      private void hoverLabel16_Click(object sender, EventArgs e)
      {
         Utils.ShowWeb("");
      }

      private void hoverLabel15_Click(object sender, EventArgs e)
      {
         Utils.ShowWeb(null);
      }

      private void Exit_Button_Click(object sender, EventArgs e)
      {
         // Turn off the module.
         CommandStation.Instance.WriteCOMPort("YD.Y:P", "[DEM]");
         // The standby command gets 500 ms before the port is closed.
         CommandStation.Delay(500);
         CommandStation.Instance.CloseCOMPort(true);

         // Make sure this calls the shutdown function (OnClosing)
         this.Close();
      }

      /// <summary>
      /// Callback to save form position and settings. Also calls the base
      /// class.
      /// </summary>
      /// <param name="e"></param>
      protected override void OnClosing(CancelEventArgs e)
      {
         // Always save before calling the base.
         Utils.SavePosition("Logging/Location", (this.moduleLabel.ClickForm as Module_Props).log);
         Utils.SaveSize("Logging/Size", (this.moduleLabel.ClickForm as Module_Props).log);
         // This key must match the one read by Utils.RestorePosition in the constructor.
         Utils.SavePosition("Main/Location", this);
         base.OnClosing(e);
      }

      /// <summary>
      /// Callback to hilight the standby button on mouse enter.
      /// </summary>
      private void Exit_Button_MouseEnter(object sender, EventArgs e)
      {
         this.Exit_Button.BackgroundImage = SolriRo_Properties.Resources.StandbyOrange;
      }

      /// <summary>
      /// Callback to unhilight the standby button on mouse exit.
      /// </summary>
      private void Exit_Button_MouseLeave(object sender, EventArgs e)
      {
         this.Exit_Button.BackgroundImage = SolriRo_Properties.Resources.Standby;
      }

      private void OpenManual_Label_Click(object sender, EventArgs e)
      {
         Utils.ShowPDF(null);
      }

      private void DR5000_Main_Activated(object sender, EventArgs e)
      {
         // The type check also covers a null ClickForm, as when activation comes before OnLoad has
         // assigned the forms.
         if ((this.moduleLabel.ClickForm is Module_Props) && (this.moduleLabel.ClickForm as Module_Props).log.Visible)
         {
            // Bring the common log forward (Override activation); no size, no move, no activate.
            User32.SetWindowPos((this.moduleLabel.ClickForm as Module_Props).log.Handle, this.Handle, 0, 0, 0, 0, 19);
         }
      }

      /// <summary>
      /// This assumes OnLoad has set USB_Label.ClickForm to a USB_Props.
      /// </summary>
      private void DR5000_Main_FormClosed(object sender, FormClosedEventArgs e)
      {
         (this.USB_Label.ClickForm as USB_Props).USB_Props_FormClosed(sender, e);
      }

      /// <summary>
      /// Do a bunch of turnouts at once.
      /// </summary>
      private void DoTurnout(int output, char thrownClosed, char onOff)
      {
         // Send each address mapped to this output.
         int address = 0;
         // Each of the 8 address slots is checked against the one output flag that matches the
         // output index (Output_1 for 0, through Output_8 for 7). A slot whose flag is set sends
         // its own command, so one click can move several turnouts. Addresses must therefore hold
         // at least 8 entries. An address of 0 counts as unmapped and sends nothing.
         for (int index = 0; index != 8; ++index)
         {
            if (CommandStation.Instance.sol.Addresses[index].Output_1 && output == 0)
               address = CommandStation.Instance.sol.Addresses[index].Address;
            if (CommandStation.Instance.sol.Addresses[index].Output_2 && output == 1)
               address = CommandStation.Instance.sol.Addresses[index].Address;
            if (CommandStation.Instance.sol.Addresses[index].Output_3 && output == 2)
               address = CommandStation.Instance.sol.Addresses[index].Address;
            if (CommandStation.Instance.sol.Addresses[index].Output_4 && output == 3)
               address = CommandStation.Instance.sol.Addresses[index].Address;
            if (CommandStation.Instance.sol.Addresses[index].Output_5 && output == 4)
               address = CommandStation.Instance.sol.Addresses[index].Address;
            if (CommandStation.Instance.sol.Addresses[index].Output_6 && output == 5)
               address = CommandStation.Instance.sol.Addresses[index].Address;
            if (CommandStation.Instance.sol.Addresses[index].Output_7 && output == 6)
               address = CommandStation.Instance.sol.Addresses[index].Address;
            if (CommandStation.Instance.sol.Addresses[index].Output_8 && output == 7)
               address = CommandStation.Instance.sol.Addresses[index].Address;

            // Transmit this one address.
            if (address != 0)
            {
               // The address goes out one lower than stored: slot address 5 with thrownClosed '|'
               // and onOff '*' gives "YD.T: 4 |*". MouseDown always passes '*' as the second
               // character; MouseUp repeats the thrownClosed character.
               string command = "YD.T: " + (address - 1).ToString() + " " + thrownClosed + onOff;
               CommandStation.Instance.WriteCOMPort(command, "[DEM]");
               // This waits 100 ms after every command, so a press mapped to all 8 slots takes
               // about 800 ms on MouseDown and again on MouseUp.
               CommandStation.Delay(100);

               // Clear for next run.
               address = 0;
            }
         }
      }

      private void sol1closedLabel_MouseDown(object sender, MouseEventArgs e)
      {
         DoTurnout(0, '|', '*');
      }

      private void sol1closedLabel_MouseUp(object sender, MouseEventArgs e)
      {
         DoTurnout(0, '|', '|');
      }

      private void sol1thrownLabel_MouseDown(object sender, MouseEventArgs e)
      {
         DoTurnout(0, '/', '*');
      }

      private void sol1thrownLabel_MouseUp(object sender, MouseEventArgs e)
      {
         DoTurnout(0, '/', '/');
      }

      private void sol2closedLabel_MouseDown(object sender, MouseEventArgs e)
      {
         DoTurnout(1, '|', '*');
      }

      private void sol2closedLabel_MouseUp(object sender, MouseEventArgs e)
      {
         DoTurnout(1, '|', '|');
      }

      private void sol2thrownLabel_MouseDown(object sender, MouseEventArgs e)
      {
         DoTurnout(1, '/', '*');
      }

      private void sol2thrownLabel_MouseUp(object sender, MouseEventArgs e)
      {
         DoTurnout(1, '/', '/');
      }

      private void sol3closedLabel_MouseDown(object sender, MouseEventArgs e)
      {
         DoTurnout(2, '|', '*');
      }

      private void sol3closedLabel_MouseUp(object sender, MouseEventArgs e)
      {
         DoTurnout(2, '|', '|');
      }

      private void sol3thrownLabel_MouseDown(object sender, MouseEventArgs e)
      {
         DoTurnout(2, '/', '*');
      }

      private void sol3thrownLabel_MouseUp(object sender, MouseEventArgs e)
      {
         DoTurnout(2, '/', '/');
      }

      private void sol4closedLabel_MouseDown(object sender, MouseEventArgs e)
      {
         DoTurnout(3, '|', '*');
      }

      private void sol4closedLabel_MouseUp(object sender, MouseEventArgs e)
      {
         DoTurnout(3, '|', '|');
      }

      private void sol4thrownLabel_MouseDown(object sender, MouseEventArgs e)
      {
         DoTurnout(3, '/', '*');
      }

      private void sol4thrownLabel_MouseUp(object sender, MouseEventArgs e)
      {
         DoTurnout(3, '/', '/');
      }

      private void sol5closedLabel_MouseDown(object sender, MouseEventArgs e)
      {
         DoTurnout(4, '|', '*');
      }

      private void sol5closedLabel_MouseUp(object sender, MouseEventArgs e)
      {
         DoTurnout(4, '|', '|');
      }

      private void sol5thrownLabel_MouseDown(object sender, MouseEventArgs e)
      {
         DoTurnout(4, '/', '*');
      }

      private void sol5thrownLabel_MouseUp(object sender, MouseEventArgs e)
      {
         DoTurnout(4, '/', '/');
      }

      private void sol6closedLabel_MouseDown(object sender, MouseEventArgs e)
      {
         DoTurnout(5, '|', '*');
      }

      private void sol6closedLabel_MouseUp(object sender, MouseEventArgs e)
      {
         DoTurnout(5, '|', '|');
      }

      private void sol6thrownLabel_MouseDown(object sender, MouseEventArgs e)
      {
         DoTurnout(5, '/', '*');
      }

      private void sol6thrownLabel_MouseUp(object sender, MouseEventArgs e)
      {
         DoTurnout(5, '/', '/');
      }

      private void sol7closedLabel_MouseDown(object sender, MouseEventArgs e)
      {
         DoTurnout(6, '|', '*');
      }

      private void sol7closedLabel_MouseUp(object sender, MouseEventArgs e)
      {
         DoTurnout(6, '|', '|');
      }

      private void sol7thrownLabel_MouseDown(object sender, MouseEventArgs e)
      {
         DoTurnout(6, '/', '*');
      }

      private void sol7thrownLabel_MouseUp(object sender, MouseEventArgs e)
      {
         DoTurnout(6, '/', '/');
      }

      private void sol8closedLabel_MouseDown(object sender, MouseEventArgs e)
      {
         DoTurnout(7, '|', '*');
      }

      private void sol8closedLabel_MouseUp(object sender, MouseEventArgs e)
      {
         DoTurnout(7, '|', '|');
      }

      private void sol8thrownLabel_MouseDown(object sender, MouseEventArgs e)
      {
         DoTurnout(7, '/', '*');
      }

      private void sol8thrownLabel_MouseUp(object sender, MouseEventArgs e)
      {
         DoTurnout(7, '/', '/');
      }
   }
}
