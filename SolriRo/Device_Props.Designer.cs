using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace SolriRo
{
	public partial class Device_Props : PropertyForm
	{
        /// <summary>
        /// Bounds set here: 1-8 outputs, first output 1-16, 1-7 addresses.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Device_Props));
            System.Windows.Forms.ToolStripMenuItem Device_DB_Ks_Hp;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.firstAddress_Label = new System.Windows.Forms.Label();
            this.firstAddress = new System.Windows.Forms.NumericUpDown();
            this.switchDeviceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.buttonPanelConfigBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.aspectsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.openImageFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.imageCellContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.choosePictureFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.choosePictureResourceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearPictureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aspectsGrid = new System.Windows.Forms.DataGridView();
            this.aspectDataGridViewTextBoxColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.Out1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.attributeContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.offToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blinkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blonkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Out2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Out3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Out4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Out5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Out6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Out7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Out8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TriggerMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SteadyPicture = new System.Windows.Forms.DataGridViewImageColumn();
            this.BlinkOn = new System.Windows.Forms.DataGridViewImageColumn();
            this.BlinkOff = new System.Windows.Forms.DataGridViewImageColumn();
            this.Filler = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.steadyImageDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.blinkOffImageDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.blinkOnImageDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rowContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.defaultAspectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.darkAspectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.upRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ImportButton = new System.Windows.Forms.Button();
            this.ExportButton = new System.Windows.Forms.Button();
            this.openImportFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveExportFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.addresses = new System.Windows.Forms.NumericUpDown();
            this.addresses_Label = new System.Windows.Forms.Label();
            this.outputs = new System.Windows.Forms.NumericUpDown();
            this.outputs_Label = new System.Windows.Forms.Label();
            this.firstOutput = new System.Windows.Forms.NumericUpDown();
            this.firstOutput_Label = new System.Windows.Forms.Label();
            this.blank = new System.Windows.Forms.CheckBox();
            this.attributesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.noinit = new System.Windows.Forms.CheckBox();
            this.DarkAspectsButton = new SolriRo.SplitButton();
            this.darkAspectsContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.limit = new System.Windows.Forms.CheckBox();
            this.fade = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.BlinksPerMinute = new System.Windows.Forms.NumericUpDown();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.DefinitionButton = new SolriRo.SplitButton();
            this.definitionContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.customToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.simpleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_Simple_Off___On = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_Simple_Red___Green = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_Turnout_Left = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_Turnout_Right = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.nSSignalsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_NS_Hoofdsein_3_Lichts = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_NS_Hoofdsein___Cijfer_3_Lichts = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_Dwergsein = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_NS_Voorsein_2_Lichts = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_NS_Voorsein___Cijfer_2_Lichts = new System.Windows.Forms.ToolStripMenuItem();
            this.nSSafetyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_NS_Wubo = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_NS_Ahob = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_NS_Aki = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.dBHVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DB_HV_Block___Zs1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DB_HV_Einfahr___Zs1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DB_HV_Haupt___Sperr = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DB_HV_Haupt___Zs2___Zs3 = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DB_HV_Ausfahrsignal = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DB_HV_Ausfahrsignal_5_out = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DB_HV_Ausfahrsignal___Zs2___Zs3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.Device_DB_HV_Vorsignal_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DB_HV_Vorsignal_2_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DB_HV_Vorsignalwiederholer_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DB_HV_Vorsignalwiederholer_2_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DB_HV_Vorsignal___Zs3v = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DB_HV_Vorsignal_DV301 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.Device_DB_Lichtsperrsignal = new System.Windows.Forms.ToolStripMenuItem();
            this.dRHLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DR_Hl_Hp_Klein_Z21app = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DR_Hl_Vr = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.Device_DR_Hl_Ma_Basic = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DR_Hl_Ma_Zs1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DR_Hl_Ma_Sh1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DR_Hl_Ma_Ls = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.Device_DR_Hl_EZMG_Hp = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DR_Hl_EZMG_Hp_Sh1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DR_Hl_EZMG_Vr = new System.Windows.Forms.ToolStripMenuItem();
            this.dBKSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DB_Ks_Hp_Zs3 = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DB_Ks_Hp_Esig = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DB_Ks_Hp_Esig_Zs3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.Device_DB_Ks_Ma = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DB_Ks_Ma_Zs3 = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DB_Ks_Ma_Zs3v = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DB_Ks_Ma_Zs3_Zs3v = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DB_Ks_Ma_Esig = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DB_Ks_Ma_Esig_Zs3 = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DB_Ks_Ma_Esig_Zs3v = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DB_Ks_Ma_Esig_Zs3_Zs3v = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.Device_DB_Ks_Vr = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DB_Ks_Vr_Zs3__3_ = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DB_Ks_Vr_Zs3__9_ = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DB_Ks_Vr_Vwh = new System.Windows.Forms.ToolStripMenuItem();
            this.dBFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DB_Einflügeliges_Hauptsignal = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DB_Zweiflügeliges_Hauptsignal = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DB_Zweiflügelig_gekoppeltes_Hauptsignal = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.Device_DB_Zweibegriffiges_Vorsignal = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DB_Dreibegriffiges_Vorsignal = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_DB_Zweibegriffiges_Gekoppeltes_Vorsignal = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.Device_DB_Formsperrsignal = new System.Windows.Forms.ToolStripMenuItem();
            this.dBSafetyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_Bu0 = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_Bu100 = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_Warnblinker = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.uKSignalsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_UK_2_Aspect_Distant = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_UK_3_Aspect_Distant = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.Device_UK_2_Aspect = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_UK_3_Aspect = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_UK_4_Aspect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.Device_UK_2_Aspect__Position = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_UK_3_Aspect__Position = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_UK_4_Aspect__Position = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.Device_UK_2_Aspect__Junction = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_UK_3_Aspect__Junction = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_UK_4_Aspect__Junction = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.Device_UK_2_Aspect__Position__Junction = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_UK_3_Aspect__Position__Junction = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_UK_4_Aspect__Position__Junction = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.Device_UK_Ground_Pos_old = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_UK_Ground_Pos_new = new System.Windows.Forms.ToolStripMenuItem();
            this.uKSafetyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yetToComeToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.sBBSignalsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sbb_L_Haupt_Vorsignale = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_271_SBB_L_Hauptsign_6L_Vollbestückt = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_273_SBB_L_Hauptsign_5L_FB6 = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_275_SBB_L_Hauptsign_5L_FB5 = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_277_SBB_L_Hauptsign_4L_FB3 = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_287_SBB_L_Hauptsign_3L_FB2_FB3 = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_279_SBB_L_Hauptsign_3L_FB2_FB3 = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_281_SBB_L_Hauptsign_2L_FB1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.Device_283_SBB_L_Vorsignal_5L_Vollbestückt = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_284_SBB_L_Vorsignal_4L_Standard = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_285_SBB_L_Vorsignal_4L_Veraltet = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_286_SBB_L_Vorsignal_3L_Perrondach = new System.Windows.Forms.ToolStripMenuItem();
            this.sbb_L_Haupt_Zusatz = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_272_SBB_L_Hauptsign_6L_Vollbestückt_Zusatz = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_274_SBB_L_Hauptsign_5L_FB6_Zusatz = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_276_SBB_L_Hauptsign_5L_FB5_Zusatz = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_278_SBB_L_Hauptsign_4L_FB3_Zusatz = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_288_SBB_L_Hauptsign_3L_FB2_FB3_Zusatz = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_280_SBB_L_Hauptsign_3L_FB2_FB3_Zusatz = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_282_SBB_L_Hauptsign_2L_FB1_Zusatz = new System.Windows.Forms.ToolStripMenuItem();
            this.sbb_L_Kombisignale = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_292_SBB_L_Kombi_Klein_8L_FB6 = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_289_SBB_L_Kombi_Klein_8L_FB2_FB3 = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_291_SBB_L_Kombi_Klein_8L_FB2_FB3 = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_290_SBB_L_Kombi_Klein_7L_FB2_FB3 = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_293_SBB_L_Kombi_Klein_7L_FB2_FB3 = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_299_SBB_L_Kombi_Klein_5L_FB2_FB3 = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_294_SBB_L_Kombi_Klein_5L_FB2_FB3 = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_295_SBB_L_Kombi_Klein_4L_FB1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.Device_296_SBB_L_Kombi_Gross_7L_W = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_297_SBB_L_Kombi_Gross_8L_FB5 = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_298_SBB_L_Kombi_Gross_8L_FB3 = new System.Windows.Forms.ToolStripMenuItem();
            this.sBBZSignalsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_261_SBB_Zwergsignal = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_262_SBB_Zwergsignal_Abfahrt = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.Device_263_SBB_Mini_Hauptsignal_Zwerg = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_264_SBB_Mini_Hauptsignal = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.Device_268_SBB_Hilfssign_L_Besetzt = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_269_SBB_Bremsprobe_Abfahrt = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_270_SBB_Abfahrt = new System.Windows.Forms.ToolStripMenuItem();
            this.label2 = new System.Windows.Forms.Label();
            this.deviceID = new System.Windows.Forms.NumericUpDown();
            this.Device_DB_HV_Vorsignal_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.aspectsGroupBox = new System.Windows.Forms.GroupBox();
            this.MergeButton = new System.Windows.Forms.Button();
            this.CutButton = new System.Windows.Forms.Button();
            this.CopyButton = new System.Windows.Forms.Button();
            this.PasteButton = new System.Windows.Forms.Button();
            this.offLabel = new System.Windows.Forms.Label();
            this.ImageToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.snapshotButton = new System.Windows.Forms.Button();
            this.saveImageFileDialog = new System.Windows.Forms.SaveFileDialog();
            Device_DB_Ks_Hp = new System.Windows.Forms.ToolStripMenuItem();
            this.MainGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).BeginInit();
            this.Button_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Property_Image)).BeginInit();
            this.Content_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.firstAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchDeviceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPanelConfigBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aspectsBindingSource)).BeginInit();
            this.imageCellContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aspectsGrid)).BeginInit();
            this.attributeContextMenuStrip.SuspendLayout();
            this.rowContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addresses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attributesBindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.darkAspectsContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BlinksPerMinute)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.definitionContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deviceID)).BeginInit();
            this.SuspendLayout();
            // 
            // MainGroup
            // 
            resources.ApplyResources(this.MainGroup, "MainGroup");
            this.MainGroup.Controls.Add(this.groupBox3);
            this.MainGroup.Controls.Add(this.groupBox2);
            this.MainGroup.Controls.Add(this.groupBox1);
            this.MainGroup.Controls.Add(this.aspectsGrid);
            this.MainGroup.Controls.Add(this.aspectsGroupBox);
            // 
            // Button_Panel
            // 
            this.Button_Panel.Controls.Add(this.snapshotButton);
            this.Button_Panel.Controls.Add(this.offLabel);
            this.Button_Panel.Controls.Add(this.PasteButton);
            this.Button_Panel.Controls.Add(this.CopyButton);
            this.Button_Panel.Controls.Add(this.CutButton);
            this.Button_Panel.Controls.Add(this.MergeButton);
            this.Button_Panel.Controls.Add(this.ImportButton);
            this.Button_Panel.Controls.Add(this.ExportButton);
            resources.ApplyResources(this.Button_Panel, "Button_Panel");
            this.Button_Panel.Controls.SetChildIndex(this.Cancel_Button, 0);
            this.Button_Panel.Controls.SetChildIndex(this.ExportButton, 0);
            this.Button_Panel.Controls.SetChildIndex(this.Apply_Button, 0);
            this.Button_Panel.Controls.SetChildIndex(this.ImportButton, 0);
            this.Button_Panel.Controls.SetChildIndex(this.MergeButton, 0);
            this.Button_Panel.Controls.SetChildIndex(this.CutButton, 0);
            this.Button_Panel.Controls.SetChildIndex(this.CopyButton, 0);
            this.Button_Panel.Controls.SetChildIndex(this.PasteButton, 0);
            this.Button_Panel.Controls.SetChildIndex(this.offLabel, 0);
            this.Button_Panel.Controls.SetChildIndex(this.snapshotButton, 0);
            // 
            // Apply_Button
            // 
            this.Apply_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Apply_Button.FlatAppearance.BorderSize = 0;
            this.Apply_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
            this.Apply_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            resources.ApplyResources(this.Apply_Button, "Apply_Button");
            this.TheTooltip.SetToolTip(this.Apply_Button, resources.GetString("Apply_Button.ToolTip"));
            this.ImageToolTip.SetToolTip(this.Apply_Button, resources.GetString("Apply_Button.ToolTip1"));
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Cancel_Button.FlatAppearance.BorderSize = 0;
            this.Cancel_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
            this.Cancel_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            resources.ApplyResources(this.Cancel_Button, "Cancel_Button");
            this.TheTooltip.SetToolTip(this.Cancel_Button, resources.GetString("Cancel_Button.ToolTip"));
            this.ImageToolTip.SetToolTip(this.Cancel_Button, resources.GetString("Cancel_Button.ToolTip1"));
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
            // Device_DB_Ks_Hp
            // 
            resources.ApplyResources(Device_DB_Ks_Hp, "Device_DB_Ks_Hp");
            Device_DB_Ks_Hp.Name = "Device_DB_Ks_Hp";
            // 
            // firstAddress_Label
            // 
            resources.ApplyResources(this.firstAddress_Label, "firstAddress_Label");
            this.firstAddress_Label.Name = "firstAddress_Label";
            // 
            // firstAddress
            // 
            this.firstAddress.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.switchDeviceBindingSource, "FirstAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.firstAddress, "firstAddress");
            this.firstAddress.Maximum = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            this.firstAddress.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.firstAddress.Name = "firstAddress";
            this.firstAddress.Tag = "Update";
            this.firstAddress.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // switchDeviceBindingSource
            // 
            this.switchDeviceBindingSource.DataSource = typeof(SolriRo.Switch_Device);
            // 
            // buttonPanelConfigBindingSource
            // 
            this.buttonPanelConfigBindingSource.DataSource = typeof(SolriRo.ButtonPanelConfig);
            // 
            // aspectsBindingSource
            // 
            this.aspectsBindingSource.DataMember = "Aspects";
            this.aspectsBindingSource.DataSource = this.buttonPanelConfigBindingSource;
            this.aspectsBindingSource.Sort = "";
            // 
            // openImageFileDialog
            // 
            resources.ApplyResources(this.openImageFileDialog, "openImageFileDialog");
            this.openImageFileDialog.RestoreDirectory = true;
            // 
            // imageCellContextMenu
            // 
            this.imageCellContextMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.imageCellContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.choosePictureFileToolStripMenuItem,
            this.choosePictureResourceToolStripMenuItem,
            this.clearPictureToolStripMenuItem});
            this.imageCellContextMenu.Name = "imageCellContextMenu";
            this.imageCellContextMenu.ShowImageMargin = false;
            resources.ApplyResources(this.imageCellContextMenu, "imageCellContextMenu");
            this.imageCellContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.imageCellContextMenu_Opening);
            // 
            // choosePictureFileToolStripMenuItem
            // 
            this.choosePictureFileToolStripMenuItem.Name = "choosePictureFileToolStripMenuItem";
            resources.ApplyResources(this.choosePictureFileToolStripMenuItem, "choosePictureFileToolStripMenuItem");
            this.choosePictureFileToolStripMenuItem.Click += new System.EventHandler(this.choosePictureToolStripMenuItem_Click);
            // 
            // choosePictureResourceToolStripMenuItem
            // 
            this.choosePictureResourceToolStripMenuItem.Name = "choosePictureResourceToolStripMenuItem";
            resources.ApplyResources(this.choosePictureResourceToolStripMenuItem, "choosePictureResourceToolStripMenuItem");
            this.choosePictureResourceToolStripMenuItem.DropDownOpening += new System.EventHandler(this.choosePictureResourceToolStripMenuItem_DropDownOpening);
            // 
            // clearPictureToolStripMenuItem
            // 
            this.clearPictureToolStripMenuItem.Name = "clearPictureToolStripMenuItem";
            resources.ApplyResources(this.clearPictureToolStripMenuItem, "clearPictureToolStripMenuItem");
            this.clearPictureToolStripMenuItem.Click += new System.EventHandler(this.clearPictureToolStripMenuItem_Click);
            // 
            // aspectsGrid
            // 
            this.aspectsGrid.AllowUserToResizeColumns = false;
            this.aspectsGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PowderBlue;
            this.aspectsGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.aspectsGrid, "aspectsGrid");
            this.aspectsGrid.AutoGenerateColumns = false;
            this.aspectsGrid.BackgroundColor = System.Drawing.Color.White;
            this.aspectsGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.aspectsGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.aspectsGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.aspectsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.aspectsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.aspectDataGridViewTextBoxColumn,
            this.Out1,
            this.Out2,
            this.Out3,
            this.Out4,
            this.Out5,
            this.Out6,
            this.Out7,
            this.Out8,
            this.TriggerMode,
            this.SteadyPicture,
            this.BlinkOn,
            this.BlinkOff,
            this.Filler,
            this.steadyImageDataGridViewTextBoxColumn,
            this.blinkOffImageDataGridViewTextBoxColumn,
            this.blinkOnImageDataGridViewTextBoxColumn});
            this.aspectsGrid.DataSource = this.aspectsBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.aspectsGrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.aspectsGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.aspectsGrid.MultiSelect = false;
            this.aspectsGrid.Name = "aspectsGrid";
            this.aspectsGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.aspectsGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.aspectsGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.aspectsGrid.RowTemplate.Height = 64;
            this.aspectsGrid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.aspectsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.aspectsGrid.ShowCellErrors = false;
            this.aspectsGrid.ShowEditingIcon = false;
            this.aspectsGrid.ShowRowErrors = false;
            this.aspectsGrid.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.aspectsGrid_CellBeginEdit);
            this.aspectsGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.aspectsGrid_CellClick);
            this.aspectsGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.aspectsGrid_CellDoubleClick);
            this.aspectsGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.aspectsGrid_CellEndEdit);
            this.aspectsGrid.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.aspectsGrid_CellMouseDown);
            this.aspectsGrid.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.aspectsGrid_DataBindingComplete);
            this.aspectsGrid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.aspectsGrid_DataError);
            this.aspectsGrid.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.aspectsGrid_RowHeaderMouseClick);
            this.aspectsGrid.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.aspectsGrid_RowsAdded);
            this.aspectsGrid.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.aspectsGrid_RowsRemoved);
            this.aspectsGrid.Scroll += new System.Windows.Forms.ScrollEventHandler(this.aspectsGrid_Scroll);
            this.aspectsGrid.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.aspectsGrid_UserAddedRow);
            this.aspectsGrid.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.aspectsGrid_UserDeletedRow);
            // 
            // aspectDataGridViewTextBoxColumn
            // 
            this.aspectDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.aspectDataGridViewTextBoxColumn.DataPropertyName = "Aspect";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.aspectDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.aspectDataGridViewTextBoxColumn, "aspectDataGridViewTextBoxColumn");
            this.aspectDataGridViewTextBoxColumn.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.aspectDataGridViewTextBoxColumn.Name = "aspectDataGridViewTextBoxColumn";
            this.aspectDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Out1
            // 
            this.Out1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Out1.ContextMenuStrip = this.attributeContextMenuStrip;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Out1.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.Out1, "Out1");
            this.Out1.Name = "Out1";
            this.Out1.ReadOnly = true;
            this.Out1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Out1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // attributeContextMenuStrip
            // 
            this.attributeContextMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.attributeContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.offToolStripMenuItem,
            this.onToolStripMenuItem,
            this.blinkToolStripMenuItem,
            this.blonkToolStripMenuItem});
            this.attributeContextMenuStrip.Name = "attributeContextMenuStrip";
            this.attributeContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.attributeContextMenuStrip, "attributeContextMenuStrip");
            this.attributeContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.attributeContextMenuStrip_Opening);
            this.attributeContextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.attributeContextMenuStrip_ItemClicked);
            // 
            // offToolStripMenuItem
            // 
            this.offToolStripMenuItem.Name = "offToolStripMenuItem";
            resources.ApplyResources(this.offToolStripMenuItem, "offToolStripMenuItem");
            // 
            // onToolStripMenuItem
            // 
            this.onToolStripMenuItem.Name = "onToolStripMenuItem";
            resources.ApplyResources(this.onToolStripMenuItem, "onToolStripMenuItem");
            // 
            // blinkToolStripMenuItem
            // 
            this.blinkToolStripMenuItem.Name = "blinkToolStripMenuItem";
            resources.ApplyResources(this.blinkToolStripMenuItem, "blinkToolStripMenuItem");
            // 
            // blonkToolStripMenuItem
            // 
            this.blonkToolStripMenuItem.Name = "blonkToolStripMenuItem";
            resources.ApplyResources(this.blonkToolStripMenuItem, "blonkToolStripMenuItem");
            // 
            // Out2
            // 
            this.Out2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Out2.ContextMenuStrip = this.attributeContextMenuStrip;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Out2.DefaultCellStyle = dataGridViewCellStyle7;
            resources.ApplyResources(this.Out2, "Out2");
            this.Out2.Name = "Out2";
            this.Out2.ReadOnly = true;
            this.Out2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Out2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Out3
            // 
            this.Out3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Out3.ContextMenuStrip = this.attributeContextMenuStrip;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Out3.DefaultCellStyle = dataGridViewCellStyle8;
            resources.ApplyResources(this.Out3, "Out3");
            this.Out3.Name = "Out3";
            this.Out3.ReadOnly = true;
            this.Out3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Out3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Out4
            // 
            this.Out4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Out4.ContextMenuStrip = this.attributeContextMenuStrip;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Out4.DefaultCellStyle = dataGridViewCellStyle9;
            resources.ApplyResources(this.Out4, "Out4");
            this.Out4.Name = "Out4";
            this.Out4.ReadOnly = true;
            this.Out4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Out4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Out5
            // 
            this.Out5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Out5.ContextMenuStrip = this.attributeContextMenuStrip;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Out5.DefaultCellStyle = dataGridViewCellStyle10;
            resources.ApplyResources(this.Out5, "Out5");
            this.Out5.Name = "Out5";
            this.Out5.ReadOnly = true;
            this.Out5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Out5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Out6
            // 
            this.Out6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Out6.ContextMenuStrip = this.attributeContextMenuStrip;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Out6.DefaultCellStyle = dataGridViewCellStyle11;
            resources.ApplyResources(this.Out6, "Out6");
            this.Out6.Name = "Out6";
            this.Out6.ReadOnly = true;
            this.Out6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Out6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Out7
            // 
            this.Out7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Out7.ContextMenuStrip = this.attributeContextMenuStrip;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Out7.DefaultCellStyle = dataGridViewCellStyle12;
            resources.ApplyResources(this.Out7, "Out7");
            this.Out7.Name = "Out7";
            this.Out7.ReadOnly = true;
            this.Out7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Out7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Out8
            // 
            this.Out8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Out8.ContextMenuStrip = this.attributeContextMenuStrip;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Out8.DefaultCellStyle = dataGridViewCellStyle13;
            resources.ApplyResources(this.Out8, "Out8");
            this.Out8.Name = "Out8";
            this.Out8.ReadOnly = true;
            this.Out8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Out8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // TriggerMode
            // 
            this.TriggerMode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.TriggerMode.DefaultCellStyle = dataGridViewCellStyle14;
            resources.ApplyResources(this.TriggerMode, "TriggerMode");
            this.TriggerMode.Name = "TriggerMode";
            this.TriggerMode.ReadOnly = true;
            this.TriggerMode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // SteadyPicture
            // 
            this.SteadyPicture.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SteadyPicture.ContextMenuStrip = this.imageCellContextMenu;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.NullValue = null;
            this.SteadyPicture.DefaultCellStyle = dataGridViewCellStyle15;
            resources.ApplyResources(this.SteadyPicture, "SteadyPicture");
            this.SteadyPicture.Image = global::SolriRo.SolriRo_Properties.Resources.EmptyAspect;
            this.SteadyPicture.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.SteadyPicture.Name = "SteadyPicture";
            this.SteadyPicture.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // BlinkOn
            // 
            this.BlinkOn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.BlinkOn.ContextMenuStrip = this.imageCellContextMenu;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.NullValue = null;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.BlinkOn.DefaultCellStyle = dataGridViewCellStyle16;
            resources.ApplyResources(this.BlinkOn, "BlinkOn");
            this.BlinkOn.Image = global::SolriRo.SolriRo_Properties.Resources.EmptyAspect;
            this.BlinkOn.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.BlinkOn.Name = "BlinkOn";
            this.BlinkOn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.BlinkOn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // BlinkOff
            // 
            this.BlinkOff.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.BlinkOff.ContextMenuStrip = this.imageCellContextMenu;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.NullValue = null;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.BlinkOff.DefaultCellStyle = dataGridViewCellStyle17;
            resources.ApplyResources(this.BlinkOff, "BlinkOff");
            this.BlinkOff.Image = global::SolriRo.SolriRo_Properties.Resources.EmptyAspect;
            this.BlinkOff.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.BlinkOff.Name = "BlinkOff";
            this.BlinkOff.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Filler
            // 
            this.Filler.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Filler, "Filler");
            this.Filler.Name = "Filler";
            // 
            // steadyImageDataGridViewTextBoxColumn
            // 
            this.steadyImageDataGridViewTextBoxColumn.DataPropertyName = "SteadyImage";
            resources.ApplyResources(this.steadyImageDataGridViewTextBoxColumn, "steadyImageDataGridViewTextBoxColumn");
            this.steadyImageDataGridViewTextBoxColumn.Name = "steadyImageDataGridViewTextBoxColumn";
            // 
            // blinkOffImageDataGridViewTextBoxColumn
            // 
            this.blinkOffImageDataGridViewTextBoxColumn.DataPropertyName = "BlinkOffImage";
            resources.ApplyResources(this.blinkOffImageDataGridViewTextBoxColumn, "blinkOffImageDataGridViewTextBoxColumn");
            this.blinkOffImageDataGridViewTextBoxColumn.Name = "blinkOffImageDataGridViewTextBoxColumn";
            // 
            // blinkOnImageDataGridViewTextBoxColumn
            // 
            this.blinkOnImageDataGridViewTextBoxColumn.DataPropertyName = "BlinkOnImage";
            resources.ApplyResources(this.blinkOnImageDataGridViewTextBoxColumn, "blinkOnImageDataGridViewTextBoxColumn");
            this.blinkOnImageDataGridViewTextBoxColumn.Name = "blinkOnImageDataGridViewTextBoxColumn";
            // 
            // rowContextMenuStrip
            // 
            this.rowContextMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.rowContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.defaultAspectToolStripMenuItem,
            this.darkAspectToolStripMenuItem,
            this.deleteRowToolStripMenuItem,
            this.insertRowToolStripMenuItem,
            this.upRowToolStripMenuItem,
            this.downRowToolStripMenuItem});
            this.rowContextMenuStrip.Name = "rowContextMenuStrip";
            this.rowContextMenuStrip.ShowCheckMargin = true;
            resources.ApplyResources(this.rowContextMenuStrip, "rowContextMenuStrip");
            this.rowContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // defaultAspectToolStripMenuItem
            // 
            this.defaultAspectToolStripMenuItem.CheckOnClick = true;
            resources.ApplyResources(this.defaultAspectToolStripMenuItem, "defaultAspectToolStripMenuItem");
            this.defaultAspectToolStripMenuItem.Name = "defaultAspectToolStripMenuItem";
            this.defaultAspectToolStripMenuItem.Click += new System.EventHandler(this.defaultAspectToolStripMenuItem_Click);
            // 
            // darkAspectToolStripMenuItem
            // 
            this.darkAspectToolStripMenuItem.CheckOnClick = true;
            resources.ApplyResources(this.darkAspectToolStripMenuItem, "darkAspectToolStripMenuItem");
            this.darkAspectToolStripMenuItem.Name = "darkAspectToolStripMenuItem";
            this.darkAspectToolStripMenuItem.Click += new System.EventHandler(this.darkAspectToolStripMenuItem_Click);
            // 
            // deleteRowToolStripMenuItem
            // 
            resources.ApplyResources(this.deleteRowToolStripMenuItem, "deleteRowToolStripMenuItem");
            this.deleteRowToolStripMenuItem.Name = "deleteRowToolStripMenuItem";
            this.deleteRowToolStripMenuItem.Click += new System.EventHandler(this.deleteRowToolStripMenuItem_Click);
            // 
            // insertRowToolStripMenuItem
            // 
            resources.ApplyResources(this.insertRowToolStripMenuItem, "insertRowToolStripMenuItem");
            this.insertRowToolStripMenuItem.Name = "insertRowToolStripMenuItem";
            this.insertRowToolStripMenuItem.Click += new System.EventHandler(this.insertRowToolStripMenuItem_Click);
            // 
            // upRowToolStripMenuItem
            // 
            this.upRowToolStripMenuItem.Image = global::SolriRo.SolriRo_Properties.Resources.arrow_up_blue;
            this.upRowToolStripMenuItem.Name = "upRowToolStripMenuItem";
            resources.ApplyResources(this.upRowToolStripMenuItem, "upRowToolStripMenuItem");
            this.upRowToolStripMenuItem.Click += new System.EventHandler(this.upRowToolStripMenuItem_Click);
            // 
            // downRowToolStripMenuItem
            // 
            this.downRowToolStripMenuItem.Image = global::SolriRo.SolriRo_Properties.Resources.arrow_down_blue;
            this.downRowToolStripMenuItem.Name = "downRowToolStripMenuItem";
            resources.ApplyResources(this.downRowToolStripMenuItem, "downRowToolStripMenuItem");
            this.downRowToolStripMenuItem.Click += new System.EventHandler(this.downRowToolStripMenuItem_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.White;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle18;
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "SteadyImage";
            resources.ApplyResources(this.dataGridViewTextBoxColumn3, "dataGridViewTextBoxColumn3");
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "BlinkOffImage";
            resources.ApplyResources(this.dataGridViewTextBoxColumn4, "dataGridViewTextBoxColumn4");
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "BlinkOnImage";
            resources.ApplyResources(this.dataGridViewTextBoxColumn5, "dataGridViewTextBoxColumn5");
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // ImportButton
            // 
            resources.ApplyResources(this.ImportButton, "ImportButton");
            this.ImportButton.FlatAppearance.BorderSize = 0;
            this.ImportButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
            this.ImportButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(241)))), ((int)(((byte)(251)))));
            this.ImportButton.ForeColor = System.Drawing.Color.Black;
            this.ImportButton.Image = global::SolriRo.SolriRo_Properties.Resources.import_flat_orange;
            this.ImportButton.Name = "ImportButton";
            this.TheTooltip.SetToolTip(this.ImportButton, resources.GetString("ImportButton.ToolTip"));
            this.ImportButton.UseVisualStyleBackColor = true;
            this.ImportButton.Click += new System.EventHandler(this.ImportButton_Click);
            // 
            // ExportButton
            // 
            resources.ApplyResources(this.ExportButton, "ExportButton");
            this.ExportButton.FlatAppearance.BorderSize = 0;
            this.ExportButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
            this.ExportButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(241)))), ((int)(((byte)(251)))));
            this.ExportButton.ForeColor = System.Drawing.Color.Black;
            this.ExportButton.Image = global::SolriRo.SolriRo_Properties.Resources.export_flat_green;
            this.ExportButton.Name = "ExportButton";
            this.TheTooltip.SetToolTip(this.ExportButton, resources.GetString("ExportButton.ToolTip"));
            this.ExportButton.UseVisualStyleBackColor = true;
            this.ExportButton.Click += new System.EventHandler(this.ExportButton_Click);
            // 
            // openImportFileDialog
            // 
            resources.ApplyResources(this.openImportFileDialog, "openImportFileDialog");
            this.openImportFileDialog.RestoreDirectory = true;
            // 
            // saveExportFileDialog
            // 
            resources.ApplyResources(this.saveExportFileDialog, "saveExportFileDialog");
            this.saveExportFileDialog.RestoreDirectory = true;
            // 
            // addresses
            // 
            this.addresses.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.switchDeviceBindingSource, "Addresses", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.addresses, "addresses");
            this.addresses.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.addresses.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.addresses.Name = "addresses";
            this.addresses.Tag = "Update";
            this.addresses.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // addresses_Label
            // 
            resources.ApplyResources(this.addresses_Label, "addresses_Label");
            this.addresses_Label.Name = "addresses_Label";
            // 
            // outputs
            // 
            this.outputs.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.switchDeviceBindingSource, "Outputs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.outputs, "outputs");
            this.outputs.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.outputs.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.outputs.Name = "outputs";
            this.outputs.Tag = "Update";
            this.outputs.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.outputs.ValueChanged += new System.EventHandler(this.outputs_ValueChanged);
            // 
            // outputs_Label
            // 
            resources.ApplyResources(this.outputs_Label, "outputs_Label");
            this.outputs_Label.Name = "outputs_Label";
            // 
            // firstOutput
            // 
            this.firstOutput.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.switchDeviceBindingSource, "FirstOutput", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.firstOutput, "firstOutput");
            this.firstOutput.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.firstOutput.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.firstOutput.Name = "firstOutput";
            this.firstOutput.Tag = "Update";
            this.firstOutput.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.firstOutput.ValueChanged += new System.EventHandler(this.firstOutput_ValueChanged);
            // 
            // firstOutput_Label
            // 
            resources.ApplyResources(this.firstOutput_Label, "firstOutput_Label");
            this.firstOutput_Label.Name = "firstOutput_Label";
            // 
            // blank
            // 
            resources.ApplyResources(this.blank, "blank");
            this.blank.BackColor = System.Drawing.Color.Transparent;
            this.blank.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.switchDeviceBindingSource, "Blank", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.blank.FlatAppearance.BorderSize = 0;
            this.blank.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.blank.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.blank.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.blank.ImageList = this.CheckBoxImageList;
            this.blank.Name = "blank";
            this.blank.Tag = "Update";
            this.TheTooltip.SetToolTip(this.blank, resources.GetString("blank.ToolTip"));
            this.blank.UseVisualStyleBackColor = false;
            this.blank.CheckedChanged += new System.EventHandler(this.Checks_CheckedChanged);
            // 
            // attributesBindingSource
            // 
            this.attributesBindingSource.DataMember = "Attributes";
            this.attributesBindingSource.DataSource = this.aspectsBindingSource;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.firstAddress_Label);
            this.groupBox1.Controls.Add(this.firstAddress);
            this.groupBox1.Controls.Add(this.addresses_Label);
            this.groupBox1.Controls.Add(this.addresses);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.noinit);
            this.groupBox2.Controls.Add(this.DarkAspectsButton);
            this.groupBox2.Controls.Add(this.limit);
            this.groupBox2.Controls.Add(this.fade);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.BlinksPerMinute);
            this.groupBox2.Controls.Add(this.firstOutput_Label);
            this.groupBox2.Controls.Add(this.firstOutput);
            this.groupBox2.Controls.Add(this.blank);
            this.groupBox2.Controls.Add(this.outputs_Label);
            this.groupBox2.Controls.Add(this.outputs);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // noinit
            // 
            resources.ApplyResources(this.noinit, "noinit");
            this.noinit.BackColor = System.Drawing.Color.Transparent;
            this.noinit.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.switchDeviceBindingSource, "NoInit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.noinit.FlatAppearance.BorderSize = 0;
            this.noinit.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.noinit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.noinit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.noinit.ImageList = this.CheckBoxImageList;
            this.noinit.Name = "noinit";
            this.noinit.Tag = "Update";
            this.TheTooltip.SetToolTip(this.noinit, resources.GetString("noinit.ToolTip"));
            this.noinit.UseVisualStyleBackColor = false;
            this.noinit.CheckedChanged += new System.EventHandler(this.Checks_CheckedChanged);
            // 
            // DarkAspectsButton
            // 
            this.DarkAspectsButton.ContextMenuStrip = this.darkAspectsContextMenuStrip;
            this.DarkAspectsButton.DrawSplit = false;
            resources.ApplyResources(this.DarkAspectsButton, "DarkAspectsButton");
            this.DarkAspectsButton.Name = "DarkAspectsButton";
            this.DarkAspectsButton.SplitMenuStrip = this.darkAspectsContextMenuStrip;
            this.TheTooltip.SetToolTip(this.DarkAspectsButton, resources.GetString("DarkAspectsButton.ToolTip"));
            this.DarkAspectsButton.UseVisualStyleBackColor = true;
            // 
            // darkAspectsContextMenuStrip
            // 
            this.darkAspectsContextMenuStrip.ImageScalingSize = new System.Drawing.Size(19, 48);
            this.darkAspectsContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4});
            this.darkAspectsContextMenuStrip.Name = "darkAspectsContextMenuStrip";
            this.darkAspectsContextMenuStrip.ShowCheckMargin = true;
            resources.ApplyResources(this.darkAspectsContextMenuStrip, "darkAspectsContextMenuStrip");
            this.darkAspectsContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.darkAspectsContextMenuStrip_Opening);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Checked = true;
            this.toolStripMenuItem1.CheckOnClick = true;
            this.toolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.CheckOnClick = true;
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.CheckOnClick = true;
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Checked = true;
            this.toolStripMenuItem4.CheckOnClick = true;
            this.toolStripMenuItem4.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            // 
            // limit
            // 
            resources.ApplyResources(this.limit, "limit");
            this.limit.BackColor = System.Drawing.Color.Transparent;
            this.limit.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.switchDeviceBindingSource, "Limit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.limit.FlatAppearance.BorderSize = 0;
            this.limit.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.limit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.limit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.limit.ImageList = this.CheckBoxImageList;
            this.limit.Name = "limit";
            this.limit.Tag = "Update";
            this.TheTooltip.SetToolTip(this.limit, resources.GetString("limit.ToolTip"));
            this.limit.UseVisualStyleBackColor = false;
            this.limit.CheckedChanged += new System.EventHandler(this.Checks_CheckedChanged);
            // 
            // fade
            // 
            resources.ApplyResources(this.fade, "fade");
            this.fade.BackColor = System.Drawing.Color.Transparent;
            this.fade.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.switchDeviceBindingSource, "Fade", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.fade.FlatAppearance.BorderSize = 0;
            this.fade.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.fade.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.fade.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.fade.ImageList = this.CheckBoxImageList;
            this.fade.Name = "fade";
            this.fade.Tag = "Update";
            this.TheTooltip.SetToolTip(this.fade, resources.GetString("fade.ToolTip"));
            this.fade.UseVisualStyleBackColor = false;
            this.fade.CheckedChanged += new System.EventHandler(this.Checks_CheckedChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // BlinksPerMinute
            // 
            this.BlinksPerMinute.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.switchDeviceBindingSource, "BlinksPerMinute", true));
            resources.ApplyResources(this.BlinksPerMinute, "BlinksPerMinute");
            this.BlinksPerMinute.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.BlinksPerMinute.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.BlinksPerMinute.Name = "BlinksPerMinute";
            this.BlinksPerMinute.Tag = "Update";
            this.TheTooltip.SetToolTip(this.BlinksPerMinute, resources.GetString("BlinksPerMinute.ToolTip"));
            this.BlinksPerMinute.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.DefinitionButton);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.deviceID);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // DefinitionButton
            // 
            this.DefinitionButton.AutoEllipsis = true;
            this.DefinitionButton.ContextMenuStrip = this.definitionContextMenuStrip;
            this.DefinitionButton.DrawSplit = false;
            resources.ApplyResources(this.DefinitionButton, "DefinitionButton");
            this.DefinitionButton.Name = "DefinitionButton";
            this.DefinitionButton.SplitMenuStrip = this.definitionContextMenuStrip;
            this.TheTooltip.SetToolTip(this.DefinitionButton, resources.GetString("DefinitionButton.ToolTip"));
            this.ImageToolTip.SetToolTip(this.DefinitionButton, resources.GetString("DefinitionButton.ToolTip1"));
            this.DefinitionButton.UseMnemonic = false;
            this.DefinitionButton.UseVisualStyleBackColor = true;
            // 
            // definitionContextMenuStrip
            // 
            this.definitionContextMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.definitionContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.customToolStripMenuItem,
            this.toolStripSeparator6,
            this.simpleToolStripMenuItem,
            this.toolStripSeparator1,
            this.nSSignalsToolStripMenuItem,
            this.nSSafetyToolStripMenuItem,
            this.toolStripSeparator2,
            this.dBHVToolStripMenuItem,
            this.dRHLToolStripMenuItem,
            this.dBKSToolStripMenuItem,
            this.dBFormToolStripMenuItem,
            this.dBSafetyToolStripMenuItem,
            this.toolStripSeparator3,
            this.uKSignalsToolStripMenuItem,
            this.uKSafetyToolStripMenuItem,
            this.toolStripSeparator5,
            this.sBBSignalsToolStripMenuItem,
            this.sBBZSignalsToolStripMenuItem});
            this.definitionContextMenuStrip.Name = "definitionContextMenuStrip";
            this.definitionContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.definitionContextMenuStrip, "definitionContextMenuStrip");
            // 
            // customToolStripMenuItem
            // 
            this.customToolStripMenuItem.Image = global::SolriRo.SolriRo_Properties.Resources.MissingAspect;
            resources.ApplyResources(this.customToolStripMenuItem, "customToolStripMenuItem");
            this.customToolStripMenuItem.Name = "customToolStripMenuItem";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // simpleToolStripMenuItem
            // 
            this.simpleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Device_Simple_Off___On,
            this.Device_Simple_Red___Green,
            this.Device_Turnout_Left,
            this.Device_Turnout_Right});
            this.simpleToolStripMenuItem.Name = "simpleToolStripMenuItem";
            resources.ApplyResources(this.simpleToolStripMenuItem, "simpleToolStripMenuItem");
            // 
            // Device_Simple_Off___On
            // 
            this.Device_Simple_Off___On.Image = global::SolriRo.SolriRo_Properties.Resources.Bulb_on;
            resources.ApplyResources(this.Device_Simple_Off___On, "Device_Simple_Off___On");
            this.Device_Simple_Off___On.Name = "Device_Simple_Off___On";
            // 
            // Device_Simple_Red___Green
            // 
            resources.ApplyResources(this.Device_Simple_Red___Green, "Device_Simple_Red___Green");
            this.Device_Simple_Red___Green.Name = "Device_Simple_Red___Green";
            // 
            // Device_Turnout_Left
            // 
            resources.ApplyResources(this.Device_Turnout_Left, "Device_Turnout_Left");
            this.Device_Turnout_Left.Name = "Device_Turnout_Left";
            // 
            // Device_Turnout_Right
            // 
            resources.ApplyResources(this.Device_Turnout_Right, "Device_Turnout_Right");
            this.Device_Turnout_Right.Name = "Device_Turnout_Right";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // nSSignalsToolStripMenuItem
            // 
            this.nSSignalsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Device_NS_Hoofdsein_3_Lichts,
            this.Device_NS_Hoofdsein___Cijfer_3_Lichts,
            this.Device_Dwergsein,
            this.Device_NS_Voorsein_2_Lichts,
            this.Device_NS_Voorsein___Cijfer_2_Lichts});
            this.nSSignalsToolStripMenuItem.Name = "nSSignalsToolStripMenuItem";
            resources.ApplyResources(this.nSSignalsToolStripMenuItem, "nSSignalsToolStripMenuItem");
            // 
            // Device_NS_Hoofdsein_3_Lichts
            // 
            resources.ApplyResources(this.Device_NS_Hoofdsein_3_Lichts, "Device_NS_Hoofdsein_3_Lichts");
            this.Device_NS_Hoofdsein_3_Lichts.Name = "Device_NS_Hoofdsein_3_Lichts";
            // 
            // Device_NS_Hoofdsein___Cijfer_3_Lichts
            // 
            resources.ApplyResources(this.Device_NS_Hoofdsein___Cijfer_3_Lichts, "Device_NS_Hoofdsein___Cijfer_3_Lichts");
            this.Device_NS_Hoofdsein___Cijfer_3_Lichts.Name = "Device_NS_Hoofdsein___Cijfer_3_Lichts";
            // 
            // Device_Dwergsein
            // 
            resources.ApplyResources(this.Device_Dwergsein, "Device_Dwergsein");
            this.Device_Dwergsein.Name = "Device_Dwergsein";
            // 
            // Device_NS_Voorsein_2_Lichts
            // 
            resources.ApplyResources(this.Device_NS_Voorsein_2_Lichts, "Device_NS_Voorsein_2_Lichts");
            this.Device_NS_Voorsein_2_Lichts.Name = "Device_NS_Voorsein_2_Lichts";
            // 
            // Device_NS_Voorsein___Cijfer_2_Lichts
            // 
            resources.ApplyResources(this.Device_NS_Voorsein___Cijfer_2_Lichts, "Device_NS_Voorsein___Cijfer_2_Lichts");
            this.Device_NS_Voorsein___Cijfer_2_Lichts.Name = "Device_NS_Voorsein___Cijfer_2_Lichts";
            // 
            // nSSafetyToolStripMenuItem
            // 
            this.nSSafetyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Device_NS_Wubo,
            this.Device_NS_Ahob,
            this.Device_NS_Aki});
            this.nSSafetyToolStripMenuItem.Name = "nSSafetyToolStripMenuItem";
            resources.ApplyResources(this.nSSafetyToolStripMenuItem, "nSSafetyToolStripMenuItem");
            // 
            // Device_NS_Wubo
            // 
            resources.ApplyResources(this.Device_NS_Wubo, "Device_NS_Wubo");
            this.Device_NS_Wubo.Name = "Device_NS_Wubo";
            // 
            // Device_NS_Ahob
            // 
            resources.ApplyResources(this.Device_NS_Ahob, "Device_NS_Ahob");
            this.Device_NS_Ahob.Name = "Device_NS_Ahob";
            // 
            // Device_NS_Aki
            // 
            resources.ApplyResources(this.Device_NS_Aki, "Device_NS_Aki");
            this.Device_NS_Aki.Name = "Device_NS_Aki";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // dBHVToolStripMenuItem
            // 
            this.dBHVToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Device_DB_HV_Block___Zs1,
            this.Device_DB_HV_Einfahr___Zs1,
            this.Device_DB_HV_Haupt___Sperr,
            this.Device_DB_HV_Haupt___Zs2___Zs3,
            this.Device_DB_HV_Ausfahrsignal,
            this.Device_DB_HV_Ausfahrsignal_5_out,
            this.Device_DB_HV_Ausfahrsignal___Zs2___Zs3,
            this.toolStripSeparator7,
            this.Device_DB_HV_Vorsignal_2,
            this.Device_DB_HV_Vorsignal_2_2,
            this.Device_DB_HV_Vorsignalwiederholer_3,
            this.Device_DB_HV_Vorsignalwiederholer_2_3,
            this.Device_DB_HV_Vorsignal___Zs3v,
            this.Device_DB_HV_Vorsignal_DV301,
            this.toolStripSeparator18,
            this.Device_DB_Lichtsperrsignal});
            this.dBHVToolStripMenuItem.Name = "dBHVToolStripMenuItem";
            resources.ApplyResources(this.dBHVToolStripMenuItem, "dBHVToolStripMenuItem");
            // 
            // Device_DB_HV_Block___Zs1
            // 
            resources.ApplyResources(this.Device_DB_HV_Block___Zs1, "Device_DB_HV_Block___Zs1");
            this.Device_DB_HV_Block___Zs1.Name = "Device_DB_HV_Block___Zs1";
            // 
            // Device_DB_HV_Einfahr___Zs1
            // 
            resources.ApplyResources(this.Device_DB_HV_Einfahr___Zs1, "Device_DB_HV_Einfahr___Zs1");
            this.Device_DB_HV_Einfahr___Zs1.Name = "Device_DB_HV_Einfahr___Zs1";
            // 
            // Device_DB_HV_Haupt___Sperr
            // 
            resources.ApplyResources(this.Device_DB_HV_Haupt___Sperr, "Device_DB_HV_Haupt___Sperr");
            this.Device_DB_HV_Haupt___Sperr.Name = "Device_DB_HV_Haupt___Sperr";
            // 
            // Device_DB_HV_Haupt___Zs2___Zs3
            // 
            resources.ApplyResources(this.Device_DB_HV_Haupt___Zs2___Zs3, "Device_DB_HV_Haupt___Zs2___Zs3");
            this.Device_DB_HV_Haupt___Zs2___Zs3.Name = "Device_DB_HV_Haupt___Zs2___Zs3";
            // 
            // Device_DB_HV_Ausfahrsignal
            // 
            resources.ApplyResources(this.Device_DB_HV_Ausfahrsignal, "Device_DB_HV_Ausfahrsignal");
            this.Device_DB_HV_Ausfahrsignal.Name = "Device_DB_HV_Ausfahrsignal";
            // 
            // Device_DB_HV_Ausfahrsignal_5_out
            // 
            resources.ApplyResources(this.Device_DB_HV_Ausfahrsignal_5_out, "Device_DB_HV_Ausfahrsignal_5_out");
            this.Device_DB_HV_Ausfahrsignal_5_out.Name = "Device_DB_HV_Ausfahrsignal_5_out";
            // 
            // Device_DB_HV_Ausfahrsignal___Zs2___Zs3
            // 
            resources.ApplyResources(this.Device_DB_HV_Ausfahrsignal___Zs2___Zs3, "Device_DB_HV_Ausfahrsignal___Zs2___Zs3");
            this.Device_DB_HV_Ausfahrsignal___Zs2___Zs3.Name = "Device_DB_HV_Ausfahrsignal___Zs2___Zs3";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // Device_DB_HV_Vorsignal_2
            // 
            resources.ApplyResources(this.Device_DB_HV_Vorsignal_2, "Device_DB_HV_Vorsignal_2");
            this.Device_DB_HV_Vorsignal_2.Name = "Device_DB_HV_Vorsignal_2";
            // 
            // Device_DB_HV_Vorsignal_2_2
            // 
            resources.ApplyResources(this.Device_DB_HV_Vorsignal_2_2, "Device_DB_HV_Vorsignal_2_2");
            this.Device_DB_HV_Vorsignal_2_2.Name = "Device_DB_HV_Vorsignal_2_2";
            // 
            // Device_DB_HV_Vorsignalwiederholer_3
            // 
            resources.ApplyResources(this.Device_DB_HV_Vorsignalwiederholer_3, "Device_DB_HV_Vorsignalwiederholer_3");
            this.Device_DB_HV_Vorsignalwiederholer_3.Name = "Device_DB_HV_Vorsignalwiederholer_3";
            // 
            // Device_DB_HV_Vorsignalwiederholer_2_3
            // 
            resources.ApplyResources(this.Device_DB_HV_Vorsignalwiederholer_2_3, "Device_DB_HV_Vorsignalwiederholer_2_3");
            this.Device_DB_HV_Vorsignalwiederholer_2_3.Name = "Device_DB_HV_Vorsignalwiederholer_2_3";
            // 
            // Device_DB_HV_Vorsignal___Zs3v
            // 
            resources.ApplyResources(this.Device_DB_HV_Vorsignal___Zs3v, "Device_DB_HV_Vorsignal___Zs3v");
            this.Device_DB_HV_Vorsignal___Zs3v.Name = "Device_DB_HV_Vorsignal___Zs3v";
            // 
            // Device_DB_HV_Vorsignal_DV301
            // 
            resources.ApplyResources(this.Device_DB_HV_Vorsignal_DV301, "Device_DB_HV_Vorsignal_DV301");
            this.Device_DB_HV_Vorsignal_DV301.Name = "Device_DB_HV_Vorsignal_DV301";
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            resources.ApplyResources(this.toolStripSeparator18, "toolStripSeparator18");
            // 
            // Device_DB_Lichtsperrsignal
            // 
            resources.ApplyResources(this.Device_DB_Lichtsperrsignal, "Device_DB_Lichtsperrsignal");
            this.Device_DB_Lichtsperrsignal.Name = "Device_DB_Lichtsperrsignal";
            // 
            // dRHLToolStripMenuItem
            // 
            this.dRHLToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Device_DR_Hl_Hp_Klein_Z21app,
            this.Device_DR_Hl_Vr,
            this.toolStripSeparator14,
            this.Device_DR_Hl_Ma_Basic,
            this.Device_DR_Hl_Ma_Zs1,
            this.Device_DR_Hl_Ma_Sh1,
            this.Device_DR_Hl_Ma_Ls,
            this.toolStripSeparator15,
            this.Device_DR_Hl_EZMG_Hp,
            this.Device_DR_Hl_EZMG_Hp_Sh1,
            this.Device_DR_Hl_EZMG_Vr});
            this.dRHLToolStripMenuItem.Name = "dRHLToolStripMenuItem";
            resources.ApplyResources(this.dRHLToolStripMenuItem, "dRHLToolStripMenuItem");
            // 
            // Device_DR_Hl_Hp_Klein_Z21app
            // 
            resources.ApplyResources(this.Device_DR_Hl_Hp_Klein_Z21app, "Device_DR_Hl_Hp_Klein_Z21app");
            this.Device_DR_Hl_Hp_Klein_Z21app.Name = "Device_DR_Hl_Hp_Klein_Z21app";
            // 
            // Device_DR_Hl_Vr
            // 
            resources.ApplyResources(this.Device_DR_Hl_Vr, "Device_DR_Hl_Vr");
            this.Device_DR_Hl_Vr.Name = "Device_DR_Hl_Vr";
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            resources.ApplyResources(this.toolStripSeparator14, "toolStripSeparator14");
            // 
            // Device_DR_Hl_Ma_Basic
            // 
            resources.ApplyResources(this.Device_DR_Hl_Ma_Basic, "Device_DR_Hl_Ma_Basic");
            this.Device_DR_Hl_Ma_Basic.Name = "Device_DR_Hl_Ma_Basic";
            // 
            // Device_DR_Hl_Ma_Zs1
            // 
            resources.ApplyResources(this.Device_DR_Hl_Ma_Zs1, "Device_DR_Hl_Ma_Zs1");
            this.Device_DR_Hl_Ma_Zs1.Name = "Device_DR_Hl_Ma_Zs1";
            // 
            // Device_DR_Hl_Ma_Sh1
            // 
            resources.ApplyResources(this.Device_DR_Hl_Ma_Sh1, "Device_DR_Hl_Ma_Sh1");
            this.Device_DR_Hl_Ma_Sh1.Name = "Device_DR_Hl_Ma_Sh1";
            // 
            // Device_DR_Hl_Ma_Ls
            // 
            resources.ApplyResources(this.Device_DR_Hl_Ma_Ls, "Device_DR_Hl_Ma_Ls");
            this.Device_DR_Hl_Ma_Ls.Name = "Device_DR_Hl_Ma_Ls";
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            resources.ApplyResources(this.toolStripSeparator15, "toolStripSeparator15");
            // 
            // Device_DR_Hl_EZMG_Hp
            // 
            resources.ApplyResources(this.Device_DR_Hl_EZMG_Hp, "Device_DR_Hl_EZMG_Hp");
            this.Device_DR_Hl_EZMG_Hp.Name = "Device_DR_Hl_EZMG_Hp";
            // 
            // Device_DR_Hl_EZMG_Hp_Sh1
            // 
            resources.ApplyResources(this.Device_DR_Hl_EZMG_Hp_Sh1, "Device_DR_Hl_EZMG_Hp_Sh1");
            this.Device_DR_Hl_EZMG_Hp_Sh1.Name = "Device_DR_Hl_EZMG_Hp_Sh1";
            // 
            // Device_DR_Hl_EZMG_Vr
            // 
            resources.ApplyResources(this.Device_DR_Hl_EZMG_Vr, "Device_DR_Hl_EZMG_Vr");
            this.Device_DR_Hl_EZMG_Vr.Name = "Device_DR_Hl_EZMG_Vr";
            // 
            // dBKSToolStripMenuItem
            // 
            this.dBKSToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            Device_DB_Ks_Hp,
            this.Device_DB_Ks_Hp_Zs3,
            this.Device_DB_Ks_Hp_Esig,
            this.Device_DB_Ks_Hp_Esig_Zs3,
            this.toolStripSeparator8,
            this.Device_DB_Ks_Ma,
            this.Device_DB_Ks_Ma_Zs3,
            this.Device_DB_Ks_Ma_Zs3v,
            this.Device_DB_Ks_Ma_Zs3_Zs3v,
            this.Device_DB_Ks_Ma_Esig,
            this.Device_DB_Ks_Ma_Esig_Zs3,
            this.Device_DB_Ks_Ma_Esig_Zs3v,
            this.Device_DB_Ks_Ma_Esig_Zs3_Zs3v,
            this.toolStripSeparator9,
            this.Device_DB_Ks_Vr,
            this.Device_DB_Ks_Vr_Zs3__3_,
            this.Device_DB_Ks_Vr_Zs3__9_,
            this.Device_DB_Ks_Vr_Vwh});
            this.dBKSToolStripMenuItem.Name = "dBKSToolStripMenuItem";
            resources.ApplyResources(this.dBKSToolStripMenuItem, "dBKSToolStripMenuItem");
            // 
            // Device_DB_Ks_Hp_Zs3
            // 
            resources.ApplyResources(this.Device_DB_Ks_Hp_Zs3, "Device_DB_Ks_Hp_Zs3");
            this.Device_DB_Ks_Hp_Zs3.Name = "Device_DB_Ks_Hp_Zs3";
            // 
            // Device_DB_Ks_Hp_Esig
            // 
            resources.ApplyResources(this.Device_DB_Ks_Hp_Esig, "Device_DB_Ks_Hp_Esig");
            this.Device_DB_Ks_Hp_Esig.Name = "Device_DB_Ks_Hp_Esig";
            // 
            // Device_DB_Ks_Hp_Esig_Zs3
            // 
            resources.ApplyResources(this.Device_DB_Ks_Hp_Esig_Zs3, "Device_DB_Ks_Hp_Esig_Zs3");
            this.Device_DB_Ks_Hp_Esig_Zs3.Name = "Device_DB_Ks_Hp_Esig_Zs3";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // Device_DB_Ks_Ma
            // 
            resources.ApplyResources(this.Device_DB_Ks_Ma, "Device_DB_Ks_Ma");
            this.Device_DB_Ks_Ma.Name = "Device_DB_Ks_Ma";
            // 
            // Device_DB_Ks_Ma_Zs3
            // 
            resources.ApplyResources(this.Device_DB_Ks_Ma_Zs3, "Device_DB_Ks_Ma_Zs3");
            this.Device_DB_Ks_Ma_Zs3.Name = "Device_DB_Ks_Ma_Zs3";
            // 
            // Device_DB_Ks_Ma_Zs3v
            // 
            resources.ApplyResources(this.Device_DB_Ks_Ma_Zs3v, "Device_DB_Ks_Ma_Zs3v");
            this.Device_DB_Ks_Ma_Zs3v.Name = "Device_DB_Ks_Ma_Zs3v";
            // 
            // Device_DB_Ks_Ma_Zs3_Zs3v
            // 
            resources.ApplyResources(this.Device_DB_Ks_Ma_Zs3_Zs3v, "Device_DB_Ks_Ma_Zs3_Zs3v");
            this.Device_DB_Ks_Ma_Zs3_Zs3v.Name = "Device_DB_Ks_Ma_Zs3_Zs3v";
            // 
            // Device_DB_Ks_Ma_Esig
            // 
            resources.ApplyResources(this.Device_DB_Ks_Ma_Esig, "Device_DB_Ks_Ma_Esig");
            this.Device_DB_Ks_Ma_Esig.Name = "Device_DB_Ks_Ma_Esig";
            // 
            // Device_DB_Ks_Ma_Esig_Zs3
            // 
            resources.ApplyResources(this.Device_DB_Ks_Ma_Esig_Zs3, "Device_DB_Ks_Ma_Esig_Zs3");
            this.Device_DB_Ks_Ma_Esig_Zs3.Name = "Device_DB_Ks_Ma_Esig_Zs3";
            // 
            // Device_DB_Ks_Ma_Esig_Zs3v
            // 
            resources.ApplyResources(this.Device_DB_Ks_Ma_Esig_Zs3v, "Device_DB_Ks_Ma_Esig_Zs3v");
            this.Device_DB_Ks_Ma_Esig_Zs3v.Name = "Device_DB_Ks_Ma_Esig_Zs3v";
            // 
            // Device_DB_Ks_Ma_Esig_Zs3_Zs3v
            // 
            resources.ApplyResources(this.Device_DB_Ks_Ma_Esig_Zs3_Zs3v, "Device_DB_Ks_Ma_Esig_Zs3_Zs3v");
            this.Device_DB_Ks_Ma_Esig_Zs3_Zs3v.Name = "Device_DB_Ks_Ma_Esig_Zs3_Zs3v";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // Device_DB_Ks_Vr
            // 
            resources.ApplyResources(this.Device_DB_Ks_Vr, "Device_DB_Ks_Vr");
            this.Device_DB_Ks_Vr.Name = "Device_DB_Ks_Vr";
            // 
            // Device_DB_Ks_Vr_Zs3__3_
            // 
            resources.ApplyResources(this.Device_DB_Ks_Vr_Zs3__3_, "Device_DB_Ks_Vr_Zs3__3_");
            this.Device_DB_Ks_Vr_Zs3__3_.Name = "Device_DB_Ks_Vr_Zs3__3_";
            // 
            // Device_DB_Ks_Vr_Zs3__9_
            // 
            resources.ApplyResources(this.Device_DB_Ks_Vr_Zs3__9_, "Device_DB_Ks_Vr_Zs3__9_");
            this.Device_DB_Ks_Vr_Zs3__9_.Name = "Device_DB_Ks_Vr_Zs3__9_";
            // 
            // Device_DB_Ks_Vr_Vwh
            // 
            resources.ApplyResources(this.Device_DB_Ks_Vr_Vwh, "Device_DB_Ks_Vr_Vwh");
            this.Device_DB_Ks_Vr_Vwh.Name = "Device_DB_Ks_Vr_Vwh";
            // 
            // dBFormToolStripMenuItem
            // 
            this.dBFormToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Device_DB_Einflügeliges_Hauptsignal,
            this.Device_DB_Zweiflügeliges_Hauptsignal,
            this.Device_DB_Zweiflügelig_gekoppeltes_Hauptsignal,
            this.toolStripSeparator4,
            this.Device_DB_Zweibegriffiges_Vorsignal,
            this.Device_DB_Dreibegriffiges_Vorsignal,
            this.Device_DB_Zweibegriffiges_Gekoppeltes_Vorsignal,
            this.toolStripSeparator17,
            this.Device_DB_Formsperrsignal});
            this.dBFormToolStripMenuItem.Name = "dBFormToolStripMenuItem";
            resources.ApplyResources(this.dBFormToolStripMenuItem, "dBFormToolStripMenuItem");
            // 
            // Device_DB_Einflügeliges_Hauptsignal
            // 
            resources.ApplyResources(this.Device_DB_Einflügeliges_Hauptsignal, "Device_DB_Einflügeliges_Hauptsignal");
            this.Device_DB_Einflügeliges_Hauptsignal.Name = "Device_DB_Einflügeliges_Hauptsignal";
            // 
            // Device_DB_Zweiflügeliges_Hauptsignal
            // 
            resources.ApplyResources(this.Device_DB_Zweiflügeliges_Hauptsignal, "Device_DB_Zweiflügeliges_Hauptsignal");
            this.Device_DB_Zweiflügeliges_Hauptsignal.Name = "Device_DB_Zweiflügeliges_Hauptsignal";
            // 
            // Device_DB_Zweiflügelig_gekoppeltes_Hauptsignal
            // 
            resources.ApplyResources(this.Device_DB_Zweiflügelig_gekoppeltes_Hauptsignal, "Device_DB_Zweiflügelig_gekoppeltes_Hauptsignal");
            this.Device_DB_Zweiflügelig_gekoppeltes_Hauptsignal.Name = "Device_DB_Zweiflügelig_gekoppeltes_Hauptsignal";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // Device_DB_Zweibegriffiges_Vorsignal
            // 
            resources.ApplyResources(this.Device_DB_Zweibegriffiges_Vorsignal, "Device_DB_Zweibegriffiges_Vorsignal");
            this.Device_DB_Zweibegriffiges_Vorsignal.Name = "Device_DB_Zweibegriffiges_Vorsignal";
            // 
            // Device_DB_Dreibegriffiges_Vorsignal
            // 
            resources.ApplyResources(this.Device_DB_Dreibegriffiges_Vorsignal, "Device_DB_Dreibegriffiges_Vorsignal");
            this.Device_DB_Dreibegriffiges_Vorsignal.Name = "Device_DB_Dreibegriffiges_Vorsignal";
            // 
            // Device_DB_Zweibegriffiges_Gekoppeltes_Vorsignal
            // 
            resources.ApplyResources(this.Device_DB_Zweibegriffiges_Gekoppeltes_Vorsignal, "Device_DB_Zweibegriffiges_Gekoppeltes_Vorsignal");
            this.Device_DB_Zweibegriffiges_Gekoppeltes_Vorsignal.Name = "Device_DB_Zweibegriffiges_Gekoppeltes_Vorsignal";
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            resources.ApplyResources(this.toolStripSeparator17, "toolStripSeparator17");
            // 
            // Device_DB_Formsperrsignal
            // 
            resources.ApplyResources(this.Device_DB_Formsperrsignal, "Device_DB_Formsperrsignal");
            this.Device_DB_Formsperrsignal.Name = "Device_DB_Formsperrsignal";
            // 
            // dBSafetyToolStripMenuItem
            // 
            this.dBSafetyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Device_Bu0,
            this.Device_Bu100,
            this.Device_Warnblinker});
            this.dBSafetyToolStripMenuItem.Name = "dBSafetyToolStripMenuItem";
            resources.ApplyResources(this.dBSafetyToolStripMenuItem, "dBSafetyToolStripMenuItem");
            // 
            // Device_Bu0
            // 
            resources.ApplyResources(this.Device_Bu0, "Device_Bu0");
            this.Device_Bu0.Name = "Device_Bu0";
            // 
            // Device_Bu100
            // 
            resources.ApplyResources(this.Device_Bu100, "Device_Bu100");
            this.Device_Bu100.Name = "Device_Bu100";
            // 
            // Device_Warnblinker
            // 
            resources.ApplyResources(this.Device_Warnblinker, "Device_Warnblinker");
            this.Device_Warnblinker.Name = "Device_Warnblinker";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // uKSignalsToolStripMenuItem
            // 
            this.uKSignalsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Device_UK_2_Aspect_Distant,
            this.Device_UK_3_Aspect_Distant,
            this.toolStripSeparator11,
            this.Device_UK_2_Aspect,
            this.Device_UK_3_Aspect,
            this.Device_UK_4_Aspect,
            this.toolStripSeparator16,
            this.Device_UK_2_Aspect__Position,
            this.Device_UK_3_Aspect__Position,
            this.Device_UK_4_Aspect__Position,
            this.toolStripSeparator13,
            this.Device_UK_2_Aspect__Junction,
            this.Device_UK_3_Aspect__Junction,
            this.Device_UK_4_Aspect__Junction,
            this.toolStripSeparator12,
            this.Device_UK_2_Aspect__Position__Junction,
            this.Device_UK_3_Aspect__Position__Junction,
            this.Device_UK_4_Aspect__Position__Junction,
            this.toolStripSeparator10,
            this.Device_UK_Ground_Pos_old,
            this.Device_UK_Ground_Pos_new});
            this.uKSignalsToolStripMenuItem.Name = "uKSignalsToolStripMenuItem";
            resources.ApplyResources(this.uKSignalsToolStripMenuItem, "uKSignalsToolStripMenuItem");
            // 
            // Device_UK_2_Aspect_Distant
            // 
            resources.ApplyResources(this.Device_UK_2_Aspect_Distant, "Device_UK_2_Aspect_Distant");
            this.Device_UK_2_Aspect_Distant.Name = "Device_UK_2_Aspect_Distant";
            // 
            // Device_UK_3_Aspect_Distant
            // 
            resources.ApplyResources(this.Device_UK_3_Aspect_Distant, "Device_UK_3_Aspect_Distant");
            this.Device_UK_3_Aspect_Distant.Name = "Device_UK_3_Aspect_Distant";
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            resources.ApplyResources(this.toolStripSeparator11, "toolStripSeparator11");
            // 
            // Device_UK_2_Aspect
            // 
            resources.ApplyResources(this.Device_UK_2_Aspect, "Device_UK_2_Aspect");
            this.Device_UK_2_Aspect.Name = "Device_UK_2_Aspect";
            // 
            // Device_UK_3_Aspect
            // 
            resources.ApplyResources(this.Device_UK_3_Aspect, "Device_UK_3_Aspect");
            this.Device_UK_3_Aspect.Name = "Device_UK_3_Aspect";
            // 
            // Device_UK_4_Aspect
            // 
            resources.ApplyResources(this.Device_UK_4_Aspect, "Device_UK_4_Aspect");
            this.Device_UK_4_Aspect.Name = "Device_UK_4_Aspect";
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            resources.ApplyResources(this.toolStripSeparator16, "toolStripSeparator16");
            // 
            // Device_UK_2_Aspect__Position
            // 
            resources.ApplyResources(this.Device_UK_2_Aspect__Position, "Device_UK_2_Aspect__Position");
            this.Device_UK_2_Aspect__Position.Name = "Device_UK_2_Aspect__Position";
            // 
            // Device_UK_3_Aspect__Position
            // 
            resources.ApplyResources(this.Device_UK_3_Aspect__Position, "Device_UK_3_Aspect__Position");
            this.Device_UK_3_Aspect__Position.Name = "Device_UK_3_Aspect__Position";
            // 
            // Device_UK_4_Aspect__Position
            // 
            resources.ApplyResources(this.Device_UK_4_Aspect__Position, "Device_UK_4_Aspect__Position");
            this.Device_UK_4_Aspect__Position.Name = "Device_UK_4_Aspect__Position";
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            resources.ApplyResources(this.toolStripSeparator13, "toolStripSeparator13");
            // 
            // Device_UK_2_Aspect__Junction
            // 
            resources.ApplyResources(this.Device_UK_2_Aspect__Junction, "Device_UK_2_Aspect__Junction");
            this.Device_UK_2_Aspect__Junction.Name = "Device_UK_2_Aspect__Junction";
            // 
            // Device_UK_3_Aspect__Junction
            // 
            resources.ApplyResources(this.Device_UK_3_Aspect__Junction, "Device_UK_3_Aspect__Junction");
            this.Device_UK_3_Aspect__Junction.Name = "Device_UK_3_Aspect__Junction";
            // 
            // Device_UK_4_Aspect__Junction
            // 
            resources.ApplyResources(this.Device_UK_4_Aspect__Junction, "Device_UK_4_Aspect__Junction");
            this.Device_UK_4_Aspect__Junction.Name = "Device_UK_4_Aspect__Junction";
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            resources.ApplyResources(this.toolStripSeparator12, "toolStripSeparator12");
            // 
            // Device_UK_2_Aspect__Position__Junction
            // 
            resources.ApplyResources(this.Device_UK_2_Aspect__Position__Junction, "Device_UK_2_Aspect__Position__Junction");
            this.Device_UK_2_Aspect__Position__Junction.Name = "Device_UK_2_Aspect__Position__Junction";
            // 
            // Device_UK_3_Aspect__Position__Junction
            // 
            resources.ApplyResources(this.Device_UK_3_Aspect__Position__Junction, "Device_UK_3_Aspect__Position__Junction");
            this.Device_UK_3_Aspect__Position__Junction.Name = "Device_UK_3_Aspect__Position__Junction";
            // 
            // Device_UK_4_Aspect__Position__Junction
            // 
            resources.ApplyResources(this.Device_UK_4_Aspect__Position__Junction, "Device_UK_4_Aspect__Position__Junction");
            this.Device_UK_4_Aspect__Position__Junction.Name = "Device_UK_4_Aspect__Position__Junction";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            // 
            // Device_UK_Ground_Pos_old
            // 
            resources.ApplyResources(this.Device_UK_Ground_Pos_old, "Device_UK_Ground_Pos_old");
            this.Device_UK_Ground_Pos_old.Name = "Device_UK_Ground_Pos_old";
            // 
            // Device_UK_Ground_Pos_new
            // 
            resources.ApplyResources(this.Device_UK_Ground_Pos_new, "Device_UK_Ground_Pos_new");
            this.Device_UK_Ground_Pos_new.Name = "Device_UK_Ground_Pos_new";
            // 
            // uKSafetyToolStripMenuItem
            // 
            this.uKSafetyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.yetToComeToolStripMenuItem2});
            this.uKSafetyToolStripMenuItem.Name = "uKSafetyToolStripMenuItem";
            resources.ApplyResources(this.uKSafetyToolStripMenuItem, "uKSafetyToolStripMenuItem");
            // 
            // yetToComeToolStripMenuItem2
            // 
            this.yetToComeToolStripMenuItem2.Name = "yetToComeToolStripMenuItem2";
            resources.ApplyResources(this.yetToComeToolStripMenuItem2, "yetToComeToolStripMenuItem2");
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // sBBSignalsToolStripMenuItem
            // 
            this.sBBSignalsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sbb_L_Haupt_Vorsignale,
            this.sbb_L_Haupt_Zusatz,
            this.sbb_L_Kombisignale});
            this.sBBSignalsToolStripMenuItem.Name = "sBBSignalsToolStripMenuItem";
            resources.ApplyResources(this.sBBSignalsToolStripMenuItem, "sBBSignalsToolStripMenuItem");
            // 
            // sbb_L_Haupt_Vorsignale
            // 
            this.sbb_L_Haupt_Vorsignale.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Device_271_SBB_L_Hauptsign_6L_Vollbestückt,
            this.Device_273_SBB_L_Hauptsign_5L_FB6,
            this.Device_275_SBB_L_Hauptsign_5L_FB5,
            this.Device_277_SBB_L_Hauptsign_4L_FB3,
            this.Device_287_SBB_L_Hauptsign_3L_FB2_FB3,
            this.Device_279_SBB_L_Hauptsign_3L_FB2_FB3,
            this.Device_281_SBB_L_Hauptsign_2L_FB1,
            this.toolStripSeparator21,
            this.Device_283_SBB_L_Vorsignal_5L_Vollbestückt,
            this.Device_284_SBB_L_Vorsignal_4L_Standard,
            this.Device_285_SBB_L_Vorsignal_4L_Veraltet,
            this.Device_286_SBB_L_Vorsignal_3L_Perrondach});
            this.sbb_L_Haupt_Vorsignale.Name = "sbb_L_Haupt_Vorsignale";
            resources.ApplyResources(this.sbb_L_Haupt_Vorsignale, "sbb_L_Haupt_Vorsignale");
            // 
            // Device_271_SBB_L_Hauptsign_6L_Vollbestückt
            // 
            resources.ApplyResources(this.Device_271_SBB_L_Hauptsign_6L_Vollbestückt, "Device_271_SBB_L_Hauptsign_6L_Vollbestückt");
            this.Device_271_SBB_L_Hauptsign_6L_Vollbestückt.Name = "Device_271_SBB_L_Hauptsign_6L_Vollbestückt";
            // 
            // Device_273_SBB_L_Hauptsign_5L_FB6
            // 
            resources.ApplyResources(this.Device_273_SBB_L_Hauptsign_5L_FB6, "Device_273_SBB_L_Hauptsign_5L_FB6");
            this.Device_273_SBB_L_Hauptsign_5L_FB6.Name = "Device_273_SBB_L_Hauptsign_5L_FB6";
            // 
            // Device_275_SBB_L_Hauptsign_5L_FB5
            // 
            resources.ApplyResources(this.Device_275_SBB_L_Hauptsign_5L_FB5, "Device_275_SBB_L_Hauptsign_5L_FB5");
            this.Device_275_SBB_L_Hauptsign_5L_FB5.Name = "Device_275_SBB_L_Hauptsign_5L_FB5";
            // 
            // Device_277_SBB_L_Hauptsign_4L_FB3
            // 
            resources.ApplyResources(this.Device_277_SBB_L_Hauptsign_4L_FB3, "Device_277_SBB_L_Hauptsign_4L_FB3");
            this.Device_277_SBB_L_Hauptsign_4L_FB3.Name = "Device_277_SBB_L_Hauptsign_4L_FB3";
            // 
            // Device_287_SBB_L_Hauptsign_3L_FB2_FB3
            // 
            resources.ApplyResources(this.Device_287_SBB_L_Hauptsign_3L_FB2_FB3, "Device_287_SBB_L_Hauptsign_3L_FB2_FB3");
            this.Device_287_SBB_L_Hauptsign_3L_FB2_FB3.Name = "Device_287_SBB_L_Hauptsign_3L_FB2_FB3";
            // 
            // Device_279_SBB_L_Hauptsign_3L_FB2_FB3
            // 
            resources.ApplyResources(this.Device_279_SBB_L_Hauptsign_3L_FB2_FB3, "Device_279_SBB_L_Hauptsign_3L_FB2_FB3");
            this.Device_279_SBB_L_Hauptsign_3L_FB2_FB3.Name = "Device_279_SBB_L_Hauptsign_3L_FB2_FB3";
            // 
            // Device_281_SBB_L_Hauptsign_2L_FB1
            // 
            resources.ApplyResources(this.Device_281_SBB_L_Hauptsign_2L_FB1, "Device_281_SBB_L_Hauptsign_2L_FB1");
            this.Device_281_SBB_L_Hauptsign_2L_FB1.Name = "Device_281_SBB_L_Hauptsign_2L_FB1";
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            resources.ApplyResources(this.toolStripSeparator21, "toolStripSeparator21");
            // 
            // Device_283_SBB_L_Vorsignal_5L_Vollbestückt
            // 
            resources.ApplyResources(this.Device_283_SBB_L_Vorsignal_5L_Vollbestückt, "Device_283_SBB_L_Vorsignal_5L_Vollbestückt");
            this.Device_283_SBB_L_Vorsignal_5L_Vollbestückt.Name = "Device_283_SBB_L_Vorsignal_5L_Vollbestückt";
            // 
            // Device_284_SBB_L_Vorsignal_4L_Standard
            // 
            resources.ApplyResources(this.Device_284_SBB_L_Vorsignal_4L_Standard, "Device_284_SBB_L_Vorsignal_4L_Standard");
            this.Device_284_SBB_L_Vorsignal_4L_Standard.Name = "Device_284_SBB_L_Vorsignal_4L_Standard";
            // 
            // Device_285_SBB_L_Vorsignal_4L_Veraltet
            // 
            resources.ApplyResources(this.Device_285_SBB_L_Vorsignal_4L_Veraltet, "Device_285_SBB_L_Vorsignal_4L_Veraltet");
            this.Device_285_SBB_L_Vorsignal_4L_Veraltet.Name = "Device_285_SBB_L_Vorsignal_4L_Veraltet";
            // 
            // Device_286_SBB_L_Vorsignal_3L_Perrondach
            // 
            resources.ApplyResources(this.Device_286_SBB_L_Vorsignal_3L_Perrondach, "Device_286_SBB_L_Vorsignal_3L_Perrondach");
            this.Device_286_SBB_L_Vorsignal_3L_Perrondach.Name = "Device_286_SBB_L_Vorsignal_3L_Perrondach";
            // 
            // sbb_L_Haupt_Zusatz
            // 
            this.sbb_L_Haupt_Zusatz.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Device_272_SBB_L_Hauptsign_6L_Vollbestückt_Zusatz,
            this.Device_274_SBB_L_Hauptsign_5L_FB6_Zusatz,
            this.Device_276_SBB_L_Hauptsign_5L_FB5_Zusatz,
            this.Device_278_SBB_L_Hauptsign_4L_FB3_Zusatz,
            this.Device_288_SBB_L_Hauptsign_3L_FB2_FB3_Zusatz,
            this.Device_280_SBB_L_Hauptsign_3L_FB2_FB3_Zusatz,
            this.Device_282_SBB_L_Hauptsign_2L_FB1_Zusatz});
            this.sbb_L_Haupt_Zusatz.Name = "sbb_L_Haupt_Zusatz";
            resources.ApplyResources(this.sbb_L_Haupt_Zusatz, "sbb_L_Haupt_Zusatz");
            // 
            // Device_272_SBB_L_Hauptsign_6L_Vollbestückt_Zusatz
            // 
            resources.ApplyResources(this.Device_272_SBB_L_Hauptsign_6L_Vollbestückt_Zusatz, "Device_272_SBB_L_Hauptsign_6L_Vollbestückt_Zusatz");
            this.Device_272_SBB_L_Hauptsign_6L_Vollbestückt_Zusatz.Name = "Device_272_SBB_L_Hauptsign_6L_Vollbestückt_Zusatz";
            // 
            // Device_274_SBB_L_Hauptsign_5L_FB6_Zusatz
            // 
            resources.ApplyResources(this.Device_274_SBB_L_Hauptsign_5L_FB6_Zusatz, "Device_274_SBB_L_Hauptsign_5L_FB6_Zusatz");
            this.Device_274_SBB_L_Hauptsign_5L_FB6_Zusatz.Name = "Device_274_SBB_L_Hauptsign_5L_FB6_Zusatz";
            // 
            // Device_276_SBB_L_Hauptsign_5L_FB5_Zusatz
            // 
            resources.ApplyResources(this.Device_276_SBB_L_Hauptsign_5L_FB5_Zusatz, "Device_276_SBB_L_Hauptsign_5L_FB5_Zusatz");
            this.Device_276_SBB_L_Hauptsign_5L_FB5_Zusatz.Name = "Device_276_SBB_L_Hauptsign_5L_FB5_Zusatz";
            // 
            // Device_278_SBB_L_Hauptsign_4L_FB3_Zusatz
            // 
            resources.ApplyResources(this.Device_278_SBB_L_Hauptsign_4L_FB3_Zusatz, "Device_278_SBB_L_Hauptsign_4L_FB3_Zusatz");
            this.Device_278_SBB_L_Hauptsign_4L_FB3_Zusatz.Name = "Device_278_SBB_L_Hauptsign_4L_FB3_Zusatz";
            // 
            // Device_288_SBB_L_Hauptsign_3L_FB2_FB3_Zusatz
            // 
            resources.ApplyResources(this.Device_288_SBB_L_Hauptsign_3L_FB2_FB3_Zusatz, "Device_288_SBB_L_Hauptsign_3L_FB2_FB3_Zusatz");
            this.Device_288_SBB_L_Hauptsign_3L_FB2_FB3_Zusatz.Name = "Device_288_SBB_L_Hauptsign_3L_FB2_FB3_Zusatz";
            // 
            // Device_280_SBB_L_Hauptsign_3L_FB2_FB3_Zusatz
            // 
            resources.ApplyResources(this.Device_280_SBB_L_Hauptsign_3L_FB2_FB3_Zusatz, "Device_280_SBB_L_Hauptsign_3L_FB2_FB3_Zusatz");
            this.Device_280_SBB_L_Hauptsign_3L_FB2_FB3_Zusatz.Name = "Device_280_SBB_L_Hauptsign_3L_FB2_FB3_Zusatz";
            // 
            // Device_282_SBB_L_Hauptsign_2L_FB1_Zusatz
            // 
            resources.ApplyResources(this.Device_282_SBB_L_Hauptsign_2L_FB1_Zusatz, "Device_282_SBB_L_Hauptsign_2L_FB1_Zusatz");
            this.Device_282_SBB_L_Hauptsign_2L_FB1_Zusatz.Name = "Device_282_SBB_L_Hauptsign_2L_FB1_Zusatz";
            // 
            // sbb_L_Kombisignale
            // 
            this.sbb_L_Kombisignale.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Device_292_SBB_L_Kombi_Klein_8L_FB6,
            this.Device_289_SBB_L_Kombi_Klein_8L_FB2_FB3,
            this.Device_291_SBB_L_Kombi_Klein_8L_FB2_FB3,
            this.Device_290_SBB_L_Kombi_Klein_7L_FB2_FB3,
            this.Device_293_SBB_L_Kombi_Klein_7L_FB2_FB3,
            this.Device_299_SBB_L_Kombi_Klein_5L_FB2_FB3,
            this.Device_294_SBB_L_Kombi_Klein_5L_FB2_FB3,
            this.Device_295_SBB_L_Kombi_Klein_4L_FB1,
            this.toolStripSeparator22,
            this.Device_296_SBB_L_Kombi_Gross_7L_W,
            this.Device_297_SBB_L_Kombi_Gross_8L_FB5,
            this.Device_298_SBB_L_Kombi_Gross_8L_FB3});
            this.sbb_L_Kombisignale.Name = "sbb_L_Kombisignale";
            resources.ApplyResources(this.sbb_L_Kombisignale, "sbb_L_Kombisignale");
            // 
            // Device_292_SBB_L_Kombi_Klein_8L_FB6
            // 
            resources.ApplyResources(this.Device_292_SBB_L_Kombi_Klein_8L_FB6, "Device_292_SBB_L_Kombi_Klein_8L_FB6");
            this.Device_292_SBB_L_Kombi_Klein_8L_FB6.Name = "Device_292_SBB_L_Kombi_Klein_8L_FB6";
            // 
            // Device_289_SBB_L_Kombi_Klein_8L_FB2_FB3
            // 
            resources.ApplyResources(this.Device_289_SBB_L_Kombi_Klein_8L_FB2_FB3, "Device_289_SBB_L_Kombi_Klein_8L_FB2_FB3");
            this.Device_289_SBB_L_Kombi_Klein_8L_FB2_FB3.Name = "Device_289_SBB_L_Kombi_Klein_8L_FB2_FB3";
            // 
            // Device_291_SBB_L_Kombi_Klein_8L_FB2_FB3
            // 
            resources.ApplyResources(this.Device_291_SBB_L_Kombi_Klein_8L_FB2_FB3, "Device_291_SBB_L_Kombi_Klein_8L_FB2_FB3");
            this.Device_291_SBB_L_Kombi_Klein_8L_FB2_FB3.Name = "Device_291_SBB_L_Kombi_Klein_8L_FB2_FB3";
            // 
            // Device_290_SBB_L_Kombi_Klein_7L_FB2_FB3
            // 
            resources.ApplyResources(this.Device_290_SBB_L_Kombi_Klein_7L_FB2_FB3, "Device_290_SBB_L_Kombi_Klein_7L_FB2_FB3");
            this.Device_290_SBB_L_Kombi_Klein_7L_FB2_FB3.Name = "Device_290_SBB_L_Kombi_Klein_7L_FB2_FB3";
            // 
            // Device_293_SBB_L_Kombi_Klein_7L_FB2_FB3
            // 
            resources.ApplyResources(this.Device_293_SBB_L_Kombi_Klein_7L_FB2_FB3, "Device_293_SBB_L_Kombi_Klein_7L_FB2_FB3");
            this.Device_293_SBB_L_Kombi_Klein_7L_FB2_FB3.Name = "Device_293_SBB_L_Kombi_Klein_7L_FB2_FB3";
            // 
            // Device_299_SBB_L_Kombi_Klein_5L_FB2_FB3
            // 
            resources.ApplyResources(this.Device_299_SBB_L_Kombi_Klein_5L_FB2_FB3, "Device_299_SBB_L_Kombi_Klein_5L_FB2_FB3");
            this.Device_299_SBB_L_Kombi_Klein_5L_FB2_FB3.Name = "Device_299_SBB_L_Kombi_Klein_5L_FB2_FB3";
            // 
            // Device_294_SBB_L_Kombi_Klein_5L_FB2_FB3
            // 
            resources.ApplyResources(this.Device_294_SBB_L_Kombi_Klein_5L_FB2_FB3, "Device_294_SBB_L_Kombi_Klein_5L_FB2_FB3");
            this.Device_294_SBB_L_Kombi_Klein_5L_FB2_FB3.Name = "Device_294_SBB_L_Kombi_Klein_5L_FB2_FB3";
            // 
            // Device_295_SBB_L_Kombi_Klein_4L_FB1
            // 
            resources.ApplyResources(this.Device_295_SBB_L_Kombi_Klein_4L_FB1, "Device_295_SBB_L_Kombi_Klein_4L_FB1");
            this.Device_295_SBB_L_Kombi_Klein_4L_FB1.Name = "Device_295_SBB_L_Kombi_Klein_4L_FB1";
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            resources.ApplyResources(this.toolStripSeparator22, "toolStripSeparator22");
            // 
            // Device_296_SBB_L_Kombi_Gross_7L_W
            // 
            resources.ApplyResources(this.Device_296_SBB_L_Kombi_Gross_7L_W, "Device_296_SBB_L_Kombi_Gross_7L_W");
            this.Device_296_SBB_L_Kombi_Gross_7L_W.Name = "Device_296_SBB_L_Kombi_Gross_7L_W";
            // 
            // Device_297_SBB_L_Kombi_Gross_8L_FB5
            // 
            resources.ApplyResources(this.Device_297_SBB_L_Kombi_Gross_8L_FB5, "Device_297_SBB_L_Kombi_Gross_8L_FB5");
            this.Device_297_SBB_L_Kombi_Gross_8L_FB5.Name = "Device_297_SBB_L_Kombi_Gross_8L_FB5";
            // 
            // Device_298_SBB_L_Kombi_Gross_8L_FB3
            // 
            resources.ApplyResources(this.Device_298_SBB_L_Kombi_Gross_8L_FB3, "Device_298_SBB_L_Kombi_Gross_8L_FB3");
            this.Device_298_SBB_L_Kombi_Gross_8L_FB3.Name = "Device_298_SBB_L_Kombi_Gross_8L_FB3";
            // 
            // sBBZSignalsToolStripMenuItem
            // 
            this.sBBZSignalsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Device_261_SBB_Zwergsignal,
            this.Device_262_SBB_Zwergsignal_Abfahrt,
            this.toolStripSeparator19,
            this.Device_263_SBB_Mini_Hauptsignal_Zwerg,
            this.Device_264_SBB_Mini_Hauptsignal,
            this.toolStripSeparator20,
            this.Device_268_SBB_Hilfssign_L_Besetzt,
            this.Device_269_SBB_Bremsprobe_Abfahrt,
            this.Device_270_SBB_Abfahrt});
            this.sBBZSignalsToolStripMenuItem.Name = "sBBZSignalsToolStripMenuItem";
            resources.ApplyResources(this.sBBZSignalsToolStripMenuItem, "sBBZSignalsToolStripMenuItem");
            // 
            // Device_261_SBB_Zwergsignal
            // 
            resources.ApplyResources(this.Device_261_SBB_Zwergsignal, "Device_261_SBB_Zwergsignal");
            this.Device_261_SBB_Zwergsignal.Name = "Device_261_SBB_Zwergsignal";
            // 
            // Device_262_SBB_Zwergsignal_Abfahrt
            // 
            resources.ApplyResources(this.Device_262_SBB_Zwergsignal_Abfahrt, "Device_262_SBB_Zwergsignal_Abfahrt");
            this.Device_262_SBB_Zwergsignal_Abfahrt.Name = "Device_262_SBB_Zwergsignal_Abfahrt";
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            resources.ApplyResources(this.toolStripSeparator19, "toolStripSeparator19");
            // 
            // Device_263_SBB_Mini_Hauptsignal_Zwerg
            // 
            resources.ApplyResources(this.Device_263_SBB_Mini_Hauptsignal_Zwerg, "Device_263_SBB_Mini_Hauptsignal_Zwerg");
            this.Device_263_SBB_Mini_Hauptsignal_Zwerg.Name = "Device_263_SBB_Mini_Hauptsignal_Zwerg";
            // 
            // Device_264_SBB_Mini_Hauptsignal
            // 
            resources.ApplyResources(this.Device_264_SBB_Mini_Hauptsignal, "Device_264_SBB_Mini_Hauptsignal");
            this.Device_264_SBB_Mini_Hauptsignal.Name = "Device_264_SBB_Mini_Hauptsignal";
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            resources.ApplyResources(this.toolStripSeparator20, "toolStripSeparator20");
            // 
            // Device_268_SBB_Hilfssign_L_Besetzt
            // 
            resources.ApplyResources(this.Device_268_SBB_Hilfssign_L_Besetzt, "Device_268_SBB_Hilfssign_L_Besetzt");
            this.Device_268_SBB_Hilfssign_L_Besetzt.Name = "Device_268_SBB_Hilfssign_L_Besetzt";
            // 
            // Device_269_SBB_Bremsprobe_Abfahrt
            // 
            resources.ApplyResources(this.Device_269_SBB_Bremsprobe_Abfahrt, "Device_269_SBB_Bremsprobe_Abfahrt");
            this.Device_269_SBB_Bremsprobe_Abfahrt.Name = "Device_269_SBB_Bremsprobe_Abfahrt";
            // 
            // Device_270_SBB_Abfahrt
            // 
            resources.ApplyResources(this.Device_270_SBB_Abfahrt, "Device_270_SBB_Abfahrt");
            this.Device_270_SBB_Abfahrt.Name = "Device_270_SBB_Abfahrt";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // deviceID
            // 
            this.deviceID.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.switchDeviceBindingSource, "DeviceID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.deviceID, "deviceID");
            this.deviceID.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
            this.deviceID.Name = "deviceID";
            this.deviceID.Tag = "Update";
            this.deviceID.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.deviceID.ValueChanged += new System.EventHandler(this.deviceID_ValueChanged);
            // 
            // Device_DB_HV_Vorsignal_4
            // 
            resources.ApplyResources(this.Device_DB_HV_Vorsignal_4, "Device_DB_HV_Vorsignal_4");
            this.Device_DB_HV_Vorsignal_4.Name = "Device_DB_HV_Vorsignal_4";
            // 
            // aspectsGroupBox
            // 
            resources.ApplyResources(this.aspectsGroupBox, "aspectsGroupBox");
            this.aspectsGroupBox.Name = "aspectsGroupBox";
            this.aspectsGroupBox.TabStop = false;
            // 
            // MergeButton
            // 
            resources.ApplyResources(this.MergeButton, "MergeButton");
            this.MergeButton.FlatAppearance.BorderSize = 0;
            this.MergeButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
            this.MergeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(241)))), ((int)(((byte)(251)))));
            this.MergeButton.ForeColor = System.Drawing.Color.Black;
            this.MergeButton.Name = "MergeButton";
            this.TheTooltip.SetToolTip(this.MergeButton, resources.GetString("MergeButton.ToolTip"));
            this.MergeButton.UseVisualStyleBackColor = true;
            this.MergeButton.Click += new System.EventHandler(this.MergeButton_Click);
            // 
            // CutButton
            // 
            resources.ApplyResources(this.CutButton, "CutButton");
            this.CutButton.FlatAppearance.BorderSize = 0;
            this.CutButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
            this.CutButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(241)))), ((int)(((byte)(251)))));
            this.CutButton.ForeColor = System.Drawing.Color.Black;
            this.CutButton.Name = "CutButton";
            this.TheTooltip.SetToolTip(this.CutButton, resources.GetString("CutButton.ToolTip"));
            this.CutButton.UseVisualStyleBackColor = true;
            this.CutButton.Click += new System.EventHandler(this.CutButton_Click);
            // 
            // CopyButton
            // 
            resources.ApplyResources(this.CopyButton, "CopyButton");
            this.CopyButton.FlatAppearance.BorderSize = 0;
            this.CopyButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
            this.CopyButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(241)))), ((int)(((byte)(251)))));
            this.CopyButton.ForeColor = System.Drawing.Color.Black;
            this.CopyButton.Name = "CopyButton";
            this.TheTooltip.SetToolTip(this.CopyButton, resources.GetString("CopyButton.ToolTip"));
            this.CopyButton.UseVisualStyleBackColor = true;
            this.CopyButton.Click += new System.EventHandler(this.CopyButton_Click);
            // 
            // PasteButton
            // 
            resources.ApplyResources(this.PasteButton, "PasteButton");
            this.PasteButton.FlatAppearance.BorderSize = 0;
            this.PasteButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
            this.PasteButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(241)))), ((int)(((byte)(251)))));
            this.PasteButton.ForeColor = System.Drawing.Color.Black;
            this.PasteButton.Name = "PasteButton";
            this.TheTooltip.SetToolTip(this.PasteButton, resources.GetString("PasteButton.ToolTip"));
            this.PasteButton.UseVisualStyleBackColor = true;
            this.PasteButton.Click += new System.EventHandler(this.PasteButton_Click);
            // 
            // offLabel
            // 
            resources.ApplyResources(this.offLabel, "offLabel");
            this.offLabel.Name = "offLabel";
            // 
            // ImageToolTip
            // 
            this.ImageToolTip.OwnerDraw = true;
            this.ImageToolTip.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.ImageToolTip_Draw);
            this.ImageToolTip.Popup += new System.Windows.Forms.PopupEventHandler(this.ImageToolTip_Popup);
            // 
            // snapshotButton
            // 
            resources.ApplyResources(this.snapshotButton, "snapshotButton");
            this.snapshotButton.FlatAppearance.BorderSize = 0;
            this.snapshotButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
            this.snapshotButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(241)))), ((int)(((byte)(251)))));
            this.snapshotButton.ForeColor = System.Drawing.Color.Black;
            this.snapshotButton.Name = "snapshotButton";
            this.TheTooltip.SetToolTip(this.snapshotButton, resources.GetString("snapshotButton.ToolTip"));
            this.ImageToolTip.SetToolTip(this.snapshotButton, resources.GetString("snapshotButton.ToolTip1"));
            this.snapshotButton.UseVisualStyleBackColor = true;
            this.snapshotButton.Click += new System.EventHandler(this.snapshotButton_Click);
            // 
            // saveImageFileDialog
            // 
            resources.ApplyResources(this.saveImageFileDialog, "saveImageFileDialog");
            this.saveImageFileDialog.RestoreDirectory = true;
            // 
            // Device_Props
            // 
            resources.ApplyResources(this, "$this");
            this.ContextMenuStrip = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "Device_Props";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Controls.SetChildIndex(this.Content_Panel, 0);
            this.Controls.SetChildIndex(this.Button_Panel, 0);
            this.MainGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).EndInit();
            this.Button_Panel.ResumeLayout(false);
            this.Button_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Property_Image)).EndInit();
            this.Content_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.firstAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchDeviceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPanelConfigBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aspectsBindingSource)).EndInit();
            this.imageCellContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aspectsGrid)).EndInit();
            this.attributeContextMenuStrip.ResumeLayout(false);
            this.rowContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.addresses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attributesBindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.darkAspectsContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BlinksPerMinute)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.definitionContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deviceID)).EndInit();
            this.ResumeLayout(false);
        }
	}
}
