using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace SolriRo
{
    /// <summary>
    /// The session with the module (singleton Instance): the model (swdec, serdec, dcc, cdu), the
    /// connection over USB (serial port) or the network (TCP), and the parser of the "YD." line
    /// protocol. Without a connection (IsDemo) written lines are logged and, while SelfParse is
    /// on, parsed as if the module had echoed them.
    /// Only the model and the connection settings are XML-serialized; session state is ignored.
    /// </summary>
    public partial class CommandStation : INotifyPropertyChanged
    {
        public enum ConnectionVia { USB, Network, Demo }

        public delegate void VersionChangedEventHandler(string version);
        public delegate void SerialQueriedEventHandler(string serial, string suffix, string variant);
        public delegate void TurnoutEventHandler(string sender, int turnout, ThrownClosed state, OnOff output);
        public delegate void AspectEventHandler(string sender, int turnout, int aspect);
        public delegate void LogEventHandler(string line);

        public event VersionChangedEventHandler VersionChanged;
        public event SerialQueriedEventHandler SerialQueried;
        public event TurnoutEventHandler TurnoutChanged;
        public event AspectEventHandler AspectChanged;
        public event LogEventHandler LogReceived;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Instance

        private static CommandStation _Instance = null;

        /// <summary>
        /// Created on the first read. Assigning another object while an instance exists (import)
        /// copies its model into the live instance, so the connection, the event subscriptions
        /// and the forms bound to its objects stay joined.
        /// </summary>
        public static CommandStation Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new CommandStation();
                return _Instance;
            }
            set
            {
                if (_Instance == null)
                    _Instance = value;
                else if (value != null && value != _Instance)
                    _Instance.CopyModel(value);
            }
        }

        /// <summary>
        /// The connection settings come from the registry ("Connection", "IPAddress"); when they
        /// are absent the connection stays USB without a port, which means demo mode.
        /// </summary>
        public CommandStation()
        {
            swdec = new SwitchDecoder();
            serdec = new ServoDecoder();
            dcc = new DCC();
            cdu = new CDU();

            if (Program.ModuleKey != null)
            {
                ConnectionVia via;
                if (Enum.TryParse(Program.ModuleKey.GetValue("Connection") as string, out via))
                    _ConnectVia = via;
                _IPAddress = (Program.ModuleKey.GetValue("IPAddress") as string) ?? "";
            }
        }

        /// <summary>
        /// Called around every model change by the model classes. Nothing reads it.
        /// </summary>
        public static void PropertyChange(bool changing)
        {
        }

        #endregion

        #region Model

        public SwitchDecoder swdec { get; set; }
        public ServoDecoder serdec { get; set; }
        public DCC dcc { get; set; }
        public CDU cdu { get; set; }

        /// <summary>
        /// Copies the imported model into this (live) instance: values into the existing objects,
        /// the device list element by element. The decoder tables are rebuilt from the devices
        /// and the devices from the tables, so the output labels follow.
        /// </summary>
        private void CopyModel(CommandStation from)
        {
            CopyValues(swdec, from.swdec);
            swdec.Mappings = (int[])from.swdec.Mappings.Clone();
            swdec.Aspects.Clear();
            swdec.Aspects.AddRange(from.swdec.Aspects);
            while (swdec.Devices.Count > from.swdec.Devices.Count)
                swdec.Devices.RemoveAt(swdec.Devices.Count - 1);
            for (int i = 0; i < from.swdec.Devices.Count; i++)
            {
                if (i < swdec.Devices.Count)
                    swdec.Devices[i].CopyFrom(from.swdec.Devices[i]);
                else
                    swdec.Devices.Add(from.swdec.Devices[i]);
            }

            for (int i = 0; i < Math.Min(serdec.Servos.Length, from.serdec.Servos.Length); i++)
                CopyValues(serdec.Servos[i], from.serdec.Servos[i]);
            for (int i = 0; i < Math.Min(serdec.Relays.Length, from.serdec.Relays.Length); i++)
                CopyValues(serdec.Relays[i], from.serdec.Relays[i]);
            for (int i = 0; i < Math.Min(serdec.Switches.Length, from.serdec.Switches.Length); i++)
                CopyValues(serdec.Switches[i], from.serdec.Switches[i]);

            CopyValues(dcc, from.dcc);
            CopyValues(cdu, from.cdu);
            // the other versions' models: no form of this window is bound to them
            sol = from.sol; rc = from.rc; rev = from.rev; rbus = from.rbus; ext88 = from.ext88; s16 = from.s16; lnet = from.lnet;

            swdec.CollectDecoder();
            swdec.ConfigComplete();
        }

        /// <summary>
        /// Copies the simple values XmlSerializer saves (public read/write, not XmlIgnore) through
        /// their setters, so bound controls follow.
        /// </summary>
        private static void CopyValues(object to, object from)
        {
            foreach (PropertyInfo p in to.GetType().GetProperties())
                if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 &&
                    (p.PropertyType.IsValueType || p.PropertyType == typeof(string)) &&
                    !Attribute.IsDefined(p, typeof(XmlIgnoreAttribute)))
                    p.SetValue(to, p.GetValue(from, null), null);
        }

        #endregion

        #region Settings

        private ConnectionVia _ConnectVia = ConnectionVia.USB;
        public ConnectionVia ConnectVia
        {
            get { return _ConnectVia; }
            set { if (_ConnectVia != value) NotifyPropertyChanged(ref _ConnectVia, value, "ConnectVia"); }
        }

        private string _IPAddress = "";
        public string IPAddress
        {
            get { return _IPAddress; }
            set { if (_IPAddress != value) NotifyPropertyChanged(ref _IPAddress, value, "IPAddress"); }
        }

        private int _CMD_Port = 5580;
        public int CMD_Port
        {
            get { return _CMD_Port; }
            set { if (_CMD_Port != value) NotifyPropertyChanged(ref _CMD_Port, value, "CMD_Port"); }
        }

        private string _COMPortName = "";
        public string COMPortName
        {
            get { return _COMPortName; }
            set { if (_COMPortName != value) NotifyPropertyChanged(ref _COMPortName, value, "COMPortName"); }
        }

        #endregion

        #region Session state

        [XmlIgnore]
        public Module_Main SolriRo { get; set; }

        /// <summary>
        /// Prefix of every command.
        /// </summary>
        public string CommandSet { get { return "YD."; } }

        /// <summary>
        /// This tool never talks to a DR command station.
        /// </summary>
        public bool IsDR { get { return false; } }

        private bool _IsActivated = true;
        [XmlIgnore]
        public bool IsActivated
        {
            get { return _IsActivated; }
            set { if (_IsActivated != value) NotifyPropertyChanged(ref _IsActivated, value, "IsActivated"); }
        }

        private string _SerialNumber = "";
        [XmlIgnore]
        public string SerialNumber
        {
            get { return _SerialNumber; }
            set { if (_SerialNumber != (value ?? "")) NotifyPropertyChanged(ref _SerialNumber, value ?? "", "SerialNumber"); }
        }

        private string _SerialSuffix = "";
        [XmlIgnore]
        public string SerialSuffix
        {
            get { return _SerialSuffix; }
            set { if (_SerialSuffix != value) NotifyPropertyChanged(ref _SerialSuffix, value, "SerialSuffix"); }
        }

        private string _SerialVidPid = "";
        [XmlIgnore]
        public string SerialVidPid
        {
            get { return _SerialVidPid; }
            set { if (_SerialVidPid != value) NotifyPropertyChanged(ref _SerialVidPid, value, "SerialVidPid"); }
        }

        private string _Version = "";
        [XmlIgnore]
        public string Version
        {
            get { return _Version; }
        }

        /// <summary>
        /// Sets Version and raises VersionChanged.
        /// </summary>
        public void SetVersion(string version)
        {
            if (_Version != version)
                NotifyPropertyChanged(ref _Version, version, "Version");
            if (VersionChanged != null)
                VersionChanged(version);
        }

        private string _XNET_Port = "";
        [XmlIgnore]
        public string XNET_Port
        {
            get { return _XNET_Port; }
            set { if (_XNET_Port != value) NotifyPropertyChanged(ref _XNET_Port, value, "XNET_Port"); }
        }

        private string _LNET_Port = "";
        [XmlIgnore]
        public string LNET_Port
        {
            get { return _LNET_Port; }
            set { if (_LNET_Port != value) NotifyPropertyChanged(ref _LNET_Port, value, "LNET_Port"); }
        }

        private bool _Notify = true;
        /// <summary>
        /// SerialQueried is raised only while this is true.
        /// </summary>
        [XmlIgnore]
        public bool Notify
        {
            get { return _Notify; }
            set { if (_Notify != value) NotifyPropertyChanged(ref _Notify, value, "Notify"); }
        }

        private string _ProductNumber = "";
        [XmlIgnore]
        public string ProductNumber
        {
            get { return _ProductNumber; }
            set { if (_ProductNumber != value) NotifyPropertyChanged(ref _ProductNumber, value, "ProductNumber"); }
        }

        private string _Revision = "";
        [XmlIgnore]
        public string Revision
        {
            get { return _Revision; }
            set { if (_Revision != value) NotifyPropertyChanged(ref _Revision, value, "Revision"); }
        }

        private bool _ProductNumberLock = false;
        [XmlIgnore]
        public bool ProductNumberLock
        {
            get { return _ProductNumberLock; }
            set { if (_ProductNumberLock != value) NotifyPropertyChanged(ref _ProductNumberLock, value, "ProductNumberLock"); }
        }

        private bool _SelfParse = true;
        /// <summary>
        /// In demo mode, written lines are parsed while this is true (the module's echo).
        /// </summary>
        [XmlIgnore]
        public bool SelfParse
        {
            get { return _SelfParse; }
            set { if (_SelfParse != value) NotifyPropertyChanged(ref _SelfParse, value, "SelfParse"); }
        }

        public void USBConnect(string device)
        {
            Log("[USB] " + device + " connected");
        }

        public void USBDisconnect(string device)
        {
            Log("[USB] " + device + " disconnected");
        }

        #endregion

        #region Log

        private readonly List<string> logLines = new List<string>();

        /// <summary>
        /// Thread-safe: keeps the line and raises LogReceived on the calling thread.
        /// </summary>
        public void Log(string line)
        {
            lock (logLines)
                logLines.Add(line);
            LogEventHandler handler = LogReceived;
            if (handler != null)
                handler(line);
        }

        /// <summary>
        /// A copy of every logged line, oldest first.
        /// </summary>
        public string[] GetLog()
        {
            lock (logLines)
                return logLines.ToArray();
        }

        #endregion

        #region Transport

        private volatile Stream stream = null;
        private SerialPort port = null;
        private TcpClient client = null;
        private readonly object ioLock = new object();
        private volatile bool configLoaded = false;
        private int lastRx = 0;

        /// <summary>
        /// True while no connection is open.
        /// </summary>
        public bool IsDemo { get { return stream == null; } }

        /// <summary>
        /// Opens the serial port COMPortName (USB) or a TCP connection to IPAddress:CMD_Port
        /// (Network) and starts the reader thread. False on failure or for ConnectVia Demo.
        /// </summary>
        public bool OpenCOMPort(bool notify)
        {
            CloseCOMPort(false);
            try
            {
                Stream s;
                if (ConnectVia == ConnectionVia.Network)
                {
                    TcpClient c = new TcpClient() { NoDelay = true };
                    IAsyncResult ar = c.BeginConnect(IPAddress, CMD_Port, null, null);
                    if (!ar.AsyncWaitHandle.WaitOne(3000))
                    {
                        c.Close();
                        throw new TimeoutException("no answer from " + IPAddress + ":" + CMD_Port.ToString());
                    }
                    c.EndConnect(ar);
                    client = c;
                    s = c.GetStream();
                }
                else if (ConnectVia == ConnectionVia.USB)
                {
                    SerialPort p = new SerialPort(COMPortName, 115200, Parity.None, 8, StopBits.One) { ReadTimeout = 500 };
                    p.Open();
                    port = p;
                    s = p.BaseStream;
                }
                else
                    return false;

                stream = s;
                new Thread(() => ReadLoop(s)) { IsBackground = true, Name = "CommandStation RX" }.Start();
                Log("[CS] connected via " + ConnectVia.ToString() + " " + (ConnectVia == ConnectionVia.USB ? COMPortName : IPAddress + ":" + CMD_Port.ToString()));
                return true;
            }
            catch (Exception ex)
            {
                Log("[CS] could not connect: " + ex.Message);
                CloseCOMPort(false);
                return false;
            }
        }

        public void CloseCOMPort(bool notify)
        {
            Stream s;
            SerialPort p;
            TcpClient c;
            lock (ioLock)
            {
                s = stream;
                p = port;
                c = client;
                stream = null;
                port = null;
                client = null;
            }
            try
            {
                if (p != null) p.Close();
                if (c != null) c.Close();
            }
            catch (Exception)
            {
            }
            if (s != null)
                Log("[CS] connection closed");
        }

        /// <summary>
        /// Collects received bytes, splits lines at CR/LF and hands each complete line on. Ends
        /// when the connection is closed; a connection closed by the other side is closed here.
        /// </summary>
        private void ReadLoop(Stream s)
        {
            byte[] buf = new byte[1024];
            StringBuilder line = new StringBuilder();
            while (true)
            {
                int n;
                try { n = s.Read(buf, 0, buf.Length); }
                catch (TimeoutException) { n = -1; }
                catch (Exception) { n = 0; }
                if (n == 0 || stream != s)
                    break;
                for (int i = 0; i < n; i++)
                {
                    char ch = (char)buf[i];
                    if (ch == '\r' || ch == '\n')
                    {
                        if (line.Length > 0)
                            Received(line.ToString());
                        line.Length = 0;
                    }
                    else
                        line.Append(ch);
                }
            }
            if (stream == s)
                CloseCOMPort(false);
        }

        /// <summary>
        /// Parses on the UI thread when the main window exists, otherwise on the reader thread.
        /// </summary>
        private void Received(string line)
        {
            lastRx = Environment.TickCount;
            Log(line);
            Module_Main form = SolriRo;
            if (form != null && form.IsHandleCreated && !form.IsDisposed)
            {
                try { form.BeginInvoke(new Action<string>(Parse), line); }
                catch (Exception) { }
            }
            else
                Parse(line);
        }

        /// <summary>
        /// Sends cmd + CR LF and returns true. Without a connection the line is logged with tag
        /// and, while SelfParse is on, parsed as the module's echo; the result is false.
        /// </summary>
        public bool WriteCOMPort(string cmd, string tag)
        {
            Stream s = stream;
            if (s != null)
            {
                try
                {
                    byte[] data = Encoding.ASCII.GetBytes(cmd + "\r\n");
                    lock (s)
                        s.Write(data, 0, data.Length);
                    return true;
                }
                catch (Exception ex)
                {
                    Log(tag + " " + cmd + " failed: " + ex.Message);
                    return false;
                }
            }
            Log(tag + " " + cmd);
            if (SelfParse)
                Parse(cmd);
            return false;
        }

        /// <summary>
        /// Waits ms milliseconds; on the main window's thread it keeps pumping messages, so
        /// received lines are parsed meanwhile.
        /// </summary>
        public static void Delay(int ms)
        {
            Module_Main form = (_Instance != null) ? _Instance.SolriRo : null;
            bool pump = form != null && !form.InvokeRequired;
            int start = Environment.TickCount;
            do
            {
                if (pump)
                    Application.DoEvents();
                Thread.Sleep(Math.Min(5, Math.Max(ms, 0)));
            }
            while (Environment.TickCount - start < ms);
        }

        #endregion

        #region Module

        /// <summary>
        /// Asks the module for its configuration (Q:C) and waits until it has arrived and the
        /// line stream went quiet, at most 2 s. Returns at once in demo mode.
        /// </summary>
        public void LoadFromModule()
        {
            if (IsDemo)
                return;
            configLoaded = false;
            WriteCOMPort(CommandSet + "Q:C", "[DEM]");
            int start = Environment.TickCount;
            while (Environment.TickCount - start < 2000 && !(configLoaded && Environment.TickCount - lastRx > 150))
                Delay(20);
        }

        /// <summary>
        /// Writes the model as the forms do: the decoder lines of OutputPanel.SaveToModule, then
        /// the DCC and CDU lines of Module_Props.
        /// </summary>
        public void SaveToModule()
        {
            OutputPanel.SaveToModule();
            WriteCOMPort(CommandSet + "C:DCC TB " + dcc.FirstTurnoutModule.ToString(), "[DEM]");
            Delay(100);
            WriteCOMPort(CommandSet + "C:CDU ST " + cdu.StartUpDelay.ToString(), "[DEM]");
            Delay(100);
        }

        #endregion

        #region Parser

        // Lines of DEV (3 per device), MAP and ASP still expected after C:MOD DC; -1: none.
        private int cfgExpected = -1;
        private int cfgReceived = 0;

        /// <summary>
        /// Parses one line of the module (or, in demo mode, one written line). A broken or unknown
        /// line is logged and changes nothing.
        /// </summary>
        private void Parse(string line)
        {
            try
            {
                string cmd = line.Trim();
                if (!cmd.StartsWith(CommandSet))
                    throw new FormatException("no " + CommandSet);
                string[] t = cmd.Substring(CommandSet.Length).Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                string head = t.Length > 0 ? t[0] : "";

                if (head.StartsWith("V:"))
                    SetVersion(cmd.Substring(CommandSet.Length + 2).Trim());
                else if (head == "Y:S")
                    ParseSerial(t);
                else if (head == "T:")
                    ParseTurnout(t);
                else if (head.StartsWith("C:"))
                    ParseConfig(head.Split(':'), Values(t));
                else if (!head.StartsWith("Q:") && !head.StartsWith("U:") && head != "Y:P")
                    throw new FormatException("unknown");
            }
            catch (Exception ex)
            {
                Log("[CS] ignored \"" + line + "\": " + ex.Message);
            }
        }

        /// <summary>
        /// Y:S serial [suffix [variant]]: both values are stored before anyone is told.
        /// </summary>
        private void ParseSerial(string[] t)
        {
            string serial = t[1];
            string suffix = t.Length > 2 ? t[2] : "";
            string variant = t.Length > 3 ? t[3] : "";
            _SerialNumber = serial;
            _SerialSuffix = suffix;
            NotifyPropertyChanged(ref _SerialNumber, serial, "SerialNumber");
            NotifyPropertyChanged(ref _SerialSuffix, suffix, "SerialSuffix");
            if (Notify && SerialQueried != null)
                SerialQueried(serial, suffix, variant);
        }

        /// <summary>
        /// T: n /* (thrown, on: throw pressed), // (thrown, off: released), |* (closed, on),
        /// || (closed, off), or T: n aspect.
        /// </summary>
        private void ParseTurnout(string[] t)
        {
            int turnout = int.Parse(t[1]);
            ThrownClosed state = (t[2][0] == '/') ? ThrownClosed.Thrown : ThrownClosed.Closed;
            switch (t[2])
            {
                case "/*":
                case "|*":
                    if (TurnoutChanged != null)
                        TurnoutChanged("CommandStation", turnout, state, OnOff.On);
                    break;
                case "//":
                case "||":
                    if (TurnoutChanged != null)
                        TurnoutChanged("CommandStation", turnout, state, OnOff.Off);
                    break;
                default:
                    int aspect = int.Parse(t[2]);
                    if (AspectChanged != null)
                        AspectChanged("CommandStation", turnout, aspect);
                    break;
            }
        }

        /// <summary>
        /// The key/value pairs after the command; each value is a '.'-separated list of numbers.
        /// </summary>
        private static Dictionary<string, int[]> Values(string[] t)
        {
            if (t.Length % 2 != 1)
                throw new FormatException("key without value");
            Dictionary<string, int[]> v = new Dictionary<string, int[]>();
            for (int i = 1; i < t.Length; i += 2)
                v[t[i]] = Array.ConvertAll(t[i + 1].Split('.'), int.Parse);
            return v;
        }

        /// <summary>
        /// The value of key with at least count numbers, or null when the key is absent.
        /// </summary>
        private static int[] Get(Dictionary<string, int[]> v, string key, int count)
        {
            int[] x;
            if (!v.TryGetValue(key, out x))
                return null;
            if (x.Length < count)
                throw new FormatException(key + " needs " + count.ToString() + " values");
            return x;
        }

        /// <summary>
        /// The inverse of OutputPanel.SaveToModule (C:MOD, C:DEV:n, C:MAP:n, C:ASP:n, n from 1) and
        /// of the C:DCC / C:CDU lines of Module_Props.
        /// </summary>
        private void ParseConfig(string[] h, Dictionary<string, int[]> v)
        {
            int idx = (h.Length > 2) ? int.Parse(h[2]) - 1 : -1;
            int[] x;
            switch (h[1])
            {
                case "MOD":
                    int[] dc = Get(v, "DC", 1), mc = Get(v, "MC", 1), ac = Get(v, "AC", 1);
                    if (dc != null && (mc == null || ac == null))
                        throw new FormatException("DC needs MC and AC");
                    if ((x = Get(v, "DM", 1)) != null) swdec.DecodeModeInt = x[0];
                    if ((x = Get(v, "FS", 1)) != null) swdec.FadeSpeed = x[0];
                    if ((x = Get(v, "NA", 1)) != null) swdec.NightAddress = x[0];
                    if ((x = Get(v, "NP", 1)) != null) swdec.NightPWM = x[0];
                    if ((x = Get(v, "TL", 1)) != null) swdec.OutputTimeLimit = x[0] * 5;
                    if (dc != null)
                    {
                        swdec.Devices.Clear();
                        for (int i = 0; i < dc[0]; i++)
                            swdec.Devices.Add(new Switch_Device());
                        swdec.Mappings = new int[mc[0]];
                        swdec.Aspects.Clear();
                        for (int i = 0; i < ac[0]; i++)
                            swdec.Aspects.Add(new Switch_Aspect());
                        cfgExpected = dc[0] * 3 + mc[0] + ac[0];
                        cfgReceived = 0;
                        CheckConfig();
                    }
                    break;
                case "DEV":
                    Switch_Device d = swdec.Devices[idx];
                    int[] id = Get(v, "ID", 1), bm = Get(v, "BM", 1), mi = Get(v, "MI", 1);
                    int[] fa = Get(v, "FA", 2), fo = Get(v, "FO", 8);
                    if (id != null) d.DeviceID = id[0];
                    if (bm != null) d.BlinksPerMinute = bm[0];
                    if (mi != null) d.AspectMapIndex = mi[0];
                    if (fa != null)
                    {
                        d.FirstAddress = fa[0];
                        d.Addresses = fa[1];
                    }
                    if (fo != null)
                    {
                        d.FirstOutput = fo[0] + 1;
                        d.Outputs = fo[1];
                        d.Blank = fo[2] != 0;
                        d.Fade = fo[3] != 0;
                        d.Limit = fo[4] != 0;
                        d.Dark = fo[5] != 0;
                        d.NoInit = fo[6] != 0;
                        d.HasDefault = fo[7] != 0;
                    }
                    cfgReceived++;
                    CheckConfig();
                    break;
                case "MAP":
                    x = Get(v, "AI", 1);
                    swdec.Mappings[idx] = x[0];
                    cfgReceived++;
                    CheckConfig();
                    break;
                case "ASP":
                    x = Get(v, "AN", 3);
                    Switch_Aspect a = swdec.Aspects[idx];
                    a.Aspect = x[0];
                    a.Attributes.Clear();
                    // one bit of lo and hi per output of the device, at most 8 (Out1..Out8)
                    for (int bit = 0; bit < 8; bit++)
                        a.Attributes.Add((AspectAttribute)(((x[1] >> bit) & 1) | (((x[2] >> bit) & 1) << 1)));
                    cfgReceived++;
                    CheckConfig();
                    break;
                case "DCC":
                    dcc.FirstTurnoutModule = Get(v, "TB", 1)[0];
                    break;
                case "CDU":
                    cdu.StartUpDelay = Get(v, "ST", 1)[0];
                    break;
                default:
                    throw new FormatException("unknown");
            }
        }

        /// <summary>
        /// Once every line announced by C:MOD DC has arrived, the devices get their aspects.
        /// </summary>
        private void CheckConfig()
        {
            if (cfgExpected >= 0 && cfgReceived >= cfgExpected)
            {
                cfgExpected = -1;
                configLoaded = true;
                swdec.ConfigComplete();
            }
        }

        #endregion

        private T NotifyPropertyChanged<T>(ref T setval, T newval, string info)
        {
            PropertyChange(true);
            setval = newval;
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            PropertyChange(false);

            return newval;
        }
    }
}
