/*
 * Drives a borderless, skinned front-panel window for the command station held in
 * CommandStation.Instance. The constructor registers the form with that singleton, binds its
 * serial number for display and subscribes to its version, serial, short and polarity events,
 * whose handlers update LEDs, tooltips and the short-reason text. OnLoad creates the property
 * forms opened from the hover labels, then either contacts the module or falls back to demo mode.
 * Settings move between the singleton and XML files through ExportSettings and ImportSettings.
 * Double-click scales the custom controls to fill the screen, and closing sends final commands,
 * closes the port and saves window positions.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Drawing;
using System.Management;
using SolriRo.SolriRo_Properties;
using HoverButton = SolriRo.HoverButton;
using System.ComponentModel;

namespace SolriRo
{
    public class Module_Main : Form
    {
        private const int ST_SHORT = 1;
        private const int ST_LOAD = 2;

        /// <summary>
        /// Size as first loaded; it is the base for the full-screen ratios and the size restored by
        /// the second double-click.
        /// </summary>
        private Size orgSize;
        /// <summary>
        /// Window position saved just before going full screen, so the restore branch can put the
        /// window back there.
        /// </summary>
        private Point orgLocation;
        /// <summary>
        /// Cursor position inside the form at mouse-down; OnMouseMove subtracts it so the grabbed
        /// point stays under the cursor while dragging.
        /// </summary>
        private Point capturePoint;
        private bool captured;
        /// <summary>
        /// Selects which branch of OnDoubleClick runs: false scales up to the screen, true restores
        /// the recorded sizes.
        /// </summary>
        private bool maximized;

        private ImageList BussesImageList;
        private ImageList PowerLedImageList;
        private ImageList ButtonImageList;
        private ImageList StatusImageList;
        private HoverLabel DR5000_Label;
        private HoverLabel SolriRo_Label;
        private HoverButton Exit_Button;
        private ToolTip TheToolTip;
        private AutoLabel productLabel;
        private AutoLabel sernumLabel;
        private HoverLabel USB_Label;
        private HoverLabel sensorLabel;
        private HoverLabel OpenManual_Label;
        private HoverLabel LNET_2_Label;
        private HoverLabel LNET_T_Label;
        private HoverLabel trackLabel;
        private AutoLabel ShortReasonLabel;
        private HoverLabel moduleLabel;
        private HoverLabel buttonLabel;
        public OnOffPanel ReverseLed_Panel;
        public OnOffPanel ShortLed_Panel;
        public OnOffPanel StatusLed_Panel;
        private BindingSource commandStationBindingSource;
        private SaveFileDialog SaveFileDialog;
        private OpenFileDialog OpenFileDialog;
        private IContainer components = null;

        public Module_Main( )
        {
            InitializeComponent( );

            // Gives the singleton a reference back to this form.
            CommandStation.Instance.SolriRo = this;

            // Puts the singleton in the binding source, so sernumLabel and the window title follow
            // its SerialNumber property.
            commandStationBindingSource.Add( CommandStation.Instance );
            CommandStation.Instance.VersionChanged += Instance_VersionChanged;
            CommandStation.Instance.SerialQueried += Instance_SerialQueried;
            CommandStation.Instance.ShortChanged += Instance_ShortChanged;

            CommandStation.Instance.rev.PolarityChanged += Reverser_PolarityChanged;

            // With more than six command-line arguments, the seventh (index 6) positions the
            // window. Otherwise the "Main/Location" value that OnClosing saves is restored.
            if ( Program.Args != null && Program.Args.Length > 6 )
                Utils.SetCenterLocation( this, Program.Args[ 6 ] );
            else
                Utils.RestorePosition( "Main/Location", this );
        }

        void Reverser_PolarityChanged( int pol )
        {
            // Any nonzero polarity lights the reverse LED. The short LED is cleared on every
            // polarity change.
            ReverseLed_Panel.On = ( pol == 0 ? false : true );
            ShortLed_Panel.On = false;
        }

        void Instance_SerialSuffixChanged( string serial )
        {
        }

        private void Instance_VersionChanged( string version )
        {
            string about = string.Format( SolriRo_Properties.Resources.VERSIONS,
                                          Application.ProductVersion.Substring( 0,
                                                                                Application.ProductVersion.LastIndexOf( '.' ) ),
                                                                                CommandStation.Instance.Version );
            // The same text goes on both the product and serial labels.
            TheToolTip.SetToolTip( productLabel, about );
            TheToolTip.SetToolTip( sernumLabel, about );
        }

        public Logging_Props GetLogForm( )
        {
            // moduleLabel.ClickForm is only assigned in OnLoad. Calling this earlier dereferences
            // null.
            return ( ( moduleLabel.ClickForm ) as Module_Props ).log;
        }

        public bool ExportSettings( bool prompt = true, string filename = null )
        {
            // Only the interactive export first reads the current settings back from the module. A
            // silent export writes whatever the singleton already holds.
            if ( prompt )
                CommandStation.Instance.LoadFromModule( );

            if (
                ( !prompt || SaveFileDialog.ShowDialog( this ) == System.Windows.Forms.DialogResult.OK )
                )
            {
                try
                {
                    // Interactive exports use the dialog's chosen name. Silent exports use the
                    // given filename, or the dialog's last name when filename is null.
                    FileStream stream = File.Create( ( prompt ? SaveFileDialog.FileName : filename == null ? SaveFileDialog.FileName : filename ) );
                    XmlSerializer serializer = new XmlSerializer( typeof( CommandStation ) );

                    serializer.Serialize( stream, CommandStation.Instance );

                    stream.Close( );

                    // Copies the save name into the open dialog, so the next import defaults to
                    // the file just written.
                    OpenFileDialog.FileName = SaveFileDialog.FileName;

                    return true;
                }
                catch ( Exception ex )
                {
                    // A failed export shows the full exception text and falls through to return
                    // false.
                    MessageBox.Show( ex.ToString( ) );
                }
            }

            return false;
        }

        public bool ImportSettings( bool prompt = true, string filename = null )
        {
            if (
                ( !prompt || OpenFileDialog.ShowDialog( this ) == System.Windows.Forms.DialogResult.OK )
                )
            {
                try
                {
                    // The path is chosen the same way as in ExportSettings, but from the open
                    // dialog.
                    FileStream stream = File.OpenRead( ( prompt ? OpenFileDialog.FileName : filename == null ? OpenFileDialog.FileName : filename ) );
                    XmlSerializer serializer = new XmlSerializer( typeof( CommandStation ) );
                    // The reader forbids DTDs and has no resolver, so the file cannot pull in
                    // external entities.
                    XmlReader reader = XmlReader.Create( stream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null } );

                    // Replaces the singleton object itself rather than copying values into it.
                    CommandStation.Instance = serializer.Deserialize( reader ) as CommandStation;

                    stream.Close( );

                    // Pushes the loaded settings to the module before reporting success.
                    CommandStation.Instance.SaveToModule( );

                    return true;
                }
                catch ( Exception )
                {
                }
            }

            return false;
        }

        protected override void OnLoad( EventArgs e )
        {
            base.OnLoad( e );

            // Recorded after base.OnLoad, so it reflects the size loaded from resources.
            orgSize = Size;

            foreach ( Control t in Controls )
            {
                HoverLabel l = t as HoverLabel;

                if ( l != null )
                {
                    // The designer gives hover labels a fully transparent blue. Here they are
                    // switched to Color.Transparent so the skin shows through.
                    l.BackColor = Color.Transparent;
                }
            }

            Refresh( );

            // Each property form is created once here. Later handlers cast and dereference these,
            // so they rely on OnLoad having run.
            trackLabel.ClickForm = new TrackInput_Props( );
            sensorLabel.ClickForm = new Sensor_Props( );
            moduleLabel.ClickForm = new Module_Props( );
            // Both LocoNet labels open the same LNET_Props instance.
            LNET_T_Label.ClickForm = LNET_2_Label.ClickForm = new LNET_Props( );
            USB_Label.ClickForm = new USB_Props( );

            // A connection is attempted only when the station is activated and the chosen
            // transport has an address: a COM port name for USB, an IP address for Network.
            if ( CommandStation.Instance.IsActivated &&
                ( ( CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.USB && !string.IsNullOrEmpty( CommandStation.Instance.COMPortName ) ) ||
                  ( CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.Network && !string.IsNullOrEmpty( CommandStation.Instance.IPAddress ) ) )
                )
            {
                bool ok = false;

                if ( CommandStation.Instance.IsDemo && CommandStation.Instance.ConnectVia != CommandStation.ConnectionVia.Demo )
                {
                    // If the port fails to open, the message names the port or IP address of the
                    // selected transport.
                    if ( CommandStation.Instance.OpenCOMPort( true ) )
                        ok = true;
                    else
                        MessageBox.Show( SolriRo_Properties.Resources.COULD_NOT_OPEN_COMM + " " + Program.SolriRo + "@" +
                        ( CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.USB ? CommandStation.Instance.COMPortName : CommandStation.Instance.IPAddress ),
                                        Program.SolriRo, MessageBoxButtons.OK, MessageBoxIcon.Error );
                }

                if ( !CommandStation.Instance.IsDemo &&
                     ( CommandStation.Instance.ConnectVia != CommandStation.ConnectionVia.USB | ok ) )
                {
                    CommandStation.Instance.WriteCOMPort( "YD.Q:V", "[DEM]" );

                    CommandStation.Delay( 100 );
                }
            }
            else
            {
                // Not activated, or no address set: the serial becomes "DEMO", which the bindings
                // show in the serial label and the window title.
                CommandStation.Instance.SerialNumber = "DEMO";

                CommandStation.Instance.Log( SolriRo_Properties.Resources.RUNNING_IN_DEMO );
            }

            StatusLed_Panel.Flash( 75, 1, 2000 );
        }

        private void Instance_SerialQueried( string serial, string suffix, string variant )
        {
            // Serial replies are ignored entirely in demo mode.
            if ( CommandStation.Instance.IsDemo )
                return;

            // The check tests the reported serial parameter for being non-empty, but the prefix
            // check and the write use the stored SerialNumber and SerialSuffix.
            if ( !string.IsNullOrEmpty( serial ) && !CommandStation.Instance.SerialNumber.StartsWith( "7432" ) )
            {
                CommandStation.Instance.WriteCOMPort( "YD.Y:P " + CommandStation.Instance.SerialNumber + " " + CommandStation.Instance.SerialSuffix,
                    "[DEM]" );

                // Waits 200 ms between writing the serial back and issuing the follow-up query.
                CommandStation.Delay( 200 );
                CommandStation.Instance.WriteCOMPort( "YD.Q:Y", "[DEM]" );
            }
            else
                CommandStation.Instance.WriteCOMPort( "YD.Q:C", "[DEM]" );
        }

        private void OnMouseDown( object sender, MouseEventArgs e )
        {
            capturePoint = e.Location;
            captured = true;
            Cursor = Cursors.SizeAll;
        }

        private void OnMouseMove( object sender, MouseEventArgs e )
        {
            // Because the form has no border, client coordinates start at the window origin.
            // Grabbing at (10,5) and moving to (110,5) gives PointToScreen(100,0), shifting the
            // window 100 px right.
            if ( captured )
                Location = PointToScreen( new Point( e.Location.X - capturePoint.X,
                                                     e.Location.Y - capturePoint.Y ) );
        }

        private void OnMouseUp( object sender, MouseEventArgs e )
        {
            captured = false;
            Cursor = Cursors.Default;
        }

        private void OnDoubleClick( object sender, EventArgs e )
        {
            // Layout is suspended while every control is moved and resized, and resumed at the end
            // of both branches.
            SuspendLayout( );
            if ( !maximized )
            {
                // Screen-to-form ratios per axis. For a 1920x1080 screen and an 800x400 form, wr =
                // 2.4 and hr = 2.7.
                float wr = ( float )Screen.GetBounds( this ).Width / ( float )orgSize.Width;
                float hr = ( float )Screen.GetBounds( this ).Height / ( float )orgSize.Height;

                orgLocation = Location;

                // The smaller ratio scales both axes so the whole form fits. In the example, wr
                // wins, giving 1920x960.
                Size = wr < hr ? new Size( Screen.GetBounds( this ).Width,
                                           ( int )( orgSize.Height * wr ) ) :
                                 new Size( ( int )( orgSize.Width * hr ),
                                           Screen.GetBounds( this ).Height );
                // Placed at the screen's left edge and centred vertically against the screen
                // height: (1080 - 960) / 2 = 60.
                Location = new Point( Screen.GetBounds( this ).X,
                                      ( Screen.GetBounds( this ).Height - Size.Height ) / 2 );
                float ratio = wr < hr ? wr : hr;

                // Only HoverButton, HoverLabel, AutoLabel and ValuePanel controls are rescaled.
                // Each is scaled from its own recorded orgLocation and orgSize, whose .Value must
                // already be set.
                foreach ( Control c in Controls )
                {
                    HoverButton bt = c as HoverButton;

                    if ( bt != null )
                    {
                        bt.Location = new Point( ( int )( bt.orgLocation.Value.X * ratio ),
                                                 ( int )( bt.orgLocation.Value.Y * ratio ) );
                        bt.Size = new Size( ( int )( bt.orgSize.Value.Width * ratio ),
                                            ( int )( bt.orgSize.Value.Height * ratio ) );
                    }

                    HoverLabel bu = c as HoverLabel;

                    if ( bu != null )
                    {
                        bu.Location = new Point( ( int )( bu.orgLocation.Value.X * ratio ),
                                                 ( int )( bu.orgLocation.Value.Y * ratio ) );
                        bu.Size = new Size( ( int )( bu.orgSize.Value.Width * ratio ),
                                            ( int )( bu.orgSize.Value.Height * ratio ) );

                        // Skew is scaled too, so slanted label text keeps its shape.
                        bu.Skew = ( int )( bu.orgSkew.Value * ratio );
                    }

                    AutoLabel al = c as AutoLabel;

                    if ( al != null )
                    {
                        al.Location = new Point( ( int )( al.orgLocation.Value.X * ratio ),
                                                 ( int )( al.orgLocation.Value.Y * ratio ) );
                        al.Size = new Size( ( int )( al.orgSize.Value.Width * ratio ),
                                            ( int )( al.orgSize.Value.Height * ratio ) );

                        // The font is rebuilt at 16 px times the ratio, matching the 16 px the
                        // restore branch uses.
                        al.Font = new Font( "Tahoma", 16 * ratio, FontStyle.Bold, GraphicsUnit.Pixel );
                    }

                    ValuePanel vp = c as ValuePanel;

                    if (vp != null)
                    {
                        vp.Location = new Point((int)(vp.orgLocation.Value.X * ratio),
                                                (int)(vp.orgLocation.Value.Y * ratio));
                        vp.Size = new Size((int)(vp.orgSize.Value.Width * ratio),
                                           (int)(vp.orgSize.Value.Height * ratio));
                    }
                }

                maximized = true;
            }
            else
            {
                // Restore returns the form and every handled control to the values recorded before
                // scaling.
                Size = orgSize;
                Location = orgLocation;

                foreach ( Control c in Controls )
                {
                    HoverButton bt = c as HoverButton;

                    if ( bt != null )
                    {
                        bt.Location = bt.orgLocation.Value;
                        bt.Size = bt.orgSize.Value;
                    }

                    HoverLabel bu = c as HoverLabel;

                    if ( bu != null )
                    {
                        bu.Location = bu.orgLocation.Value;
                        bu.Size = bu.orgSize.Value;

                        bu.Skew = bu.orgSkew.Value;
                    }

                    AutoLabel al = c as AutoLabel;

                    if ( al != null )
                    {
                        al.Location = al.orgLocation.Value;
                        al.Size = al.orgSize.Value;
                        al.Font = new Font( "Tahoma", 16, FontStyle.Bold, GraphicsUnit.Pixel );
                    }

                    ValuePanel vp = c as ValuePanel;

                    if (vp != null)
                    {
                        vp.Location = vp.orgLocation.Value;
                        vp.Size = vp.orgSize.Value;
                    }
                }

                maximized = false;
            }
            ResumeLayout( );
        }

        /// <summary>
        /// Wired to SolriRo_Label in InitializeComponent. It passes an empty string, where the
        /// DR5000_Label handler passes null.
        /// </summary>
        private void hoverLabel16_Click( object sender, EventArgs e )
        {
            Utils.ShowWeb( "" );
        }

        private void hoverLabel15_Click( object sender, EventArgs e )
        {
            Utils.ShowWeb( null);
        }

        private void Exit_Button_Click( object sender, EventArgs e )
        {
            Close( );
        }

        protected override void OnClosing( CancelEventArgs e )
        {
            // Two commands are sent, each followed by a 500 ms pause, before the port is closed.
            // This blocks closing for about a second.
            CommandStation.Instance.WriteCOMPort( "YD.Y:P", "[DEM]" );
            CommandStation.Delay( 500 );
            CommandStation.Instance.WriteCOMPort( "YD.Q:M:0", "[DEM]" );
            CommandStation.Delay( 500 );

            CommandStation.Instance.CloseCOMPort( true ); // programmatically

            // These saves cast moduleLabel.ClickForm to Module_Props, which requires OnLoad to
            // have run. The LocoNet entries cover the form shared by both LocoNet labels.
            Utils.SavePosition( "Logging/Location", ( ( moduleLabel.ClickForm ) as Module_Props ).log );
            Utils.SaveSize( "Logging/Size", ( ( moduleLabel.ClickForm ) as Module_Props ).log );
            // The constructor reads this "Main/Location" key back when no position argument is
            // given.
            Utils.SavePosition( "Main/Location", this );
            Utils.SavePosition( "LocoNet-T/Location", LNET_T_Label.ClickForm );
            Utils.SaveSize( "LocoNet-T/Size", LNET_T_Label.ClickForm );

            base.OnClosing( e );
        }

        private void Instance_ShortChanged( string sender, int bus )
        {
            switch ( bus )
            {
                // Codes 0 to 3 name the buses, and 253 to 255 name fault conditions.
                case 0: ShortReasonLabel.Text = "TRACK OUT"; break;
                case 1: ShortReasonLabel.Text = "PB-BUS"; break;
                case 2: ShortReasonLabel.Text = "PROG TRACK"; break;
                case 3: ShortReasonLabel.Text = "LOCONET"; break;
                case 253: ShortReasonLabel.Text = "HBRIDGE HOT"; break;
                case 254: ShortReasonLabel.Text = "Vin LOW"; break;
                case 255: ShortReasonLabel.Text = "CPU HOT"; break;
                // Any other code is a booster numbered from 4. Code 4 shows "BOOSTER 0" and code 6
                // shows "BOOSTER 2".
                default: ShortReasonLabel.Text = "BOOSTER " + ( bus - 4 ).ToString( ); break;
            }
        }

        private void Exit_Button_MouseEnter( object sender, EventArgs e )
        {
            // Swaps in the orange standby image on hover; MouseLeave restores the plain one.
            Exit_Button.BackgroundImage = Resources.StandbyOrange;
        }

        private void Exit_Button_MouseLeave( object sender, EventArgs e )
        {
            Exit_Button.BackgroundImage = Resources.Standby;
        }

        private void OpenManual_Label_Click( object sender, EventArgs e )
        {
            Utils.ShowPDF( null );
        }

        private void DR5000_Main_Activated( object sender, EventArgs e )
        {
            if ( ( sensorLabel.ClickForm ) is Module_Props &&
                 ( ( sensorLabel.ClickForm ) as Module_Props ).log.Visible )
            {
                // Flags 0x0013 combine no-size, no-move and no-activate. The log window is placed
                // directly behind this one in Z-order, with its bounds unchanged.
                User32.SetWindowPos( ( ( sensorLabel.ClickForm ) as Module_Props ).log.Handle, this.Handle, 0, 0, 0, 0, 0x0013 );
            }
        }

        private void DR5000_Main_FormClosed( object sender, FormClosedEventArgs e )
        {
            ( USB_Label.ClickForm as USB_Props )?.USB_Props_FormClosed( sender, e );
        }

        private void HideForm( Form f )
        {
            // Minimizing before hiding is what lets ShowForm later recognise forms this method
            // hid. f must not be null here.
            if ( f.Visible )
            {
                f.WindowState = FormWindowState.Minimized;
                f.Visible = false;
            }
        }

        private void ShowForm( Form f )
        {
            // Only minimized forms are brought back, so windows the user closed normally stay
            // closed. A null form is ignored.
            if ( f != null && f.WindowState == FormWindowState.Minimized )
            {
                f.Visible = true;
                f.WindowState = FormWindowState.Normal;
            }
        }

        private void DR5000_Main_VisibleChanged( object sender, EventArgs e )
        {
            // Showing the main window restores each property form and the log window that HideForm
            // minimized. Hiding it hides the property forms.
            if ( Visible )
            {
                ShowForm( sensorLabel.ClickForm );
                ShowForm( trackLabel.ClickForm );
                ShowForm( sensorLabel.ClickForm );
                ShowForm( LNET_T_Label.ClickForm );
                ShowForm( LNET_2_Label.ClickForm );
                ShowForm( USB_Label.ClickForm );
                ShowForm( ( moduleLabel.ClickForm as Module_Props ).log );
            }
            else
            {
                HideForm( sensorLabel.ClickForm );
                HideForm( trackLabel.ClickForm );
                HideForm( sensorLabel.ClickForm );
                HideForm( LNET_T_Label.ClickForm );
                HideForm( LNET_2_Label.ClickForm );
                HideForm( USB_Label.ClickForm );
                ShowForm( ( moduleLabel.ClickForm as Module_Props ).log );
            }
        }

        private void buttonLabel_Click( object sender, EventArgs e )
        {
            // Requests the polarity opposite to what the reverse LED shows: "0" when it is lit,
            // "1" when it is dark. The LED itself changes only when PolarityChanged fires.
            CommandStation.Instance.WriteCOMPort( CommandStation.Instance.CommandSet + "C:REV PO " + ( ReverseLed_Panel.On ? "0" : "1" ),
                "[DEM]" );
        }

        protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null )
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// The form's BackColor equals its TransparencyKey, so bare background pixels become
        /// see-through. All three LED panels share StatusImageList. Every hover label's ClickForm
        /// starts null until OnLoad assigns it.
        /// </summary>
        private void InitializeComponent( )
        {
            this.components = new Container( );
            ComponentResourceManager resources = new ComponentResourceManager( typeof( Module_Main ) );
            this.BussesImageList = new ImageList( this.components );
            this.ButtonImageList = new ImageList( this.components );
            this.PowerLedImageList = new ImageList( this.components );
            this.StatusImageList = new ImageList( this.components );
            this.TheToolTip = new ToolTip( this.components );
            this.buttonLabel = new HoverLabel( );
            this.moduleLabel = new HoverLabel( );
            this.trackLabel = new HoverLabel( );
            this.LNET_2_Label = new HoverLabel( );
            this.LNET_T_Label = new HoverLabel( );
            this.OpenManual_Label = new HoverLabel( );
            this.sensorLabel = new HoverLabel( );
            this.Exit_Button = new HoverButton( );
            this.SolriRo_Label = new HoverLabel( );
            this.DR5000_Label = new HoverLabel( );
            this.USB_Label = new HoverLabel( );
            this.ShortLed_Panel = new OnOffPanel( );
            this.ReverseLed_Panel = new OnOffPanel( );
            this.StatusLed_Panel = new OnOffPanel( );
            this.ShortReasonLabel = new AutoLabel( );
            this.productLabel = new AutoLabel( );
            this.sernumLabel = new AutoLabel( );
            this.commandStationBindingSource = new BindingSource( this.components );
            this.SaveFileDialog = new SaveFileDialog( );
            this.OpenFileDialog = new OpenFileDialog( );
            ( ( ISupportInitialize )( this.commandStationBindingSource ) ).BeginInit( );
            this.SuspendLayout( );
            //
            // BussesImageList
            //
            this.BussesImageList.ImageStream = ( ( ImageListStreamer )( resources.GetObject( "BussesImageList.ImageStream" ) ) );
            this.BussesImageList.TransparentColor = Color.Transparent;
            this.BussesImageList.Images.SetKeyName( 0, "YD7100-USB-RX-Off.png" );
            this.BussesImageList.Images.SetKeyName( 1, "YD7100-USB-RX-On.png" );
            this.BussesImageList.Images.SetKeyName( 2, "YD7100-USB-TX-Off.png" );
            this.BussesImageList.Images.SetKeyName( 3, "YD7100-USB-TX-On.png" );
            this.BussesImageList.Images.SetKeyName( 4, "LNET_RXLED_Off.png" );
            this.BussesImageList.Images.SetKeyName( 5, "LNET_RXLED_On.png" );
            this.BussesImageList.Images.SetKeyName( 6, "YD7100-LN-Off.png" );
            this.BussesImageList.Images.SetKeyName( 7, "YD7100-LN-On.png" );
            this.BussesImageList.Images.SetKeyName( 8, "XBUS_RXLED_Off.png" );
            this.BussesImageList.Images.SetKeyName( 9, "XBUS_RXLED_On.png" );
            this.BussesImageList.Images.SetKeyName( 10, "YD7100-XB-Off.png" );
            this.BussesImageList.Images.SetKeyName( 11, "YD7100-XB-On.png" );
            //
            // ButtonImageList
            //
            this.ButtonImageList.ImageStream = ( ( ImageListStreamer )( resources.GetObject( "ButtonImageList.ImageStream" ) ) );
            this.ButtonImageList.TransparentColor = Color.Transparent;
            this.ButtonImageList.Images.SetKeyName( 0, "YD7100-Button-Up.png" );
            this.ButtonImageList.Images.SetKeyName( 1, "YD7100-Button-Down.png" );
            //
            // PowerLedImageList
            //
            this.PowerLedImageList.ImageStream = ( ( ImageListStreamer )( resources.GetObject( "PowerLedImageList.ImageStream" ) ) );
            this.PowerLedImageList.TransparentColor = Color.Transparent;
            this.PowerLedImageList.Images.SetKeyName( 0, "YD7100-GO-Off.png" );
            this.PowerLedImageList.Images.SetKeyName( 1, "YD7100-GO-On.png" );
            this.PowerLedImageList.Images.SetKeyName( 2, "YD7100-STOP-Off.png" );
            this.PowerLedImageList.Images.SetKeyName( 3, "YD7100-STOP-On.png" );
            //
            // StatusImageList
            //
            this.StatusImageList.ImageStream = ( ( ImageListStreamer )( resources.GetObject( "StatusImageList.ImageStream" ) ) );
            this.StatusImageList.TransparentColor = Color.Transparent;
            this.StatusImageList.Images.SetKeyName( 0, "DR5013 POWER_off.png" );
            this.StatusImageList.Images.SetKeyName( 1, "DR5013 POWER_on.png" );
            this.StatusImageList.Images.SetKeyName( 2, "DR5013 SHORT_off.png" );
            this.StatusImageList.Images.SetKeyName( 3, "DR5013 SHORT_on.png" );
            this.StatusImageList.Images.SetKeyName( 4, "DR5013 REV_off.png" );
            this.StatusImageList.Images.SetKeyName( 5, "DR5013 REV_on.png" );
            //
            // TheToolTip
            //
            this.TheToolTip.BackColor = Color.Gainsboro;
            this.TheToolTip.ForeColor = Color.Navy;
            this.TheToolTip.IsBalloon = true;
            //
            // buttonLabel
            //
            resources.ApplyResources( this.buttonLabel, "buttonLabel" );
            this.buttonLabel.BackColor = Color.FromArgb( 0, 0, 0, 255 );
            this.buttonLabel.ClickForm = null;
            this.buttonLabel.Cursor = Cursors.Hand;
            this.buttonLabel.LeaveColor = Color.FromArgb( 0, 0, 0, 255 );
            this.buttonLabel.Name = "buttonLabel";
            this.buttonLabel.Skew = -4;
            this.TheToolTip.SetToolTip( this.buttonLabel, resources.GetString( "buttonLabel.ToolTip" ) );
            this.buttonLabel.Click += new EventHandler( this.buttonLabel_Click );
            //
            // moduleLabel
            //
            resources.ApplyResources( this.moduleLabel, "moduleLabel" );
            this.moduleLabel.BackColor = Color.FromArgb( 0, 0, 0, 255 );
            this.moduleLabel.ClickForm = null;
            this.moduleLabel.Cursor = Cursors.Hand;
            this.moduleLabel.LeaveColor = Color.FromArgb( 0, 0, 0, 255 );
            this.moduleLabel.Name = "moduleLabel";
            this.moduleLabel.Skew = -2;
            this.TheToolTip.SetToolTip( this.moduleLabel, resources.GetString( "moduleLabel.ToolTip" ) );
            //
            // trackLabel
            //
            resources.ApplyResources( this.trackLabel, "trackLabel" );
            this.trackLabel.BackColor = Color.FromArgb( 0, 0, 0, 255 );
            this.trackLabel.ClickForm = null;
            this.trackLabel.Cursor = Cursors.Hand;
            this.trackLabel.LeaveColor = Color.FromArgb( 0, 0, 0, 255 );
            this.trackLabel.Name = "trackLabel";
            this.trackLabel.Skew = 1;
            this.TheToolTip.SetToolTip( this.trackLabel, resources.GetString( "trackLabel.ToolTip" ) );
            //
            // LNET_2_Label
            //
            resources.ApplyResources( this.LNET_2_Label, "LNET_2_Label" );
            this.LNET_2_Label.BackColor = Color.FromArgb( 0, 0, 0, 255 );
            this.LNET_2_Label.ClickForm = null;
            this.LNET_2_Label.Cursor = Cursors.Hand;
            this.LNET_2_Label.LeaveColor = Color.FromArgb( 0, 0, 0, 255 );
            this.LNET_2_Label.Name = "LNET_2_Label";
            this.LNET_2_Label.Skew = -2;
            this.TheToolTip.SetToolTip( this.LNET_2_Label, resources.GetString( "LNET_2_Label.ToolTip" ) );
            //
            // LNET_T_Label
            //
            resources.ApplyResources( this.LNET_T_Label, "LNET_T_Label" );
            this.LNET_T_Label.BackColor = Color.FromArgb( 0, 0, 0, 255 );
            this.LNET_T_Label.ClickForm = null;
            this.LNET_T_Label.Cursor = Cursors.Hand;
            this.LNET_T_Label.LeaveColor = Color.FromArgb( 0, 0, 0, 255 );
            this.LNET_T_Label.Name = "LNET_T_Label";
            this.LNET_T_Label.Skew = -3;
            this.TheToolTip.SetToolTip( this.LNET_T_Label, resources.GetString( "LNET_T_Label.ToolTip" ) );
            //
            // OpenManual_Label
            //
            resources.ApplyResources( this.OpenManual_Label, "OpenManual_Label" );
            this.OpenManual_Label.BackColor = Color.FromArgb( 0, 0, 0, 255 );
            this.OpenManual_Label.ClickForm = null;
            this.OpenManual_Label.Cursor = Cursors.Hand;
            this.OpenManual_Label.LeaveColor = Color.FromArgb( 0, 0, 0, 255 );
            this.OpenManual_Label.Name = "OpenManual_Label";
            this.OpenManual_Label.Skew = -2;
            this.TheToolTip.SetToolTip( this.OpenManual_Label, resources.GetString( "OpenManual_Label.ToolTip" ) );
            this.OpenManual_Label.Click += new EventHandler( this.OpenManual_Label_Click );
            //
            // sensorLabel
            //
            resources.ApplyResources( this.sensorLabel, "sensorLabel" );
            this.sensorLabel.BackColor = Color.FromArgb( 0, 0, 0, 255 );
            this.sensorLabel.ClickForm = null;
            this.sensorLabel.Cursor = Cursors.Hand;
            this.sensorLabel.LeaveColor = Color.FromArgb( 0, 0, 0, 255 );
            this.sensorLabel.Name = "sensorLabel";
            this.sensorLabel.Skew = 2;
            this.TheToolTip.SetToolTip( this.sensorLabel, resources.GetString( "sensorLabel.ToolTip" ) );
            //
            // Exit_Button
            //
            resources.ApplyResources( this.Exit_Button, "Exit_Button" );
            this.Exit_Button.BackColor = Color.Transparent;
            this.Exit_Button.BackgroundImage = Resources.Standby;
            this.Exit_Button.Cursor = Cursors.Hand;
            this.Exit_Button.FlatAppearance.BorderSize = 0;
            this.Exit_Button.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.Exit_Button.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.Exit_Button.Name = "Exit_Button";
            this.TheToolTip.SetToolTip( this.Exit_Button, resources.GetString( "Exit_Button.ToolTip" ) );
            this.Exit_Button.UseVisualStyleBackColor = false;
            this.Exit_Button.Click += new EventHandler( this.Exit_Button_Click );
            this.Exit_Button.MouseEnter += new EventHandler( this.Exit_Button_MouseEnter );
            this.Exit_Button.MouseLeave += new EventHandler( this.Exit_Button_MouseLeave );
            //
            // SolriRo_Label
            //
            resources.ApplyResources( this.SolriRo_Label, "SolriRo_Label" );
            this.SolriRo_Label.BackColor = Color.FromArgb( 0, 0, 0, 255 );
            this.SolriRo_Label.ClickForm = null;
            this.SolriRo_Label.Cursor = Cursors.Hand;
            this.SolriRo_Label.LeaveColor = Color.FromArgb( 0, 0, 0, 255 );
            this.SolriRo_Label.Name = "SolriRo_Label";
            this.SolriRo_Label.Skew = 4;
            this.TheToolTip.SetToolTip( this.SolriRo_Label, resources.GetString( "SolriRo_Label.ToolTip" ) );
            this.SolriRo_Label.Click += new EventHandler( this.hoverLabel16_Click );
            //
            // DR5000_Label
            //
            resources.ApplyResources( this.DR5000_Label, "DR5000_Label" );
            this.DR5000_Label.BackColor = Color.FromArgb( 0, 0, 0, 255 );
            this.DR5000_Label.ClickForm = null;
            this.DR5000_Label.Cursor = Cursors.Hand;
            this.DR5000_Label.LeaveColor = Color.FromArgb( 0, 0, 0, 255 );
            this.DR5000_Label.Name = "DR5000_Label";
            this.DR5000_Label.Skew = 4;
            this.TheToolTip.SetToolTip( this.DR5000_Label, resources.GetString( "DR5000_Label.ToolTip" ) );
            this.DR5000_Label.Click += new EventHandler( this.hoverLabel15_Click );
            //
            // USB_Label
            //
            resources.ApplyResources( this.USB_Label, "USB_Label" );
            this.USB_Label.BackColor = Color.FromArgb( 0, 0, 0, 255 );
            this.USB_Label.ClickForm = null;
            this.USB_Label.Cursor = Cursors.Hand;
            this.USB_Label.LeaveColor = Color.FromArgb( 0, 0, 0, 255 );
            this.USB_Label.Name = "USB_Label";
            this.USB_Label.Skew = -5;
            this.TheToolTip.SetToolTip( this.USB_Label, resources.GetString( "USB_Label.ToolTip" ) );
            //
            // ShortLed_Panel
            //
            resources.ApplyResources( this.ShortLed_Panel, "ShortLed_Panel" );
            this.ShortLed_Panel.BackColor = Color.Transparent;
            this.ShortLed_Panel.Cursor = Cursors.Default;
            this.ShortLed_Panel.ImageList = this.StatusImageList;
            this.ShortLed_Panel.Name = "ShortLed_Panel";
            //
            // ReverseLed_Panel
            //
            resources.ApplyResources( this.ReverseLed_Panel, "ReverseLed_Panel" );
            this.ReverseLed_Panel.BackColor = Color.Transparent;
            this.ReverseLed_Panel.Cursor = Cursors.Default;
            this.ReverseLed_Panel.ImageList = this.StatusImageList;
            this.ReverseLed_Panel.Name = "ReverseLed_Panel";
            //
            // StatusLed_Panel
            //
            resources.ApplyResources( this.StatusLed_Panel, "StatusLed_Panel" );
            this.StatusLed_Panel.BackColor = Color.Transparent;
            this.StatusLed_Panel.Cursor = Cursors.Default;
            this.StatusLed_Panel.ImageList = this.StatusImageList;
            this.StatusLed_Panel.Name = "StatusLed_Panel";
            //
            // ShortReasonLabel
            //
            resources.ApplyResources( this.ShortReasonLabel, "ShortReasonLabel" );
            this.ShortReasonLabel.BackColor = Color.Transparent;
            this.ShortReasonLabel.Cursor = Cursors.Hand;
            this.ShortReasonLabel.ForeColor = Color.Red;
            this.ShortReasonLabel.Name = "ShortReasonLabel";
            //
            // productLabel
            //
            resources.ApplyResources( this.productLabel, "productLabel" );
            this.productLabel.BackColor = Color.Transparent;
            this.productLabel.ForeColor = Color.Azure;
            this.productLabel.Name = "productLabel";
            //
            // sernumLabel
            //
            resources.ApplyResources( this.sernumLabel, "sernumLabel" );
            this.sernumLabel.BackColor = Color.Transparent;
            this.sernumLabel.DataBindings.Add( new Binding( "Text", this.commandStationBindingSource, "SerialNumber", true, DataSourceUpdateMode.OnPropertyChanged ) );
            this.sernumLabel.ForeColor = Color.Azure;
            this.sernumLabel.Name = "sernumLabel";
            this.sernumLabel.Tag = "UPDATE";
            //
            // commandStationBindingSource
            //
            this.commandStationBindingSource.DataSource = typeof( CommandStation );
            //
            // SaveFileDialog
            //
            this.SaveFileDialog.DefaultExt = "xml";
            this.SaveFileDialog.FileName = "YD7432-Settings.xml";
            resources.ApplyResources( this.SaveFileDialog, "SaveFileDialog" );
            this.SaveFileDialog.RestoreDirectory = true;
            //
            // OpenFileDialog
            //
            this.OpenFileDialog.DefaultExt = "xml";
            this.OpenFileDialog.FileName = "YD7432-Settings.xml";
            resources.ApplyResources( this.OpenFileDialog, "OpenFileDialog" );
            this.OpenFileDialog.RestoreDirectory = true;
            //
            // Module_Main
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb( 40, 21, 3 );
            resources.ApplyResources( this, "$this" );
            this.Controls.Add( this.ShortLed_Panel );
            this.Controls.Add( this.ReverseLed_Panel );
            this.Controls.Add( this.StatusLed_Panel );
            this.Controls.Add( this.buttonLabel );
            this.Controls.Add( this.moduleLabel );
            this.Controls.Add( this.ShortReasonLabel );
            this.Controls.Add( this.productLabel );
            this.Controls.Add( this.trackLabel );
            this.Controls.Add( this.LNET_2_Label );
            this.Controls.Add( this.LNET_T_Label );
            this.Controls.Add( this.OpenManual_Label );
            this.Controls.Add( this.sensorLabel );
            this.Controls.Add( this.sernumLabel );
            this.Controls.Add( this.Exit_Button );
            this.Controls.Add( this.SolriRo_Label );
            this.Controls.Add( this.DR5000_Label );
            this.Controls.Add( this.USB_Label );
            this.DataBindings.Add( new Binding( "Text", this.commandStationBindingSource, "SerialNumber", true ) );
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Module_Main";
            this.TransparencyKey = Color.FromArgb( 40, 21, 3 );
            this.Activated += new EventHandler( this.DR5000_Main_Activated );
            this.FormClosed += new FormClosedEventHandler( this.DR5000_Main_FormClosed );
            this.VisibleChanged += new EventHandler( this.DR5000_Main_VisibleChanged );
            this.DoubleClick += new EventHandler( this.OnDoubleClick );
            this.MouseDown += new MouseEventHandler( this.OnMouseDown );
            this.MouseMove += new MouseEventHandler( this.OnMouseMove );
            this.MouseUp += new MouseEventHandler( this.OnMouseUp );
            ( ( ISupportInitialize )( this.commandStationBindingSource ) ).EndInit( );
            this.ResumeLayout( false );
            this.PerformLayout( );
        }
    }
}
