namespace SolriRo.YD8116.Resources {
    internal partial class Resources {

        internal static System.Drawing.Bitmap DB_221__33_G {
            get {
                object obj = ResourceManager.GetObject("DB_221__33_G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__36_A {
            get {
                object obj = ResourceManager.GetObject("DB_221__36_A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__36_A_1 {
            get {
                object obj = ResourceManager.GetObject("DB_221__36_A_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__36_A_2 {
            get {
                object obj = ResourceManager.GetObject("DB_221__36_A_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__36_B {
            get {
                object obj = ResourceManager.GetObject("DB_221__36_B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__36_B_1 {
            get {
                object obj = ResourceManager.GetObject("DB_221__36_B_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__36_B_2 {
            get {
                object obj = ResourceManager.GetObject("DB_221__36_B_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__36_E {
            get {
                object obj = ResourceManager.GetObject("DB_221__36_E", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__36_E_1 {
            get {
                object obj = ResourceManager.GetObject("DB_221__36_E_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__36_E_2 {
            get {
                object obj = ResourceManager.GetObject("DB_221__36_E_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__36_G {
            get {
                object obj = ResourceManager.GetObject("DB_221__36_G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__36_G_1 {
            get {
                object obj = ResourceManager.GetObject("DB_221__36_G_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__36_G_2 {
            get {
                object obj = ResourceManager.GetObject("DB_221__36_G_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__42_A {
            get {
                object obj = ResourceManager.GetObject("DB_221__42_A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__42_A_1 {
            get {
                object obj = ResourceManager.GetObject("DB_221__42_A_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__42_A_2 {
            get {
                object obj = ResourceManager.GetObject("DB_221__42_A_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__42_B {
            get {
                object obj = ResourceManager.GetObject("DB_221__42_B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__42_B_1 {
            get {
                object obj = ResourceManager.GetObject("DB_221__42_B_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__42_B_2 {
            get {
                object obj = ResourceManager.GetObject("DB_221__42_B_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__48_A {
            get {
                object obj = ResourceManager.GetObject("DB_221__48_A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__48_B {
            get {
                object obj = ResourceManager.GetObject("DB_221__48_B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__48_E {
            get {
                object obj = ResourceManager.GetObject("DB_221__48_E", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__48_G {
            get {
                object obj = ResourceManager.GetObject("DB_221__48_G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__65_A {
            get {
                object obj = ResourceManager.GetObject("DB_221__65_A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__65_B {
            get {
                object obj = ResourceManager.GetObject("DB_221__65_B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__65_D {
            get {
                object obj = ResourceManager.GetObject("DB_221__65_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__65_E {
            get {
                object obj = ResourceManager.GetObject("DB_221__65_E", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__65_G {
            get {
                object obj = ResourceManager.GetObject("DB_221__65_G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__67_A {
            get {
                object obj = ResourceManager.GetObject("DB_221__67_A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__67_B {
            get {
                object obj = ResourceManager.GetObject("DB_221__67_B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__67_D {
            get {
                object obj = ResourceManager.GetObject("DB_221__67_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__69_A {
            get {
                object obj = ResourceManager.GetObject("DB_221__69_A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__69_A_1 {
            get {
                object obj = ResourceManager.GetObject("DB_221__69_A_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__69_A_2 {
            get {
                object obj = ResourceManager.GetObject("DB_221__69_A_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__69_B {
            get {
                object obj = ResourceManager.GetObject("DB_221__69_B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__69_B_1 {
            get {
                object obj = ResourceManager.GetObject("DB_221__69_B_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__69_B_2 {
            get {
                object obj = ResourceManager.GetObject("DB_221__69_B_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__69_D {
            get {
                object obj = ResourceManager.GetObject("DB_221__69_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__69_D_1 {
            get {
                object obj = ResourceManager.GetObject("DB_221__69_D_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__69_D_2 {
            get {
                object obj = ResourceManager.GetObject("DB_221__69_D_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__69_E {
            get {
                object obj = ResourceManager.GetObject("DB_221__69_E", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__69_E_1 {
            get {
                object obj = ResourceManager.GetObject("DB_221__69_E_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__69_E_2 {
            get {
                object obj = ResourceManager.GetObject("DB_221__69_E_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__69_G {
            get {
                object obj = ResourceManager.GetObject("DB_221__69_G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__69_G_1 {
            get {
                object obj = ResourceManager.GetObject("DB_221__69_G_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DB_221__69_G_2 {
            get {
                object obj = ResourceManager.GetObject("DB_221__69_G_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Device_261_SBB_Zwergsignal {
            get {
                return ResourceManager.GetString("Device_261_SBB_Zwergsignal", resourceCulture);
            }
        }
        
        internal static string Device_262_SBB_Zwergsignal_Abfahrt {
            get {
                return ResourceManager.GetString("Device_262_SBB_Zwergsignal_Abfahrt", resourceCulture);
            }
        }
        
        internal static string Device_263_SBB_Mini_Hauptsignal_Zwerg {
            get {
                return ResourceManager.GetString("Device_263_SBB_Mini_Hauptsignal_Zwerg", resourceCulture);
            }
        }
        
        internal static string Device_264_SBB_Mini_Hauptsignal {
            get {
                return ResourceManager.GetString("Device_264_SBB_Mini_Hauptsignal", resourceCulture);
            }
        }
        
        internal static string Device_268_SBB_Hilfssign_L_Besetzt {
            get {
                return ResourceManager.GetString("Device_268_SBB_Hilfssign_L_Besetzt", resourceCulture);
            }
        }
        
        internal static string Device_269_SBB_Bremsprobe_Abfahrt {
            get {
                return ResourceManager.GetString("Device_269_SBB_Bremsprobe_Abfahrt", resourceCulture);
            }
        }
        
        internal static string Device_270_SBB_Abfahrt {
            get {
                return ResourceManager.GetString("Device_270_SBB_Abfahrt", resourceCulture);
            }
        }
        
        internal static string Device_271_SBB_L_Hauptsign_6L_Vollbestückt {
            get {
                return ResourceManager.GetString("Device_271_SBB_L_Hauptsign_6L_Vollbestückt", resourceCulture);
            }
        }
        
        internal static string Device_272_SBB_L_Hauptsign_6L_Vollbestückt_Zusatz {
            get {
                return ResourceManager.GetString("Device_272_SBB_L_Hauptsign_6L_Vollbestückt_Zusatz", resourceCulture);
            }
        }
        
        internal static string Device_273_SBB_L_Hauptsign_5L_FB6 {
            get {
                return ResourceManager.GetString("Device_273_SBB_L_Hauptsign_5L_FB6", resourceCulture);
            }
        }
        
        internal static string Device_274_SBB_L_Hauptsign_5L_FB6_Zusatz {
            get {
                return ResourceManager.GetString("Device_274_SBB_L_Hauptsign_5L_FB6_Zusatz", resourceCulture);
            }
        }
        
        internal static string Device_275_SBB_L_Hauptsign_5L_FB5 {
            get {
                return ResourceManager.GetString("Device_275_SBB_L_Hauptsign_5L_FB5", resourceCulture);
            }
        }
        
        internal static string Device_276_SBB_L_Hauptsign_5L_FB5_Zusatz {
            get {
                return ResourceManager.GetString("Device_276_SBB_L_Hauptsign_5L_FB5_Zusatz", resourceCulture);
            }
        }
        
        internal static string Device_277_SBB_L_Hauptsign_4L_FB3 {
            get {
                return ResourceManager.GetString("Device_277_SBB_L_Hauptsign_4L_FB3", resourceCulture);
            }
        }
        
        internal static string Device_278_SBB_L_Hauptsign_4L_FB3_Zusatz {
            get {
                return ResourceManager.GetString("Device_278_SBB_L_Hauptsign_4L_FB3_Zusatz", resourceCulture);
            }
        }
        
        internal static string Device_279_SBB_L_Hauptsign_3L_FB2_FB3 {
            get {
                return ResourceManager.GetString("Device_279_SBB_L_Hauptsign_3L_FB2_FB3", resourceCulture);
            }
        }
        
        internal static string Device_280_SBB_L_Hauptsign_3L_FB2_FB3_Zusatz {
            get {
                return ResourceManager.GetString("Device_280_SBB_L_Hauptsign_3L_FB2_FB3_Zusatz", resourceCulture);
            }
        }
        
        internal static string Device_281_SBB_L_Hauptsign_2L_FB1 {
            get {
                return ResourceManager.GetString("Device_281_SBB_L_Hauptsign_2L_FB1", resourceCulture);
            }
        }
        
        internal static string Device_282_SBB_L_Hauptsign_2L_FB1_Zusatz {
            get {
                return ResourceManager.GetString("Device_282_SBB_L_Hauptsign_2L_FB1_Zusatz", resourceCulture);
            }
        }
        
        internal static string Device_283_SBB_L_Vorsignal_5L_Vollbestückt {
            get {
                return ResourceManager.GetString("Device_283_SBB_L_Vorsignal_5L_Vollbestückt", resourceCulture);
            }
        }
        
        internal static string Device_284_SBB_L_Vorsignal_4L_Standard {
            get {
                return ResourceManager.GetString("Device_284_SBB_L_Vorsignal_4L_Standard", resourceCulture);
            }
        }
        
        internal static string Device_285_SBB_L_Vorsignal_4L_Veraltet {
            get {
                return ResourceManager.GetString("Device_285_SBB_L_Vorsignal_4L_Veraltet", resourceCulture);
            }
        }
        
        internal static string Device_286_SBB_L_Vorsignal_3L_Perrondach {
            get {
                return ResourceManager.GetString("Device_286_SBB_L_Vorsignal_3L_Perrondach", resourceCulture);
            }
        }
        
        internal static string Device_287_SBB_L_Hauptsign_3L_FB2_FB3 {
            get {
                return ResourceManager.GetString("Device_287_SBB_L_Hauptsign_3L_FB2_FB3", resourceCulture);
            }
        }
        
        internal static string Device_288_SBB_L_Hauptsign_3L_FB2_FB3_Zusatz {
            get {
                return ResourceManager.GetString("Device_288_SBB_L_Hauptsign_3L_FB2_FB3_Zusatz", resourceCulture);
            }
        }
        
        internal static string Device_289_SBB_L_Kombi_Klein_8L_FB2_FB3 {
            get {
                return ResourceManager.GetString("Device_289_SBB_L_Kombi_Klein_8L_FB2_FB3", resourceCulture);
            }
        }
        
        internal static string Device_290_SBB_L_Kombi_Klein_7L_FB2_FB3 {
            get {
                return ResourceManager.GetString("Device_290_SBB_L_Kombi_Klein_7L_FB2_FB3", resourceCulture);
            }
        }
        
        internal static string Device_291_SBB_L_Kombi_Klein_8L_FB2_FB3 {
            get {
                return ResourceManager.GetString("Device_291_SBB_L_Kombi_Klein_8L_FB2_FB3", resourceCulture);
            }
        }
        
        internal static string Device_292_SBB_L_Kombi_Klein_8L_FB6 {
            get {
                return ResourceManager.GetString("Device_292_SBB_L_Kombi_Klein_8L_FB6", resourceCulture);
            }
        }
        
        internal static string Device_293_SBB_L_Kombi_Klein_7L_FB2_FB3 {
            get {
                return ResourceManager.GetString("Device_293_SBB_L_Kombi_Klein_7L_FB2_FB3", resourceCulture);
            }
        }
        
        internal static string Device_294_SBB_L_Kombi_Klein_5L_FB2_FB3 {
            get {
                return ResourceManager.GetString("Device_294_SBB_L_Kombi_Klein_5L_FB2_FB3", resourceCulture);
            }
        }
        
        internal static string Device_295_SBB_L_Kombi_Klein_4L_FB1 {
            get {
                return ResourceManager.GetString("Device_295_SBB_L_Kombi_Klein_4L_FB1", resourceCulture);
            }
        }
        
        internal static string Device_296_SBB_L_Kombi_Gross_7L_W {
            get {
                return ResourceManager.GetString("Device_296_SBB_L_Kombi_Gross_7L_W", resourceCulture);
            }
        }
        
        internal static string Device_297_SBB_L_Kombi_Gross_8L_FB5 {
            get {
                return ResourceManager.GetString("Device_297_SBB_L_Kombi_Gross_8L_FB5", resourceCulture);
            }
        }
        
        internal static string Device_298_SBB_L_Kombi_Gross_8L_FB3 {
            get {
                return ResourceManager.GetString("Device_298_SBB_L_Kombi_Gross_8L_FB3", resourceCulture);
            }
        }
        
        internal static string Device_299_SBB_L_Kombi_Klein_5L_FB2_FB3 {
            get {
                return ResourceManager.GetString("Device_299_SBB_L_Kombi_Klein_5L_FB2_FB3", resourceCulture);
            }
        }
        
        internal static string Device_Bu0 {
            get {
                return ResourceManager.GetString("Device_Bu0", resourceCulture);
            }
        }
        
        internal static string Device_Bu100 {
            get {
                return ResourceManager.GetString("Device_Bu100", resourceCulture);
            }
        }
        
        internal static string Device_DB_Dreibegriffiges_Vorsignal {
            get {
                return ResourceManager.GetString("Device_DB_Dreibegriffiges_Vorsignal", resourceCulture);
            }
        }
        
        internal static string Device_DB_Einflügeliges_Hauptsignal {
            get {
                return ResourceManager.GetString("Device_DB_Einflügeliges_Hauptsignal", resourceCulture);
            }
        }
        
        internal static string Device_DB_Formsperrsignal {
            get {
                return ResourceManager.GetString("Device_DB_Formsperrsignal", resourceCulture);
            }
        }
        
        internal static string Device_DB_HV_Ausfahrsignal {
            get {
                return ResourceManager.GetString("Device_DB_HV_Ausfahrsignal", resourceCulture);
            }
        }
        
        internal static string Device_DB_HV_Ausfahrsignal___Zs2___Zs3 {
            get {
                return ResourceManager.GetString("Device_DB_HV_Ausfahrsignal___Zs2___Zs3", resourceCulture);
            }
        }
        
        internal static string Device_DB_HV_Ausfahrsignal_5_out {
            get {
                return ResourceManager.GetString("Device_DB_HV_Ausfahrsignal_5_out", resourceCulture);
            }
        }
        
        internal static string Device_DB_HV_Block___Zs1 {
            get {
                return ResourceManager.GetString("Device_DB_HV_Block___Zs1", resourceCulture);
            }
        }
        
        internal static string Device_DB_HV_Einfahr___Zs1 {
            get {
                return ResourceManager.GetString("Device_DB_HV_Einfahr___Zs1", resourceCulture);
            }
        }
        
        internal static string Device_DB_HV_Haupt___Sperr {
            get {
                return ResourceManager.GetString("Device_DB_HV_Haupt___Sperr", resourceCulture);
            }
        }
        
        internal static string Device_DB_HV_Haupt___Zs2___Zs3 {
            get {
                return ResourceManager.GetString("Device_DB_HV_Haupt___Zs2___Zs3", resourceCulture);
            }
        }
        
        internal static string Device_DB_HV_Vorsignal___Zs3v {
            get {
                return ResourceManager.GetString("Device_DB_HV_Vorsignal___Zs3v", resourceCulture);
            }
        }
        
        internal static string Device_DB_HV_Vorsignal_2 {
            get {
                return ResourceManager.GetString("Device_DB_HV_Vorsignal_2", resourceCulture);
            }
        }
        
        internal static string Device_DB_HV_Vorsignal_2_2 {
            get {
                return ResourceManager.GetString("Device_DB_HV_Vorsignal_2_2", resourceCulture);
            }
        }
        
        internal static string Device_DB_HV_Vorsignal_DV301 {
            get {
                return ResourceManager.GetString("Device_DB_HV_Vorsignal_DV301", resourceCulture);
            }
        }
        
        internal static string Device_DB_HV_Vorsignalwiederholer_2_3 {
            get {
                return ResourceManager.GetString("Device_DB_HV_Vorsignalwiederholer_2_3", resourceCulture);
            }
        }
        
        internal static string Device_DB_HV_Vorsignalwiederholer_3 {
            get {
                return ResourceManager.GetString("Device_DB_HV_Vorsignalwiederholer_3", resourceCulture);
            }
        }
        
        internal static string Device_DB_Ks_Hp {
            get {
                return ResourceManager.GetString("Device_DB_Ks_Hp", resourceCulture);
            }
        }
        
        internal static string Device_DB_Ks_Hp_Esig {
            get {
                return ResourceManager.GetString("Device_DB_Ks_Hp_Esig", resourceCulture);
            }
        }
        
        internal static string Device_DB_Ks_Hp_Esig_Zs3 {
            get {
                return ResourceManager.GetString("Device_DB_Ks_Hp_Esig_Zs3", resourceCulture);
            }
        }
        
        internal static string Device_DB_Ks_Hp_Zs3 {
            get {
                return ResourceManager.GetString("Device_DB_Ks_Hp_Zs3", resourceCulture);
            }
        }
        
        internal static string Device_DB_Ks_Ma {
            get {
                return ResourceManager.GetString("Device_DB_Ks_Ma", resourceCulture);
            }
        }
        
        internal static string Device_DB_Ks_Ma_Esig {
            get {
                return ResourceManager.GetString("Device_DB_Ks_Ma_Esig", resourceCulture);
            }
        }
        
        internal static string Device_DB_Ks_Ma_Esig_Zs3 {
            get {
                return ResourceManager.GetString("Device_DB_Ks_Ma_Esig_Zs3", resourceCulture);
            }
        }
        
        internal static string Device_DB_Ks_Ma_Esig_Zs3_Zs3v {
            get {
                return ResourceManager.GetString("Device_DB_Ks_Ma_Esig_Zs3_Zs3v", resourceCulture);
            }
        }
        
        internal static string Device_DB_Ks_Ma_Esig_Zs3v {
            get {
                return ResourceManager.GetString("Device_DB_Ks_Ma_Esig_Zs3v", resourceCulture);
            }
        }
        
        internal static string Device_DB_Ks_Ma_Zs3 {
            get {
                return ResourceManager.GetString("Device_DB_Ks_Ma_Zs3", resourceCulture);
            }
        }
        
        internal static string Device_DB_Ks_Ma_Zs3_Zs3v {
            get {
                return ResourceManager.GetString("Device_DB_Ks_Ma_Zs3_Zs3v", resourceCulture);
            }
        }
        
        internal static string Device_DB_Ks_Ma_Zs3v {
            get {
                return ResourceManager.GetString("Device_DB_Ks_Ma_Zs3v", resourceCulture);
            }
        }
        
        internal static string Device_DB_Ks_Vr {
            get {
                return ResourceManager.GetString("Device_DB_Ks_Vr", resourceCulture);
            }
        }
        
        internal static string Device_DB_Ks_Vr_Vwh {
            get {
                return ResourceManager.GetString("Device_DB_Ks_Vr_Vwh", resourceCulture);
            }
        }
        
        internal static string Device_DB_Ks_Vr_Zs3__3_ {
            get {
                return ResourceManager.GetString("Device_DB_Ks_Vr_Zs3__3_", resourceCulture);
            }
        }
        
        internal static string Device_DB_Ks_Vr_Zs3__9_ {
            get {
                return ResourceManager.GetString("Device_DB_Ks_Vr_Zs3__9_", resourceCulture);
            }
        }
        
        internal static string Device_DB_Lichtsperrsignal {
            get {
                return ResourceManager.GetString("Device_DB_Lichtsperrsignal", resourceCulture);
            }
        }
        
        internal static string Device_DB_Zweibegriffiges_Gekoppeltes_Vorsignal {
            get {
                return ResourceManager.GetString("Device_DB_Zweibegriffiges_Gekoppeltes_Vorsignal", resourceCulture);
            }
        }
        
        internal static string Device_DB_Zweibegriffiges_Vorsignal {
            get {
                return ResourceManager.GetString("Device_DB_Zweibegriffiges_Vorsignal", resourceCulture);
            }
        }
        
        internal static string Device_DB_Zweiflügelig_gekoppeltes_Hauptsignal {
            get {
                return ResourceManager.GetString("Device_DB_Zweiflügelig_gekoppeltes_Hauptsignal", resourceCulture);
            }
        }
        
        internal static string Device_DB_Zweiflügeliges_Hauptsignal {
            get {
                return ResourceManager.GetString("Device_DB_Zweiflügeliges_Hauptsignal", resourceCulture);
            }
        }
        
        internal static string Device_DR_Hl_EZMG_Hp {
            get {
                return ResourceManager.GetString("Device_DR_Hl_EZMG_Hp", resourceCulture);
            }
        }
        
        internal static string Device_DR_Hl_EZMG_Hp_Sh1 {
            get {
                return ResourceManager.GetString("Device_DR_Hl_EZMG_Hp_Sh1", resourceCulture);
            }
        }
        
        internal static string Device_DR_Hl_EZMG_Vr {
            get {
                return ResourceManager.GetString("Device_DR_Hl_EZMG_Vr", resourceCulture);
            }
        }
        
        internal static string Device_DR_Hl_Hp_Klein_Z21app {
            get {
                return ResourceManager.GetString("Device_DR_Hl_Hp_Klein_Z21app", resourceCulture);
            }
        }
        
        internal static string Device_DR_Hl_Ma_Basic {
            get {
                return ResourceManager.GetString("Device_DR_Hl_Ma_Basic", resourceCulture);
            }
        }
        
        internal static string Device_DR_Hl_Ma_Ls {
            get {
                return ResourceManager.GetString("Device_DR_Hl_Ma_Ls", resourceCulture);
            }
        }
        
        internal static string Device_DR_Hl_Ma_Sh1 {
            get {
                return ResourceManager.GetString("Device_DR_Hl_Ma_Sh1", resourceCulture);
            }
        }
        
        internal static string Device_DR_Hl_Ma_Zs1 {
            get {
                return ResourceManager.GetString("Device_DR_Hl_Ma_Zs1", resourceCulture);
            }
        }
        
        internal static string Device_DR_Hl_Vr {
            get {
                return ResourceManager.GetString("Device_DR_Hl_Vr", resourceCulture);
            }
        }
        
        internal static string Device_Dwergsein {
            get {
                return ResourceManager.GetString("Device_Dwergsein", resourceCulture);
            }
        }
        
        internal static string Device_NS_Ahob {
            get {
                return ResourceManager.GetString("Device_NS_Ahob", resourceCulture);
            }
        }
        
        internal static string Device_NS_Aki {
            get {
                return ResourceManager.GetString("Device_NS_Aki", resourceCulture);
            }
        }
        
        internal static string Device_NS_Hoofdsein___Cijfer_3_Lichts {
            get {
                return ResourceManager.GetString("Device_NS_Hoofdsein___Cijfer_3_Lichts", resourceCulture);
            }
        }
        
        internal static string Device_NS_Hoofdsein_3_Lichts {
            get {
                return ResourceManager.GetString("Device_NS_Hoofdsein_3_Lichts", resourceCulture);
            }
        }
        
        internal static string Device_NS_Voorsein___Cijfer_2_Lichts {
            get {
                return ResourceManager.GetString("Device_NS_Voorsein___Cijfer_2_Lichts", resourceCulture);
            }
        }
        
        internal static string Device_NS_Voorsein_2_Lichts {
            get {
                return ResourceManager.GetString("Device_NS_Voorsein_2_Lichts", resourceCulture);
            }
        }
        
        internal static string Device_NS_Wubo {
            get {
                return ResourceManager.GetString("Device_NS_Wubo", resourceCulture);
            }
        }
        
        internal static string Device_Simple_Off___On {
            get {
                return ResourceManager.GetString("Device_Simple_Off___On", resourceCulture);
            }
        }
        
        internal static string Device_Simple_Red___Green {
            get {
                return ResourceManager.GetString("Device_Simple_Red___Green", resourceCulture);
            }
        }
        
        internal static string Device_Turnout_Left {
            get {
                return ResourceManager.GetString("Device_Turnout_Left", resourceCulture);
            }
        }
        
        internal static string Device_Turnout_Right {
            get {
                return ResourceManager.GetString("Device_Turnout_Right", resourceCulture);
            }
        }
        
        internal static string Device_UK_2_Aspect {
            get {
                return ResourceManager.GetString("Device_UK_2_Aspect", resourceCulture);
            }
        }
        
        internal static string Device_UK_2_Aspect__Junction {
            get {
                return ResourceManager.GetString("Device_UK_2_Aspect__Junction", resourceCulture);
            }
        }
        
        internal static string Device_UK_2_Aspect__Position {
            get {
                return ResourceManager.GetString("Device_UK_2_Aspect__Position", resourceCulture);
            }
        }
        
        internal static string Device_UK_2_Aspect__Position__Junction {
            get {
                return ResourceManager.GetString("Device_UK_2_Aspect__Position__Junction", resourceCulture);
            }
        }
        
        internal static string Device_UK_2_Aspect_Distant {
            get {
                return ResourceManager.GetString("Device_UK_2_Aspect_Distant", resourceCulture);
            }
        }
        
        internal static string Device_UK_3_Aspect {
            get {
                return ResourceManager.GetString("Device_UK_3_Aspect", resourceCulture);
            }
        }
        
        internal static string Device_UK_3_Aspect__Junction {
            get {
                return ResourceManager.GetString("Device_UK_3_Aspect__Junction", resourceCulture);
            }
        }
        
        internal static string Device_UK_3_Aspect__Position {
            get {
                return ResourceManager.GetString("Device_UK_3_Aspect__Position", resourceCulture);
            }
        }
        
        internal static string Device_UK_3_Aspect__Position__Junction {
            get {
                return ResourceManager.GetString("Device_UK_3_Aspect__Position__Junction", resourceCulture);
            }
        }
        
        internal static string Device_UK_3_Aspect_Distant {
            get {
                return ResourceManager.GetString("Device_UK_3_Aspect_Distant", resourceCulture);
            }
        }
        
        internal static string Device_UK_4_Aspect {
            get {
                return ResourceManager.GetString("Device_UK_4_Aspect", resourceCulture);
            }
        }
        
        internal static string Device_UK_4_Aspect__Junction {
            get {
                return ResourceManager.GetString("Device_UK_4_Aspect__Junction", resourceCulture);
            }
        }
        
        internal static string Device_UK_4_Aspect__Position {
            get {
                return ResourceManager.GetString("Device_UK_4_Aspect__Position", resourceCulture);
            }
        }
        
        internal static string Device_UK_4_Aspect__Position__Junction {
            get {
                return ResourceManager.GetString("Device_UK_4_Aspect__Position__Junction", resourceCulture);
            }
        }
        
        internal static string Device_UK_Ground_Pos_new {
            get {
                return ResourceManager.GetString("Device_UK_Ground_Pos_new", resourceCulture);
            }
        }
    }
}
