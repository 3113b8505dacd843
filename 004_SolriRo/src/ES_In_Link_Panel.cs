/*
 * Lists the modules reachable over a USB-tethered link as a tree, and runs the program for the
 * module the user picks. LoadFromModule clears the tree, then sends "Q:Y" in rounds. Each
 * SerialQueried event adds a node through CreateNode and CreateAndDecorateNode; for a
 * passthrough-capable module it also sends a "Y:P" command and sets serialQueryArrived, which
 * keeps the rounds going. Apply or a double-click calls ExecuteNode. It selects the module on the
 * link, frees the COM port and hides the main window, then runs the module's executable in its own
 * AppDomain and restores everything afterwards.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace SolriRo {

    public partial class ES_In_Link_Panel : UserControl {

        /// <summary>
        /// Times one polling round so the wait for a reply can be cut off after about 250 ms.
        /// </summary>
        readonly Stopwatch watch = new Stopwatch();
        /// <summary>
        /// Set by Instance_SerialQueried when a passthrough module answers. The polling loop in
        /// LoadFromModule starts another round only while it is still set.
        /// </summary>
        readonly ManualResetEvent serialQueryArrived = new ManualResetEvent(false);

        public ES_In_Link_Panel() {
            InitializeComponent();
            // Shows the tree built in the designer with every level expanded, until a real scan
            // replaces it.
            moduleTreeView.ExpandAll();

            // Losing the USB device "YD6096LN" empties the tree, because the listed modules can no
            // longer be reached.
            CommandStation.Instance.USBDisconnected += Instance_USBDisconnected;

            TreeNode n = moduleTreeView.Nodes[0];
        }

        private void Instance_USBDisconnected(string device) {
            if (device == "YD6096LN") moduleTreeView.Nodes.Clear();
        }

        /// <summary>
        /// Null when the control is not hosted in a PropertyForm; LoadFromModule checks for that
        /// and returns early.
        /// </summary>
        protected PropertyForm ParentProps {
            get { return ParentForm as PropertyForm; }
        }

        /// <summary>
        /// The text always comes from CommandStation's current serial fields, not from the
        /// parameters. For example, SerialNumber "6016A0000000", suffix "ES" and an empty variant
        /// give "YD6016A0000000 ES". The image index and Tag come from serial prefix and suffix
        /// tests. If no test matches, Tag stays null, so CreateNode reports no passthrough.
        /// </summary>
        private TreeNode CreateAndDecorateNode(string serial, string suffix) {
            TreeNode node = new TreeNode();
            node.Text = "YD" + CommandStation.Instance.SerialNumber + (string.IsNullOrEmpty(CommandStation.Instance.SerialSuffix) ? "" : " ") + CommandStation.Instance.SerialSuffix + (string.IsNullOrEmpty(CommandStation.Instance.SerialVariant) ? "" : "-") + CommandStation.Instance.SerialVariant;

            if (serial.StartsWith("6016") && suffix == "LN") {
                node.ImageIndex = node.SelectedImageIndex = 0;
                node.Tag = (new NodeInfo { Serial = serial, Suffix = suffix, Executable = "YD6016LN.exe", CanPassthrough = true });
            }

            if (serial.StartsWith("6016") && suffix == "RB") {
                // Index 10 is the "YD6016RB-CS" image in moduleImagesList.
                node.ImageIndex = node.SelectedImageIndex = 10;
                node.Tag = (new NodeInfo { Serial = serial, Suffix = suffix, Executable = "YD6016LN.exe", CanPassthrough = true });
            }

            if (serial.StartsWith("6016") && suffix == "ES") {
                node.ImageIndex = node.SelectedImageIndex = 1;
                node.Tag = (new NodeInfo { Serial = serial, Suffix = suffix, Executable = "YD6016ES.exe", CanPassthrough = true });
            }

            if (serial.StartsWith("8044")) {
                node.ImageIndex = node.SelectedImageIndex = 2;
                node.Tag = (new NodeInfo { Serial = serial, Suffix = suffix, Executable = "YD8044.exe", CanPassthrough = false });
            }

            if (serial.StartsWith("8008")) {
                node.ImageIndex = node.SelectedImageIndex = 3;
                node.Tag = (new NodeInfo { Serial = serial, Suffix = suffix, Executable = "YD8008.exe", CanPassthrough = false });
            }

            if (serial.StartsWith("7100")) {
                node.ImageIndex = node.SelectedImageIndex = 4;
                node.Tag = (new NodeInfo { Serial = serial, Suffix = suffix, Executable = "YD7100.exe", CanPassthrough = true });
            }

            if (serial.StartsWith("9101")) {
                node.ImageIndex = node.SelectedImageIndex = 5;
                node.Tag = (new NodeInfo { Serial = serial, Suffix = suffix, Executable = "YD9101.exe", CanPassthrough = true });
            }

            if (serial.StartsWith("9100")) {
                node.ImageIndex = node.SelectedImageIndex = 9;
                node.Tag = (new NodeInfo { Serial = serial, Suffix = suffix, Executable = "YD9100.exe", CanPassthrough = true });
            }

            // One branch covers the prefixes 5000, 7000, 7001, 7003 and 7004, which all run
            // YD700x.exe.
            if (serial.StartsWith("5000") || serial.StartsWith("7000") || serial.StartsWith("7001") || serial.StartsWith("7003") || serial.StartsWith("7004")) {
                node.ImageIndex = node.SelectedImageIndex = 6;
                node.Tag = (new NodeInfo { Serial = serial, Suffix = suffix, Executable = "YD700x.exe", CanPassthrough = true });
            }

            if (serial.StartsWith("6024") && suffix == "LN") {
                node.ImageIndex = node.SelectedImageIndex = 0;
                node.Tag = (new NodeInfo { Serial = serial, Suffix = suffix, Executable = "YD6024LN.exe", CanPassthrough = true });
            }

            if (serial.StartsWith("6096") && suffix == "LN") {
                node.ImageIndex = node.SelectedImageIndex = 7;
                node.Tag = (new NodeInfo { Serial = serial, Suffix = suffix, Executable = "YD6096LN.exe", CanPassthrough = true });
            }

            if (serial.StartsWith("8116")) {
                node.ImageIndex = node.SelectedImageIndex = 8;
                node.Tag = (new NodeInfo { Serial = serial, Suffix = suffix, Executable = "YD8116.exe", CanPassthrough = false });
            }

            if (serial.StartsWith("7403")) {
                node.ImageIndex = node.SelectedImageIndex = 11;
                node.Tag = (new NodeInfo { Serial = serial, Suffix = suffix, Executable = "YD7403.exe", CanPassthrough = false });
            }

            if (serial.StartsWith("7052")) {
                node.ImageIndex = node.SelectedImageIndex = 12;
                node.Tag = (new NodeInfo { Serial = serial, Suffix = suffix, Executable = "YD7052.exe", CanPassthrough = false });
            }

            return node;
        }

        /// <summary>
        /// The first module to answer becomes the single root, and later modules become its
        /// children. Returns true only when the node got a NodeInfo whose CanPassthrough is set.
        /// </summary>
        private bool CreateNode() {
            TreeNode node = CreateAndDecorateNode(CommandStation.Instance.SerialNumber, CommandStation.Instance.SerialSuffix);
            NodeInfo ni = node.Tag as NodeInfo;

            if (moduleTreeView.Nodes.Count == 0) moduleTreeView.Nodes.Add(node);
            else moduleTreeView.Nodes[0].Nodes.Add(node);
            moduleTreeView.ExpandAll();

            return ni != null && ni.CanPassthrough;
        }

        public void LoadFromModule() {
            // Only scans while the property form is visible and in its normal window state.
            if (this.ParentProps == null || !this.ParentProps.Visible || this.ParentProps.WindowState != FormWindowState.Normal) return;

            // Demo mode keeps the designer tree and only relabels it. It relies on the root still
            // having four children, and these Tags leave CanPassthrough false.
            if (CommandStation.Instance.IsDemo) {
                // Fill in expected serial numbers in demo mode
                moduleTreeView.Nodes[0].Text = "YD6096LNA0000000";
                moduleTreeView.Nodes[0].Nodes[0].Tag = (new NodeInfo { Serial = "6016A0000000", Suffix = "ES", Executable = "YD6016ES.exe" });
                moduleTreeView.Nodes[0].Nodes[1].Tag = (new NodeInfo { Serial = "8044A0000000", Suffix = "", Executable = "YD8044.exe" });
                moduleTreeView.Nodes[0].Nodes[2].Tag = (new NodeInfo { Serial = "8008A0000000", Suffix = "", Executable = "YD8008.exe" });
                moduleTreeView.Nodes[0].Nodes[3].Tag = (new NodeInfo { Serial = "8116A0000000", Suffix = "", Executable = "YD8116.exe" });
            }
            else {
                // If not connected via USB, don't try to load any info
                if (CommandStation.Instance.ConnectVia != CommandStation.LinkStatus.TetheredUSB) return;

                CommandStation.Instance.SolriRo.Cursor = Cursors.WaitCursor;
                if (Form.ActiveForm != null) Form.ActiveForm.Cursor = CommandStation.Instance.SolriRo.Cursor;
                moduleTreeView.Enabled = false;

                // The variant handler is detached while modules are queried and reattached once
                // the scan ends.
                CommandStation.Instance.SerialVariantChanged -= CommandStation.Instance.SolriRo.Instance_SerialVariantChanged;

                // Remembers the selected module so it can be selected again after the tree is
                // rebuilt.
                NodeInfo nic = moduleTreeView.SelectedNode == null ? null : moduleTreeView.SelectedNode.Tag as NodeInfo;
                moduleTreeView.Nodes.Clear();

                CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Y:P", "[DEM]");
                CommandStation.Delay(25);

                CommandStation.Instance.SerialQueried += Instance_SerialQueried;
                // Each round sends "Q:Y" and waits about 250 ms for a passthrough reply. A round
                // with no reply, or with a reply from a module that cannot pass through, ends the
                // scan. For example, three passthrough modules and then silence make four rounds.
                do {
                    // Reset the stopwatch and try to get a complete list as fast as possible
                    watch.Reset();
                    watch.Start();

                    CommandStation.Delay(50);

                    // Ask the modules to report their serial number
                    CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Q:Y", "[DEM]");

                    // Wait up to 250 ms for a serial number to arrive
                    serialQueryArrived.Reset();
                    // Polls the event every millisecond instead of blocking, with short delays
                    // between checks until the timeout.
                    while (!serialQueryArrived.WaitOne(1)) {
                        if (watch.ElapsedMilliseconds > 250) {
                            break;
                        }
                        CommandStation.Delay(10);
                    }
                    watch.Stop();
                } while (serialQueryArrived.WaitOne(1));
                // Unsubscribed before the final commands so that those replies do not add more
                // nodes.
                CommandStation.Instance.SerialQueried -= Instance_SerialQueried;

                CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Y:P", "[DEM]");
                CommandStation.Delay(50);

                moduleTreeView.Enabled = true;
                CommandStation.Instance.SerialVariantChanged += CommandStation.Instance.SolriRo.Instance_SerialVariantChanged;
                // Issues one more serial query after the variant handler is attached again.
                CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Q:Y", "[DEM]");

                if (nic != null) {
                    // Only top-level nodes are searched, so the old selection comes back only if
                    // it was the root.
                    foreach (TreeNode n in moduleTreeView.Nodes) {
                        NodeInfo ni = n.Tag as NodeInfo;
                        if (ni != null && ni.Serial == nic.Serial && ni.Suffix == nic.Suffix) {
                            moduleTreeView.SelectedNode = n;
                            break;
                        }
                    }
                }

                CommandStation.Instance.SolriRo.Cursor = Cursors.Default;
                if (Form.ActiveForm != null) Form.ActiveForm.Cursor = CommandStation.Instance.SolriRo.Cursor;
            }
        }

        public void Apply() {
            if (moduleTreeView.SelectedNode != null) ExecuteNode(moduleTreeView.SelectedNode);
        }

        /// <summary>
        /// The handler's arguments are not read; CreateNode takes the serial from CommandStation.
        /// For example, serial "7100A0000000" with an empty suffix sends "Y:P 7100A0000000".
        /// </summary>
        private void Instance_SerialQueried(string serial, string suffix, string variant) {
            if (CreateNode()) {
                CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Y:P " + CommandStation.Instance.SerialNumber + (string.IsNullOrEmpty(CommandStation.Instance.SerialSuffix) ? "" : " " + CommandStation.Instance.SerialSuffix), "[DEM]");
                serialQueryArrived.Set();
            }
        }

        private void RefreshModules_Click(object sender, EventArgs e) {
            // The dirty flag is cleared before the reload, so a refresh alone does not count as a
            // change.
            ParentProps.IsDirty = false;
            LoadFromModule();
        }

        /// <summary>
        /// Marks the parent form dirty. Choosing the root closes the form. Choosing any other node
        /// selects that module on the link and runs its executable.
        /// </summary>
        private void ExecuteNode(TreeNode node) {
            ParentProps.IsDirty = true;

            if (node.Equals(node.TreeView.Nodes[0])) {
                node.TreeView.ExpandAll();
                ParentForm.Close();
            }
            else {
                NodeInfo ni = node.Tag as NodeInfo;
                // Serial "8044A0000000" with an empty suffix sends "Y:S:8044A0000000"; a suffix
                // such as "ES" is appended after a space.
                CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Y:S:" + ni.Serial + (string.IsNullOrEmpty(ni.Suffix) ? "" : " " + ni.Suffix), "[DEM]");
                CommandStation.Delay(100);

                // The window positions and log size are passed to the child program as strings.
                string loc = Utils.GetCenterLocation(CommandStation.Instance.SolriRo);
                string logLoc = Utils.GetCenterLocation(CommandStation.Instance.SolriRo.GetLogForm());
                string logSz = Utils.GetFormSize(CommandStation.Instance.SolriRo.GetLogForm());

                // The COM port is closed and the main window hidden before the child program
                // starts, so the child gets the port. Its arguments are the module identity, the
                // link's serial and USB details, the port name and the window geometry.
                AppDomain childDomain = AppDomain.CreateDomain("YD6096LN_ChildDomain");
                CommandStation.Instance.CloseCOMPort(false);
                CommandStation.Instance.SolriRo.Visible = false;
                CommandStation.Delay(5);
                try
                {
                    childDomain.ExecuteAssembly(ni.Executable, new string[] { ni.Serial, ni.Suffix, CommandStation.Instance.SerialNumber, CommandStation.Instance.SerialSuffix, CommandStation.Instance.SerialVidPid, CommandStation.Instance.COMPortName, loc, logLoc, logSz });
                }
                finally
                {
                    // The finally block restores visibility, unloads the domain and reopens the
                    // port even if the child program throws.
                    CommandStation.Instance.SolriRo.Visible = true; // in case the child app leaves us invisible
                    CommandStation.Delay(5);
                    AppDomain.Unload(childDomain);
                    CommandStation.Instance.OpenCOMPort(true);
                }

                this.Focus();
            }
        }

        /// <summary>
        /// Stored in TreeNode.Tag; it holds the module identity, the program to run and whether the
        /// link can pass through to it.
        /// </summary>
        private class NodeInfo {
            public string Serial { get; set; }
            public string Suffix { get; set; }
            public string Executable { get; set; }
            public bool CanPassthrough { get; set; }
        }

        private void moduleTreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e) {
            ExecuteNode(e.Node);
        }

        private void moduleTreeView_AfterSelect(object sender, TreeViewEventArgs e) {
            // Any selection marks the property form dirty, and clearing the selection unmarks it.
            ParentProps.IsDirty = moduleTreeView.SelectedNode != null;
        }
    }
}
