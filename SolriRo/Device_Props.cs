/*
 * Edits the aspect definitions of one switch device in a property dialog. The dialog is bound to a
 * ButtonPanelConfig and a Switch_Device through single-item binding sources. The static
 * constructor runs once and fills shared dictionaries with images and "Device_" XML definitions
 * from the embedded resources. It also builds one shared list of picture menu items, which each
 * dialog instance moves into its own picture menu and detaches from when it closes.
 * DefinitionFromID resolves a device ID from the cached definition streams, or else by scanning
 * XML files under .\aspects and caching any hit. LoadBitmap resolves an image name as a file path
 * or as a '#'-prefixed resource key.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace SolriRo
{
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Lots of width only controls")]
	public partial class Device_Props :	PropertyForm
	{
		#region Constructors

		/// <summary>
		/// Do not use this, it's here just for the VS2008 forms designer
		/// </summary>
		[SuppressMessage("Microsoft.Reliability", "CA2000", Justification = "Lots of width only controls")]
		public Device_Props() 
		{
			// InitializeComponent has to run first, because the lines below read the designer's
			// Width, MinimumSize and button text.
			InitializeComponent();
			// Records the designer's width and minimum height as the starting size of the dialog.
			initialWidth = this.Width;
			initialHeight = this.MinimumSize.Height;
			// The designer text of the dark-aspects button is kept as a format string.
			// SetDarkAspectsButtonText fills it with "--" or a list of aspects, so the text must
			// be captured before that first overwrites it.
			darkAspectsFormat = DarkAspectsButton.Text;
			// allows for an offline run, if using default name this will be the last folder used in the file dialogs
			openImageFileDialog.InitialDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().CodeBase) + "/aspects";

			// this populates the image list with options from .\aspects
			choosePictureResourceToolStripMenuItem.DropDown.Items.Clear();
			// A six-column table layout shows the many picture choices as a grid instead of one
			// long column.
			choosePictureResourceToolStripMenuItem.DropDown.LayoutStyle = ToolStripLayoutStyle.Table;
			((choosePictureResourceToolStripMenuItem.DropDown.LayoutSettings) as TableLayoutSettings).ColumnCount = 6;
			// imageItems is static, so these are the same item objects every dialog uses. A
			// ToolStripItem has a single owner, so adding them here takes them out of any other
			// dialog's menu that still held them.
			choosePictureResourceToolStripMenuItem.DropDownItems.AddRange(imageItems.ToArray());
			// this seems to be the only way to get the options on the proper context menu click event
			foreach (ToolStripItem item in choosePictureResourceToolStripMenuItem.DropDownItems)
			{
				// Removing before adding leaves exactly one copy of this form's handler on each
				// shared item, even if it was already attached.
				item.Click -= chooseResoureceToolStripMenuItem_Click;
				item.Click += chooseResoureceToolStripMenuItem_Click;
			}
			// Hand the shared items back when this dialog closes, so they no longer reference it.
			this.FormClosed += (s, e) => ReleaseImageItems();
		}

		/// <summary>
		/// Detaches this form from the shared static picture items.
		/// </summary>
		private void ReleaseImageItems()
		{
			// Walks the static item list and detaches this instance's click handler from each
			// item. An item is taken out of this form's menu only if this form still owns it, so a
			// newer dialog that already holds the item keeps it.
			foreach (ToolStripItem item in imageItems)
			{
				item.Click -= chooseResoureceToolStripMenuItem_Click;
				// Another dialog may have taken the item over since, and removing it from that
				// dialog's menu would empty its picture choices.
				if (item.Owner == choosePictureResourceToolStripMenuItem.DropDown)
					choosePictureResourceToolStripMenuItem.DropDownItems.Remove(item);
			}
		}

		/// <summary>
		/// The primary form constructor.
		/// </summary>
		/// <param name="panelDevice">The Switch_Device data form this editor is associated with.</param>
		/// <param name="prevDevice">The Switch_Device data form preceeding this one (mostly for DeviceID from Buttonpanel)</param>
		public Device_Props(Switch_Device panelDevice, ButtonPanelConfig panelConfig, Switch_Device prevDevice, bool fromButtonPanel = false) : this()
		{
			// The fields are set before binding because SetDarkAspectsButtonText, at the end of
			// this constructor, reads Device and PrevDevice.
			Config = panelConfig;
			Device = panelDevice;
			PrevDevice = prevDevice;
			// Each binding source holds just this one object. Mono resolves the DataMember "Aspects"
			// only against an item, so the grid gets the list itself.
			aspectsBindingSource.DataSource = panelConfig.Aspects;
			// Mono's grid raises no DataBindingComplete (which pads the attributes) for a row added by the user.
			aspectsBindingSource.ListChanged += (sender, e) => EnsureAttributes();
			// The config and device binding sources each get their single object with Add, so
			// controls bound to them edit panelConfig and panelDevice directly.
			buttonPanelConfigBindingSource.Add(panelConfig);
			switchDeviceBindingSource.Add(panelDevice);
			// Without a previous device the dark-aspects choice stays disabled;
			// SetDarkAspectsButtonText also resets DarkAspect to -1 in that case.
			DarkAspectsButton.Enabled = prevDevice != null;
			// The first-output field is editable only when the dialog is opened from the button
			// panel.
			firstOutput.Enabled = fromButtonPanel;
			// This runs last, after all bindings exist, because its empty branch calls
			// ResetAspectBindings.
			SetDarkAspectsButtonText();
		}

		#endregion

		#region Private static properties
		// declared before the static constructor
		static SortedDictionary<string, Image> aspectImages = new SortedDictionary<string, Image>();// contains menu strip pre-def bitmaps
		/// <summary>
		/// Keyed by resource name; each value is the same MemoryStream object that idStreams holds
		/// for that definition's DeviceID.
		/// </summary>
		static SortedDictionary<string, Stream> definitionStreams = new SortedDictionary<string, Stream>();//contains menustrip definitions -> attached definition data buttons
		/// <summary>
		/// Keyed by DeviceID. DefinitionFromID adds file-based entries at run time. Every stream is
		/// left at position 0 after use so the next Deserialize reads from the start.
		/// </summary>
		static SortedDictionary<int, Stream> idStreams = new SortedDictionary<int, Stream>();//contains parsed definition streams -> different definition choose buttons
		/// <summary>
		/// 200 is only the initial capacity; the list grows with the number of resource images.
		/// </summary>
		static List<ToolStripItem> imageItems = new List<ToolStripItem>(200); // this will contain the tool strip items generated from resources.resx and files found in '.\aspects', played back in constructor

		#endregion

		#region Static constructor

		/// <summary>
		/// Collects the predefined images and device definitions from the resources
		/// </summary>
		static Device_Props()
		{
			// If the named resource is missing, the stream is null and the ResourceReader
			// constructor throws. Any later use of Device_Props then fails with a type
			// initialization error.
			ResourceReader reader = new ResourceReader(typeof(Device_Props).Assembly.GetManifestResourceStream("SolriRo.YD8116.Resources.Resources.resources"));
			foreach (DictionaryEntry entry in reader)
			{
				// Images become picture choices. String entries count as definitions only when
				// their key starts with "Device_"; all other entries are ignored.
				if (entry.Value is Image)
					aspectImages.Add(entry.Key as string, entry.Value as Image);
				else if (entry.Value is string && (entry.Key as string).StartsWith("Device_"))
				{
					string definition = entry.Value as string;
					// The capacity is only a starting hint, as the MemoryStream grows as needed.
					// StreamWriter encodes the text as UTF-8 and WriteLine adds a trailing
					// newline.
					MemoryStream stream = new MemoryStream(definition.Length * 2);
					StreamWriter writer = new StreamWriter(stream);
					writer.WriteLine(definition);
					// Flush pushes the buffered text into the stream before it is rewound. The
					// writer is not disposed, since that would close the stream kept in both
					// dictionaries.
					writer.Flush();
					stream.Position = 0;
					// The definition is parsed here only to learn its DeviceID. A parse error is
					// not caught and aborts the whole static constructor.
					Switch_Device device = (new XmlSerializer(typeof(AspectsXML)).Deserialize(stream) as AspectsXML).Device;
					try
					{
						// A duplicate key makes SortedDictionary.Add throw. The message box
						// reports it, the first entry stays, and loading continues.
						definitionStreams.Add(entry.Key as string, stream);
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message + " " + entry.Key);
					}
					try
					{
						// Two definitions with the same DeviceID keep whichever the reader yielded
						// first; the later one is only reported.
						idStreams.Add(device.DeviceID, stream);
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message + " " + device.DeviceID);
					}
					// Rewinds the shared stream after the parse above so both dictionaries hand it
					// out at position 0.
					stream.Position = 0;
				}
			}
			reader.Close();
			// build the picture menu items
			foreach (KeyValuePair<string, Image> image in aspectImages)
			{
				// One menu item is made per image, in key order, because aspectImages is sorted.
				ToolStripMenuItem item = new ToolStripMenuItem();
				item.Text = image.Key;
				item.Name = image.Key;
				// The menu shows a thumbnail from ResizeImage, while Tag keeps the full-size
				// original.
				item.Image = ResizeImage(image.Value, 19, 48);
				item.Tag = image.Value;
				// With no scaling, the thumbnail keeps its own size instead of being fitted to the
				// strip's image size.
				item.ImageScaling = ToolStripItemImageScaling.None;
				item.ImageAlign = ContentAlignment.MiddleLeft;
				item.AutoSize = true;
				item.TextAlign = ContentAlignment.MiddleRight;
				imageItems.Add(item);
			}
		}

		#endregion

		#region Private instance members (partial listing)

		/// <summary>
		/// OnLoad enables Paste only when the clipboard holds data under this format name.
		/// </summary>
		private const string CLIPBOARD_FORMAT = "Switch_Device";
		private ButtonPanelConfig Config;
		private Switch_Device Device;
		private Switch_Device PrevDevice;
		/// <summary>
		/// Set to true only at the end of OnLoad, after IsDirty has been cleared.
		/// </summary>
		private bool initialised;
		private int initialWidth;
		private int initialHeight;
		private string darkAspectsFormat;

		/// <summary>
		/// Raw dirty flag; the IsAspectsDirty getter masks it with the definition button text.
		/// </summary>
		private bool _IsAspectsDirty = false;
		private IContainer components = null;
		#endregion

		#region Controls

		private NumericUpDown firstAddress;
		private Label firstAddress_Label;
		private BindingSource buttonPanelConfigBindingSource;
		private DataGridView aspectsGrid;
		private BindingSource aspectsBindingSource;
		private OpenFileDialog openImageFileDialog;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
		private ContextMenuStrip imageCellContextMenu;
		private ToolStripMenuItem choosePictureFileToolStripMenuItem;
		private ToolStripMenuItem clearPictureToolStripMenuItem;
		private Button ImportButton;
		private Button ExportButton;
		private OpenFileDialog openImportFileDialog;
		private SaveFileDialog saveExportFileDialog;
		private ContextMenuStrip rowContextMenuStrip;
		private ToolStripMenuItem deleteRowToolStripMenuItem;
		private ToolStripMenuItem insertRowToolStripMenuItem;
		private ToolStripMenuItem upRowToolStripMenuItem;
		private ToolStripMenuItem downRowToolStripMenuItem;
		private NumericUpDown addresses;
		private Label addresses_Label;
		private NumericUpDown outputs;
		private Label outputs_Label;
		private NumericUpDown firstOutput;
		private Label firstOutput_Label;
		private CheckBox blank;
		private BindingSource switchDeviceBindingSource;
		private BindingSource attributesBindingSource;
		private ContextMenuStrip attributeContextMenuStrip;
		private ToolStripMenuItem offToolStripMenuItem;
		private ToolStripMenuItem onToolStripMenuItem;
		private ToolStripMenuItem blinkToolStripMenuItem;
		private ToolStripMenuItem blonkToolStripMenuItem;
		private GroupBox groupBox3;
		private GroupBox groupBox2;
		private GroupBox groupBox1;
		private GroupBox aspectsGroupBox;
		private Label label2;
		private NumericUpDown deviceID;
		private Button MergeButton;
		private Button CutButton;
		private Button PasteButton;
		private Button CopyButton;
		private SplitButton DefinitionButton;
		private ContextMenuStrip definitionContextMenuStrip;
		private ToolStripMenuItem customToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripMenuItem simpleToolStripMenuItem;
		private ToolStripMenuItem Device_Simple_Off___On;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem nSSignalsToolStripMenuItem;
		private ToolStripMenuItem nSSafetyToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem dBHVToolStripMenuItem;
		private ToolStripMenuItem dRHLToolStripMenuItem;
		private ToolStripMenuItem dBKSToolStripMenuItem;
		private ToolStripMenuItem dBSafetyToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripMenuItem uKSignalsToolStripMenuItem;
		private ToolStripMenuItem uKSafetyToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripMenuItem sBBSignalsToolStripMenuItem;
		private ToolStripMenuItem Device_NS_Hoofdsein_3_Lichts;
		private ToolStripMenuItem Device_NS_Hoofdsein___Cijfer_3_Lichts;
		private ToolStripMenuItem Device_Dwergsein;
		private ToolStripMenuItem Device_Simple_Red___Green;
		private ToolStripMenuItem Device_NS_Wubo;
		private ToolStripMenuItem Device_DB_HV_Block___Zs1;
		private ToolStripMenuItem Device_DB_HV_Einfahr___Zs1;
		private ToolStripMenuItem Device_DB_HV_Haupt___Sperr;
		private ToolStripMenuItem Device_DB_HV_Haupt___Zs2___Zs3;
		private ToolStripMenuItem Device_DB_HV_Ausfahrsignal;
		private ToolStripMenuItem Device_DB_HV_Ausfahrsignal___Zs2___Zs3;
		private ToolStripMenuItem Device_DB_HV_Vorsignal_2;
		private ToolStripMenuItem Device_DB_HV_Vorsignalwiederholer_3;
		private ToolStripMenuItem Device_DB_HV_Vorsignal___Zs3v;
		private ToolStripMenuItem Device_DB_HV_Vorsignal_DV301;
		private Label offLabel;
		private ToolStripMenuItem choosePictureResourceToolStripMenuItem;
		private ToolTip ImageToolTip;
		private ToolStripMenuItem Device_NS_Voorsein_2_Lichts;
		private ToolStripMenuItem Device_NS_Voorsein___Cijfer_2_Lichts;
		private ToolStripMenuItem Device_DB_HV_Ausfahrsignal_5_out;
		private ToolStripMenuItem Device_DB_HV_Vorsignal_4;
		private ToolStripMenuItem Device_DB_HV_Vorsignal_2_2;
		private ToolStripMenuItem Device_DB_HV_Vorsignalwiederholer_2_3;
		private ToolStripMenuItem Device_Bu0;
		private ToolStripMenuItem Device_Bu100;
		private ToolStripMenuItem Device_Turnout_Left;
		private ToolStripMenuItem Device_Turnout_Right;
		private ToolStripMenuItem Device_NS_Ahob;
		private ToolStripMenuItem Device_NS_Aki;
		private ToolStripMenuItem Device_Warnblinker;
		private Label label3;
		private NumericUpDown BlinksPerMinute;
		private CheckBox fade;
		private CheckBox limit;
		private SplitButton DarkAspectsButton;
		private ContextMenuStrip darkAspectsContextMenuStrip;
		private ToolStripMenuItem toolStripMenuItem1;
		private ToolStripMenuItem toolStripMenuItem2;
		private ToolStripMenuItem toolStripMenuItem3;
		private ToolStripMenuItem toolStripMenuItem4;
		private ToolStripMenuItem darkAspectToolStripMenuItem;
		private ToolStripMenuItem Device_DB_Ks_Hp_Zs3;
		private ToolStripMenuItem Device_DB_Ks_Hp_Esig;
		private ToolStripMenuItem Device_DB_Ks_Hp_Esig_Zs3;
		private ToolStripMenuItem Device_DB_Ks_Ma;
		private ToolStripMenuItem Device_DB_Ks_Ma_Zs3;
		private ToolStripMenuItem Device_DB_Ks_Ma_Zs3v;
		private ToolStripMenuItem Device_DB_Ks_Ma_Zs3_Zs3v;
		private ToolStripMenuItem Device_DB_Ks_Ma_Esig;
		private ToolStripMenuItem Device_DB_Ks_Ma_Esig_Zs3;
		private ToolStripMenuItem Device_DB_Ks_Ma_Esig_Zs3v;
		private ToolStripMenuItem Device_DB_Ks_Ma_Esig_Zs3_Zs3v;
		private ToolStripMenuItem Device_DB_Ks_Vr;
		private ToolStripMenuItem Device_DB_Ks_Vr_Vwh;
		private ToolStripMenuItem Device_DB_Ks_Vr_Zs3__3_;
		private ToolStripMenuItem Device_DB_Ks_Vr_Zs3__9_;
		private ToolStripMenuItem Device_DR_Hl_Ma_Ls;
		private ToolStripMenuItem yetToComeToolStripMenuItem2;
		private ToolStripMenuItem sbb_L_Haupt_Vorsignale;
		private ToolStripMenuItem dBFormToolStripMenuItem;
		private ToolStripMenuItem Device_DB_Dreibegriffiges_Vorsignal;
		private ToolStripMenuItem Device_DB_Einflügeliges_Hauptsignal;
		private ToolStripMenuItem Device_DB_Zweiflügeliges_Hauptsignal;
		private ToolStripMenuItem Device_DB_Zweiflügelig_gekoppeltes_Hauptsignal;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem Device_DB_Zweibegriffiges_Vorsignal;
		private ToolStripSeparator toolStripSeparator7;
		private ToolStripSeparator toolStripSeparator8;
		private ToolStripSeparator toolStripSeparator9;
		private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn aspectDataGridViewTextBoxColumn;
		/// <summary>
		/// OnLoad shows or hides output columns by index 1 to 8, so the designer's column order
		/// decides which columns those indices are.
		/// </summary>
		private DataGridViewTextBoxColumn Out1;
		private DataGridViewTextBoxColumn Out2;
		private DataGridViewTextBoxColumn Out3;
		private DataGridViewTextBoxColumn Out4;
		private DataGridViewTextBoxColumn Out5;
		private DataGridViewTextBoxColumn Out6;
		private DataGridViewTextBoxColumn Out7;
		private DataGridViewTextBoxColumn Out8;
		private DataGridViewTextBoxColumn TriggerMode;
		private DataGridViewImageColumn SteadyPicture;
		private DataGridViewImageColumn BlinkOn;
		private DataGridViewImageColumn BlinkOff;
		private DataGridViewTextBoxColumn Filler;
		private DataGridViewTextBoxColumn steadyImageDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn blinkOffImageDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn blinkOnImageDataGridViewTextBoxColumn;
		private SaveFileDialog saveImageFileDialog;
		private Button snapshotButton;
		private ToolStripMenuItem Device_UK_2_Aspect_Distant;
		private ToolStripMenuItem Device_UK_2_Aspect__Position;
		private ToolStripMenuItem Device_UK_2_Aspect__Position__Junction;
		private ToolStripMenuItem Device_UK_3_Aspect_Distant;
		private ToolStripMenuItem Device_UK_3_Aspect__Position;
		private ToolStripMenuItem Device_UK_3_Aspect__Position__Junction;
		private ToolStripMenuItem Device_UK_4_Aspect__Position;
		private ToolStripMenuItem Device_UK_4_Aspect__Position__Junction;
		private ToolStripMenuItem Device_UK_Ground_Pos_old;
		private ToolStripMenuItem Device_UK_Ground_Pos_new;
		private ToolStripSeparator toolStripSeparator11;
		private ToolStripSeparator toolStripSeparator12;
		private ToolStripSeparator toolStripSeparator10;
		private ToolStripMenuItem Device_DR_Hl_Hp_Klein_Z21app;
		private ToolStripMenuItem Device_DR_Hl_Vr;
		private ToolStripSeparator toolStripSeparator14;
		private ToolStripMenuItem Device_DR_Hl_Ma_Basic;
		private ToolStripMenuItem Device_DR_Hl_Ma_Sh1;
		private ToolStripMenuItem Device_DR_Hl_Ma_Zs1;
		private ToolStripSeparator toolStripSeparator15;
		private ToolStripMenuItem Device_DR_Hl_EZMG_Hp;
		private ToolStripMenuItem Device_DR_Hl_EZMG_Hp_Sh1;
		private ToolStripMenuItem Device_DR_Hl_EZMG_Vr;
		private ToolStripMenuItem Device_DB_Zweibegriffiges_Gekoppeltes_Vorsignal;
		private ToolStripMenuItem Device_UK_2_Aspect;
		private ToolStripMenuItem Device_UK_3_Aspect;
		private ToolStripMenuItem Device_UK_4_Aspect;
		private ToolStripSeparator toolStripSeparator16;
		private ToolStripMenuItem Device_UK_2_Aspect__Junction;
		private ToolStripMenuItem Device_UK_3_Aspect__Junction;
		private ToolStripMenuItem Device_UK_4_Aspect__Junction;
		private ToolStripSeparator toolStripSeparator13;
		private CheckBox noinit;
		private ToolStripMenuItem defaultAspectToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator17;
		private ToolStripMenuItem Device_DB_Formsperrsignal;
		private ToolStripSeparator toolStripSeparator18;
		private ToolStripMenuItem Device_DB_Lichtsperrsignal;
		private ToolStripMenuItem sbb_L_Haupt_Zusatz;
		private ToolStripMenuItem sbb_L_Kombisignale;
		private ToolStripMenuItem sBBZSignalsToolStripMenuItem;
		private ToolStripMenuItem Device_261_SBB_Zwergsignal;
		private ToolStripMenuItem Device_262_SBB_Zwergsignal_Abfahrt;
		private ToolStripSeparator toolStripSeparator19;
		private ToolStripMenuItem Device_263_SBB_Mini_Hauptsignal_Zwerg;
		private ToolStripMenuItem Device_264_SBB_Mini_Hauptsignal;
		private ToolStripSeparator toolStripSeparator20;
		private ToolStripMenuItem Device_268_SBB_Hilfssign_L_Besetzt;
		private ToolStripMenuItem Device_269_SBB_Bremsprobe_Abfahrt;
		private ToolStripMenuItem Device_270_SBB_Abfahrt;
		private ToolStripMenuItem Device_271_SBB_L_Hauptsign_6L_Vollbestückt;
		private ToolStripMenuItem Device_273_SBB_L_Hauptsign_5L_FB6;
		private ToolStripMenuItem Device_272_SBB_L_Hauptsign_6L_Vollbestückt_Zusatz;
		private ToolStripMenuItem Device_274_SBB_L_Hauptsign_5L_FB6_Zusatz;
		private ToolStripMenuItem Device_275_SBB_L_Hauptsign_5L_FB5;
		private ToolStripMenuItem Device_277_SBB_L_Hauptsign_4L_FB3;
		private ToolStripMenuItem Device_279_SBB_L_Hauptsign_3L_FB2_FB3;
		private ToolStripMenuItem Device_281_SBB_L_Hauptsign_2L_FB1;
		private ToolStripSeparator toolStripSeparator21;
		private ToolStripMenuItem Device_283_SBB_L_Vorsignal_5L_Vollbestückt;
		private ToolStripMenuItem Device_284_SBB_L_Vorsignal_4L_Standard;
		private ToolStripMenuItem Device_285_SBB_L_Vorsignal_4L_Veraltet;
		private ToolStripMenuItem Device_286_SBB_L_Vorsignal_3L_Perrondach;
		private ToolStripMenuItem Device_276_SBB_L_Hauptsign_5L_FB5_Zusatz;
		private ToolStripMenuItem Device_278_SBB_L_Hauptsign_4L_FB3_Zusatz;
		private ToolStripMenuItem Device_280_SBB_L_Hauptsign_3L_FB2_FB3_Zusatz;
		private ToolStripMenuItem Device_282_SBB_L_Hauptsign_2L_FB1_Zusatz;
		private ToolStripMenuItem Device_291_SBB_L_Kombi_Klein_8L_FB2_FB3;
		private ToolStripMenuItem Device_292_SBB_L_Kombi_Klein_8L_FB6;
		private ToolStripMenuItem Device_293_SBB_L_Kombi_Klein_7L_FB2_FB3;
		private ToolStripMenuItem Device_294_SBB_L_Kombi_Klein_5L_FB2_FB3;
		private ToolStripMenuItem Device_295_SBB_L_Kombi_Klein_4L_FB1;
		private ToolStripSeparator toolStripSeparator22;
		private ToolStripMenuItem Device_296_SBB_L_Kombi_Gross_7L_W;
		private ToolStripMenuItem Device_297_SBB_L_Kombi_Gross_8L_FB5;
		private ToolStripMenuItem Device_298_SBB_L_Kombi_Gross_8L_FB3;
		private ToolStripMenuItem Device_287_SBB_L_Hauptsign_3L_FB2_FB3;
		private ToolStripMenuItem Device_288_SBB_L_Hauptsign_3L_FB2_FB3_Zusatz;
		private ToolStripMenuItem Device_289_SBB_L_Kombi_Klein_8L_FB2_FB3;
		private ToolStripMenuItem Device_290_SBB_L_Kombi_Klein_7L_FB2_FB3;
		private ToolStripMenuItem Device_299_SBB_L_Kombi_Klein_5L_FB2_FB3;

		#endregion

		#region Protected virtuals
		/// <summary>
		/// This dialog also has to do specifc work after showing
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLoad(EventArgs e)
		{
			// The column loop below reads the bound outputs value. With 3 outputs, columns 1 to 3
			// are shown and 4 to 8 hidden.
			base.OnLoad(e); // important to setup the IsDirty and controls enabled flags
			// make only the used output columns visible
			for (int col=1; col!=9; ++col)
				aspectsGrid.Columns[col].Visible = col <= outputs.Value;
			// setup flag if there's legal clipboard data
			PasteButton.Enabled = Clipboard.ContainsData(CLIPBOARD_FORMAT);
			// setup all the predefined aspect choices
			foreach (var item in definitionContextMenuStrip.Items)
				AttachPreDefinedMenuItemClickHandler(item as ToolStripMenuItem, 0);
			// if none of the 'predefined' buttons exists AND no device exists start with this panel disabled
			if (!SearchID()&&Device.DeviceID == 0)
				EnableControls(false);
			// for the Close functionality to be previewable we need to do this
			IsDirty = false;
			// Setting the height to the minimum height opens the dialog at its compact size,
			// whatever height the designer left.
			initialised = true;
			this.Height = this.MinimumSize.Height;
		}

		/// <summary>
		/// Syncs the device into the aspects first so the dirty check sees current values. Yes
		/// exports and then applies, No applies without exporting, and Cancel returns before
		/// base.ApplyForm, so nothing is applied and DialogResult is not set.
		/// </summary>
		protected override void ApplyForm()
		{
			SyncDevice2Aspects();
			// confirm export of changes
			if (IsAspectsDirty)
				switch (MessageBox.Show(this, YD8116.Resources.Resources.ASPECTS_DIRTY, "YD8248", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
			{
				case DialogResult.Yes:
					// The export handler is called directly, with this form as the sender.
					ExportButton_Click(this, EventArgs.Empty);
					break;
				case DialogResult.No:
					break;
				case DialogResult.Cancel:
					return; // nothing changed
			}
			base.ApplyForm();
			// Set only after the base apply succeeds, which closes a modally shown dialog with OK.
			this.DialogResult = DialogResult.OK;
		}
		#endregion

		#region Public virtuals
		/// <summary>
		/// The dialog never blocks closing; unsaved changes are handled by ApplyForm's prompt
		/// instead.
		/// </summary>
		public override bool CanClose()
		{
			return true;
		}

		/// <summary>
		/// A cached ID is deserialized afresh on every call, so each caller gets its own
		/// Switch_Device. Otherwise Device*.xml files are searched recursively under .\aspects,
		/// relative to the current directory, and the first one whose DeviceID matches is returned.
		/// It returns null when nothing matches or any exception occurs.
		/// </summary>
		static public Switch_Device DefinitionFromID(int id)
		{
			// short-cut
			if (idStreams.ContainsKey(id))
			{
				// Relies on every user of the cached stream leaving it at position 0.
				Stream stream = idStreams[id];
				Switch_Device device = (new XmlSerializer(typeof(AspectsXML)).Deserialize(stream) as AspectsXML).Device;
				stream.Position = 0;
				return device;
			}
			// search in the files for the parse
			try
			{
				// A missing aspects folder makes GetFiles throw, which the empty catch turns into
				// a null result.
				foreach (string file in Directory.GetFiles(@".\aspects", "Device*.xml", SearchOption.AllDirectories))
				{
					FileStream fin = File.OpenRead(file);// stream is read-only
					byte[] content = new byte[fin.Length];
					fin.Read(content, 0, content.Length);
					fin.Close();// done with filestream
					// Only the stream of a matching file is kept in idStreams; the streams of
					// non-matching files are simply dropped.
					MemoryStream stream = new MemoryStream(content);// this will stay open until exit to act as a kind of cache
					AspectsXML aspects = new XmlSerializer(typeof(AspectsXML)).Deserialize(stream) as AspectsXML;
					stream.Position = 0;
					if (aspects.Device.DeviceID == id)
					{
						// Only this first-load path sets FirstAddress, FirstOutput and
						// DeviceImage. Later cache hits for the ID return the device exactly as
						// stored in the XML.
						idStreams.Add(id, stream);
						aspects.Device.FirstAddress = 1;
						aspects.Device.FirstOutput = 1;
						// If LoadBitmap throws here, the catch below returns null. The stream is
						// already cached, so the next call for this ID takes the cache path.
						aspects.Device.DeviceImage = LoadBitmap(aspects.Device.Aspects[0].SteadyImage);
                        CommandStation.Instance.Log("[SID] L: DeviceID " + id + " found in " + file);
						return aspects.Device;
					}
				}
			}
			catch{}// ignore exceptions if file cannot be open for reading
			// Reached when no file matched or any step above threw.
			return null;
		}

		/// <summary>
		/// Associate this with the signal editor Bitmaps
		/// </summary>
		/// <param name="bitmapName"></param>
		/// <returns></returns>
		static public Image LoadBitmap(string bitmapName)
		{
			// bitmapName cannot be empty
			if (string.IsNullOrEmpty(bitmapName))
				throw new NullReferenceException("bitmapName cannot be null or empty");
			// for external references
			Exception ex = null;
			// the actual name used
			string name = bitmapName;
			// for native names (long or short)
			if (!name.StartsWith("#")) try
                {
					// A name without '#' is first tried as an image file path, relative to the
					// current directory unless it is rooted.
					return new Bitmap(name);
				}
				catch(Exception swallow)
				{
					ex = swallow;
					// After a failed file load, the name becomes a resource key: the file name
					// without extension, with spaces and the listed symbols turned into '_'. For
					// example, "pics\Red-Green (2).png" becomes "#Red_Green__2_".
					name = "#" + Path.GetFileNameWithoutExtension(name).Replace(' ', '_').Replace('+', '_').Replace('-', '_').Replace('!', '_').Replace('&', '_').Replace('#', '_').Replace('(', '_').Replace(')', '_').Replace('[', '_').Replace(']', '_');
			    }
			try
			{
				// A '#'-prefixed name is looked up in aspectImages without its '#'. A missing key
				// throws, and that exception becomes the inner exception below.
				if (name.StartsWith("#"))
					return aspectImages[name.Substring(1)];
			}
			catch(Exception e)
			{
				ex = e;
			}
			// Reports the last name tried, which is the converted resource key when the file load
			// failed.
			throw new FileNotFoundException("Cannot load: ", name, ex);
		}

  /// <summary>
  /// With no previous device or no dark aspects, the button shows "--", DarkAspect is reset to -1
  /// and the aspect bindings are refreshed. Otherwise the aspects are joined with ", ", so {2, 5}
  /// gives "2, 5" in the format.
  /// </summary>
  void SetDarkAspectsButtonText()
  {
   if (PrevDevice == null || Device.DarkAspects.Count == 0)
   {
    DarkAspectsButton.Text = string.Format(darkAspectsFormat, "--");
    Device.DarkAspect = -1;
    ResetAspectBindings();
   }
   else
   {
    string s = "";
    foreach(int i in Device.DarkAspects)
     s += (s.Length == 0? "" : ", ") + i;
    DarkAspectsButton.Text = string.Format(darkAspectsFormat, s);                      
   }
  }

		/// <summary>
		/// Reads as dirty only when the raw flag is set and the definition button text does not
		/// start with "&lt;". While it does, ApplyForm skips the export prompt.
		/// </summary>
		private bool IsAspectsDirty
		{
			get
			{
				return _IsAspectsDirty && !DefinitionButton.Text.StartsWith("<");
			}
			set
			{
				_IsAspectsDirty = value;
			}
		}

		#endregion
	}
}
