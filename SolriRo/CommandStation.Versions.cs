namespace SolriRo
{
    /// <summary>
    /// The members only the classes of other module versions use (compiled into the program,
    /// never opened): their models, saved with the rest, and their events, which the YD8248
    /// never raises.
    /// </summary>
    public partial class CommandStation
    {
        public delegate void ConfigEventHandler();
        public delegate void FeedbackEventHandler(string sender, int feedback, OnOff state, ContactSet.BUS_t bus, int address, char polarity);
        public delegate void PowerEventHandler(string sender, OnOff state);
        public delegate void USBConnectEventHandler(string device);
        public delegate void SerialNumberEventHandler(string serial);

        public event ConfigEventHandler ConfigChanged;
        public event FeedbackEventHandler FeedbackChanged;
        public event PowerEventHandler PowerChanged;
        public event USBConnectEventHandler USBDisconnected;
        public event SerialNumberEventHandler SerialVariantChanged;

        #region Models of other versions

        public Solenoid sol { get; set; } = new Solenoid();
        public RailCom rc { get; set; } = new RailCom();
        public Reverser rev { get; set; } = new Reverser();
        public RBus rbus { get; set; } = new RBus();
        public ext88 ext88 { get; set; } = new ext88();
        public S16 s16 { get; set; } = new S16();
        public LNET lnet { get; set; } = new LNET();

        #endregion

        /// <summary>
        /// The YD8248 has no serial variant.
        /// </summary>
        public string SerialVariant { get { return ""; } }
    }
}
