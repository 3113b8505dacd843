/*
 * Shows the modules reachable through the command station as a tree and launches the configuration
 * executable for a chosen module. LoadFromModule clears the tree and sends "Q:Y" again and again.
 * Each reply reaches Instance_SerialQueried, which adds a node through CreateNode and, for a
 * module that allows passthrough, sends "Y:P" with its serial before the next query goes out.
 * Within one walk the first reply becomes the root and every later one a child of it. ExecuteNode
 * replays the "Y:P:" path from the root to the chosen child, selects it with "Y:S:", and runs its
 * executable in a separate AppDomain while the main window is hidden and, over USB, the COM port
 * is closed. The query loop and the handler share the lastNode flag and the serialQueryArrived
 * event.
 */
namespace SolriRo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Threading;
    using System.Windows.Forms;

    public class ES_In_Link_Panel : UserControl
    {
        /// <summary>
        /// Per-node data kept in TreeNode.Tag: the module's serial and suffix, the executable that
        /// configures it, and whether the query walk continues past it.
        /// </summary>
        private class NodeInfo
        {
            public string Serial { get; set; }
            public string Suffix { get; set; }
            /// <summary>
            /// File name passed to AppDomain.ExecuteAssembly by ExecuteNode.
            /// </summary>
            public string Executable { get; set; }
            /// <summary>
            /// When true, the walk sends "Y:P" with this module's serial and asks for the next
            /// module; when false, the walk stops after this module.
            /// </summary>
            public bool CanPassthrough { get; set; }
        }


        /// <summary>
        /// Set by Instance_SerialQueried when a reply comes from a module that is not passthrough
        /// or matched no known prefix; it ends LoadFromModule's query loop.
        /// </summary>
        private bool lastNode = false;
        /// <summary>
        /// Times the wait for each "Q:Y" reply against the 250 ms timeout, and is restarted on
        /// every resend.
        /// </summary>
        Stopwatch watch = new Stopwatch();
        /// <summary>
        /// Signalled by Instance_SerialQueried after each reply; LoadFromModule resets it each
        /// round and polls it in 1 ms slices.
        /// </summary>
        ManualResetEvent serialQueryArrived = new ManualResetEvent(false);
        private ImageList moduleImagesList;
        private IContainer components = null;
        public TreeView moduleTreeView;


        public ES_In_Link_Panel()
        {
            { InitializeComponent(); moduleTreeView.ExpandAll(); }

            CommandStation.Instance.USBDisconnected += new CommandStation.USBConnectEventHandler(Instance_USBDisconnected);
            var root = moduleTreeView.Nodes[0];
            // The root takes image 4, the same image CreateAndDecorateNode gives a 7100 serial.
            root.SelectedImageIndex = root.ImageIndex = 4;
        }

        void Instance_USBDisconnected(string device)
        {
            // Only a disconnect reported as "YD7100" empties the tree; any other device name
            // leaves it as it is.
            if (device == "YD7100")
                moduleTreeView.Nodes.Clear();
        }

        /// <summary>
        /// Null when the panel is not hosted in a PropertyForm; LoadFromModule returns at once in
        /// that case.
        /// </summary>
        protected PropertyForm ParentProps { get { return ParentForm as PropertyForm; } }

        /// <summary>
        /// The node text comes from CommandStation.Instance's current serial number, suffix and
        /// variant, not from the parameters. A space goes before a non-empty suffix and a dash
        /// before a non-empty variant, so serial "7432A0000000" with an empty suffix and variant
        /// gives "YD7432A0000000". The parameters only choose the image index and the NodeInfo tag.
        /// </summary>
        private TreeNode CreateAndDecorateNode(string serial, string suffix)
        {
            var node = new TreeNode();

            node.Text = "YD" + CommandStation.Instance.SerialNumber +
                (String.IsNullOrEmpty(CommandStation.Instance.SerialSuffix) ? "" : " ") + CommandStation.Instance.SerialSuffix +
                (String.IsNullOrEmpty(CommandStation.Instance.SerialVariant) ? "" : "-") + CommandStation.Instance.SerialVariant;

            // These are separate ifs, but their four-digit prefixes (and, for 6016, 6024 and 6096,
            // the suffixes) do not overlap, so at most one branch sets the node. A serial that
            // matches none leaves Tag null, and CreateNode treats that as not passthrough.
            if (serial.StartsWith("6016") && suffix == "LN")
            {
                node.ImageIndex = node.SelectedImageIndex = 0; node.Tag = new NodeInfo
                { Serial = serial, Suffix = suffix, Executable = "YD6016LN.exe", CanPassthrough = true };
            }
            if (serial.StartsWith("6016") && suffix == "RB")
            {
                // Index 10 is the RB image in moduleImagesList, while the executable is the same
                // one used for the LN suffix.
                node.ImageIndex = node.SelectedImageIndex = 10; node.Tag = new NodeInfo
                { Serial = serial, Suffix = suffix, Executable = "YD6016LN.exe", CanPassthrough = true };
            }


            if (serial.StartsWith("6016") && suffix == "ES")
            {
                node.ImageIndex = node.SelectedImageIndex = 1; node.Tag = new NodeInfo
                { Serial = serial, Suffix = suffix, Executable = "YD6016ES.exe", CanPassthrough = true };
            }

            if (serial.StartsWith("8044"))
            {
                node.ImageIndex = node.SelectedImageIndex = 2; node.Tag = new NodeInfo
                { Serial = serial, Suffix = suffix, Executable = "YD8044.exe", CanPassthrough = false  };
            }
            if (serial.StartsWith("8008"))
            {
                node.ImageIndex = node.SelectedImageIndex = 3; node.Tag = new NodeInfo
                { Serial = serial, Suffix = suffix, Executable = "YD8008.exe", CanPassthrough = false  };
            }
            if (serial.StartsWith("7100"))
            {
                node.ImageIndex = node.SelectedImageIndex = 4; node.Tag = new NodeInfo
                { Serial = serial, Suffix = suffix, Executable = "YD7100.exe", CanPassthrough = true };
            }
            if (serial.StartsWith("9101"))
            {
                node.ImageIndex = node.SelectedImageIndex = 5; node.Tag = new NodeInfo
                { Serial = serial, Suffix = suffix, Executable = "YD9101.exe", CanPassthrough = true };
            }
            if (serial.StartsWith("9100"))
            {
                node.ImageIndex = node.SelectedImageIndex = 9; node.Tag = new NodeInfo
                { Serial = serial, Suffix = suffix, Executable = "YD9100.exe", CanPassthrough = true };
            }
            // All five prefixes share image 6 and the YD700x executable; 7010, further down, uses
            // the same executable with its own image 14.
            if (serial.StartsWith("5000") || serial.StartsWith("7000") || serial.StartsWith("7001") || serial.StartsWith("7003") || serial.StartsWith("7004"))
            {
                node.ImageIndex = node.SelectedImageIndex = 6; node.Tag = new NodeInfo 
                { Serial = serial, Suffix = suffix, Executable = "YD700x.exe", CanPassthrough = true };
            }

            if (serial.StartsWith("6024") && suffix == "LN")
            {
                node.ImageIndex = node.SelectedImageIndex = 0; node.Tag = new NodeInfo
                { Serial = serial, Suffix = suffix, Executable = "YD6024LN.exe", CanPassthrough = true };
            }
            if (serial.StartsWith("6096") && suffix == "LN")
            {
                node.ImageIndex = node.SelectedImageIndex = 7; node.Tag = new NodeInfo
                { Serial = serial, Suffix = suffix, Executable = "YD6096LN.exe", CanPassthrough = true };
            }
            if (serial.StartsWith("8116"))
            {
                node.ImageIndex = node.SelectedImageIndex = 8; node.Tag = new NodeInfo
                { Serial = serial, Suffix = suffix, Executable = "YD8116.exe", CanPassthrough = false  };
            }
            if (serial.StartsWith("8248"))
            {
                node.ImageIndex = node.SelectedImageIndex = 13; node.Tag = new NodeInfo
                { Serial = serial, Suffix = suffix, Executable = "YD8248.exe", CanPassthrough = false  };
            }
            if (serial.StartsWith("7403"))
            {
                node.ImageIndex = node.SelectedImageIndex = 11; node.Tag = new NodeInfo
                { Serial = serial, Suffix = suffix, Executable = "YD7403.exe", CanPassthrough = false  };
            }
            if (serial.StartsWith("7052"))
            {
                node.ImageIndex = node.SelectedImageIndex = 12; node.Tag = new NodeInfo
                { Serial = serial, Suffix = suffix, Executable = "YD7052.exe", CanPassthrough = false  };
            }

            if (serial.StartsWith("7010"))
            {
                node.ImageIndex = node.SelectedImageIndex = 14; node.Tag = new NodeInfo
                { Serial = serial, Suffix = suffix, Executable = "YD700x.exe", CanPassthrough = true };
            }

            if (serial.StartsWith("7432"))
            {
                node.ImageIndex = node.SelectedImageIndex = 15; node.Tag = new NodeInfo
                { Serial = serial, Suffix = suffix, Executable = "YD7432.exe", CanPassthrough = true };
            }

            return node;
        }

        /// <summary>
        /// The first node after a clear becomes the only top-level node, and each later one is
        /// appended under it, so the tree is at most two levels deep. Returns true only when the
        /// node carries a NodeInfo with CanPassthrough set, which tells the handler to continue the
        /// walk.
        /// </summary>
        private bool CreateNode()
        {
            var node = CreateAndDecorateNode(CommandStation.Instance.SerialNumber, CommandStation.Instance.SerialSuffix);
            var nodeInfo = node.Tag as NodeInfo;
            if (moduleTreeView.Nodes.Count == 0)
            {
                moduleTreeView.Nodes.Add(node);
            }
            else
            {
                moduleTreeView.Nodes[0].Nodes.Add(node);
            }
            moduleTreeView.ExpandAll();

            return nodeInfo != null && nodeInfo.CanPassthrough;
        }

        /// <summary>
        /// Rebuilds the tree from the hardware, but only while the parent PropertyForm is visible
        /// and in the normal window state.
        /// </summary>
        public void LoadFromModule()
        {
            if (ParentProps == null || !ParentProps.Visible || ParentProps.WindowState != FormWindowState.Normal)
                return;

            // Demo mode keeps the designer tree: it relabels the root and tags the six designer
            // children in their designer order. The root gets no tag, so ExecuteNode skips the
            // "Y:P:"/"Y:S:" routing for these nodes.
            if (CommandStation.Instance.IsDemo)
            {
                moduleTreeView.Nodes[0].Text = "YD7100A0000000";
                moduleTreeView.Nodes[0].Nodes[0].Tag = new NodeInfo { Serial = "6016A0000000", Suffix = "ES", Executable = "YD6016ES.exe" };
                moduleTreeView.Nodes[0].Nodes[1].Tag = new NodeInfo { Serial = "7432A0000000", Suffix = "", Executable = "YD7432.exe" };
                moduleTreeView.Nodes[0].Nodes[2].Tag = new NodeInfo { Serial = "8044A0000000", Suffix = "", Executable = "YD8044.exe" };
                moduleTreeView.Nodes[0].Nodes[3].Tag = new NodeInfo { Serial = "8008A0000000", Suffix = "", Executable = "YD8008.exe" };
                moduleTreeView.Nodes[0].Nodes[4].Tag = new NodeInfo { Serial = "8116A0000000", Suffix = "", Executable = "YD8116.exe" };
                moduleTreeView.Nodes[0].Nodes[5].Tag = new NodeInfo { Serial = "7403A0000000", Suffix = "", Executable = "YD7403.exe" };
                return;
            }

            CommandStation.Instance.SolriRo.Cursor = Cursors.WaitCursor;
            if (Form.ActiveForm != null) Form.ActiveForm.Cursor = CommandStation.Instance.SolriRo.Cursor;

            moduleTreeView.Enabled = false;
            // Detached for the duration of the walk and re-attached at the end, so any variant
            // change raised during the walk is not delivered to it.
            CommandStation.Instance.SerialVariantChanged -= new CommandStation.SerialNumberEventHandler(CommandStation.Instance.SolriRo.Instance_SerialVariantChanged);
            // Only the selected node's NodeInfo survives the clear; it is used after the walk to
            // reselect a matching node.
            var selectedInfo = moduleTreeView.SelectedNode == null ? null : moduleTreeView.SelectedNode.Tag as NodeInfo;
            moduleTreeView.Nodes.Clear();

            // A bare "Y:P" is sent both before the walk starts and after it ends.
            CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Y:P", "[DEM]"); CommandStation.Delay(25);

            CommandStation.Instance.SerialQueried += new CommandStation.SerialQueriedEventHandler(Instance_SerialQueried);
            lastNode = false;
            // Timeout per attempt, in milliseconds. In the inner loop, retry starts at 3: the
            // first three timeouts each resend "Q:Y" and bring it down to 2, 1 and 0, and the
            // fourth breaks out. A silent module therefore ends the walk after about four 250 ms
            // windows, roughly one second.
            long timeout = 250;
            bool notLastNode;
            do
            {
                watch.Reset(); watch.Start();
                CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Q:Y", "[DEM]");
                serialQueryArrived.Reset();
                int retry = 3;
                // Polls the event for 1 ms at a time, with a 10 ms CommandStation.Delay between
                // polls, and also stops as soon as the handler has set lastNode.
                while (!lastNode && !serialQueryArrived.WaitOne(1))
                {
                    if (watch.ElapsedMilliseconds > timeout )
                    { 
                        if (retry-- == 0)
                        {
                            break;
                        }
                        else
                        {
                            watch.Restart();
                            CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Q:Y", "[DEM]");
                            CommandStation.Instance.Log(CommandStation.Instance.CommandSet + "Q:Y");
                        }
                    }
                    CommandStation.Delay(10);
                }
                watch.Stop();
                // The walk continues only when a reply arrived and the handler did not mark it as
                // the last node; a timeout or a non-passthrough module stops it.
                notLastNode = !lastNode && serialQueryArrived.WaitOne(1);
            }
            while (notLastNode);
            // Detached before the final "Q:Y" below, so that reply adds no node.
            CommandStation.Instance.SerialQueried -= new CommandStation.SerialQueriedEventHandler(Instance_SerialQueried);


            CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Y:P", "[DEM]"); CommandStation.Delay(50);

            moduleTreeView.Enabled = true;
            CommandStation.Instance.SerialVariantChanged += new CommandStation.SerialNumberEventHandler(CommandStation.Instance.SolriRo.Instance_SerialVariantChanged);
            CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Q:Y", "[DEM]");

            // Only top-level nodes are scanned, so a previous selection is restored only when it
            // matches the root's serial and suffix; children are not searched.
            if (selectedInfo != null)
            {
                foreach (TreeNode node in moduleTreeView.Nodes)
                {
                    var ni = node.Tag as NodeInfo;
                    if (ni != null && ni.Serial == selectedInfo.Serial && ni.Suffix == selectedInfo.Suffix)
                    {
                        moduleTreeView.SelectedNode = node;
                        break;
                    }
                }
            }

            CommandStation.Instance.SolriRo.Cursor = Cursors.Default;
            if (Form.ActiveForm != null) Form.ActiveForm.Cursor = CommandStation.Instance.SolriRo.Cursor;
        }

        /// <summary>
        /// Runs the selected node the same way a double-click does; with no selection, nothing
        /// happens.
        /// </summary>
        public void Apply()
        {
            if (moduleTreeView.SelectedNode != null)
                ExecuteNode(moduleTreeView.SelectedNode);
        }

        /// <summary>
        /// Runs for each serial reply while LoadFromModule is subscribed. The arguments are not
        /// used, because CreateNode reads the values from CommandStation.Instance. For a
        /// passthrough module it waits 50 ms and sends "Y:P " followed by the serial and any
        /// non-empty suffix, for example "Y:P 6016A0000000 ES"; otherwise it marks the last node.
        /// </summary>
        void Instance_SerialQueried(string serial, string suffix, string variant)
        {
            if (CreateNode())
            {
                CommandStation.Delay(50);
                CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Y:P " + CommandStation.Instance.SerialNumber +
                    (String.IsNullOrEmpty(CommandStation.Instance.SerialSuffix) ? "" : " " + CommandStation.Instance.SerialSuffix), "[DEM]");
            }
            else
                lastNode = true;

            // Set after the tree and lastNode are updated, so the waiting loop sees both.
            serialQueryArrived.Set();
        }

        private void RefreshModules_Click(object sender, EventArgs e)
        {
            // Clears the dirty flag, then rebuilds the tree.
            ParentProps.IsDirty = false;
            LoadFromModule();
        }

        /// <summary>
        /// Choosing the root only expands the tree and closes the parent form. For a child, the
        /// path to it is rebuilt first: with children A, B and C and C chosen, the method sends
        /// "Y:P:" for the root, then for A and B, 200 ms apart, and finally "Y:S:" for C.
        /// </summary>
        private void ExecuteNode(TreeNode node)
        {
            ParentProps.IsDirty = true;
            if (node.Equals(node.TreeView.Nodes[0]))
            {
                node.TreeView.ExpandAll();
                ParentForm.Close();
                return;
            }

            var nodeInfo = node.Tag as NodeInfo;
            var rootInfo = node.TreeView.Nodes[0].Tag as NodeInfo;

            // Each child's string is built the same way below, and string equality with this one
            // decides where the replay stops.
            var sel = nodeInfo.Serial + (String.IsNullOrEmpty(nodeInfo.Suffix) ? "" : " " + nodeInfo.Suffix);

            // When the root has no tag, as in demo mode or when the root matched no known serial,
            // no routing commands are sent and the executable is launched directly.
            if (rootInfo != null)
            {
                CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Y:P:" + rootInfo.Serial +
                    (String.IsNullOrEmpty(rootInfo.Suffix) ? "" : " " + rootInfo.Suffix), "[DEM]");

                CommandStation.Delay(200);

                for (int i = 0; i != node.TreeView.Nodes[0].Nodes.Count; i++)
                {
                    var n = node.TreeView.Nodes[0].Nodes[i].Tag as NodeInfo;
                    var s = n.Serial + (String.IsNullOrEmpty(n.Suffix) ? "" : " " + n.Suffix);

                    if (sel == s)
                        break;

                    var cmd = CommandStation.Instance.CommandSet + "Y:P:" + s;
                    CommandStation.Instance.WriteCOMPort(cmd, "[DEM]");
                    CommandStation.Instance.Log(cmd);

                    CommandStation.Delay(200);
                }

                CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Y:S:" + sel, "[DEM]");
                CommandStation.Delay(100);
            }


            var mainCentre = Utils.GetCenterLocation(CommandStation.Instance.SolriRo);
            var logCentre = Utils.GetCenterLocation(CommandStation.Instance.SolriRo.GetLogForm());

            var logSize = Utils.GetFormSize(CommandStation.Instance.SolriRo.GetLogForm());
            // The executable runs in its own AppDomain, which the finally block unloads after the
            // executable returns.
            var child = AppDomain.CreateDomain("YD7100_ChildDomain");

            // Over USB the COM port is closed after a 500 ms pause, before the child runs, and
            // reopened in the finally block; the port name is among the arguments passed to the
            // child.
            if (CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.USB)
            {
                CommandStation.Delay(500);
                CommandStation.Instance.CloseCOMPort(true);
            }

            // The main window is hidden while the child runs; the finally block shows it again
            // even if the child throws.
            CommandStation.Instance.SolriRo.Visible = false;
            CommandStation.Delay(5);

            try
            {
                // ExecuteAssembly blocks until the executable's entry point returns. The
                // arguments, in order, are: module serial and suffix; station serial, suffix and
                // VID/PID; COM port name; main and log window centres; log size; IP address;
                // connection type.
                child.ExecuteAssembly(nodeInfo.Executable,
                    new string[] { 
                                    nodeInfo.Serial, nodeInfo.Suffix,
                                    CommandStation.Instance.SerialNumber, CommandStation.Instance.SerialSuffix, CommandStation.Instance.SerialVidPid,
                                    CommandStation.Instance.COMPortName, mainCentre, logCentre, logSize,
                                    CommandStation.Instance.IPAddress, CommandStation.Instance.ConnectVia.ToString()  
                    } );
            }
            finally
            {
                CommandStation.Instance.SolriRo.Visible = true;
                CommandStation.Delay(5);
                AppDomain.Unload(child);
                if (CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.USB)
                    CommandStation.Instance.OpenCOMPort(true);
            }

            // Once the child has returned, a bare "Y:P" is sent and focus goes back to the panel.
            CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "Y:P", "[DEM]");
            Focus();
        }

        private void moduleTreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ExecuteNode(e.Node);
        }

        private void moduleTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Any selection marks the parent form dirty; ExecuteNode also sets the flag on every
            // launch.
            ParentProps.IsDirty = moduleTreeView.SelectedNode != null;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container owns moduleImagesList, so disposing it also releases the
            // image list.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The six placeholder children under the "YD7001A0000000" root are in the order
        /// LoadFromModule's demo branch tags them. The image list keys 0 to 15 are the indices
        /// CreateAndDecorateNode assigns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SolriRo.ES_In_Link_Panel));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("YD6016A0000000 ES OPTO", 1, 1);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("YD7432A0000000", 15, 15);
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("YD8044A0000000", 2, 2);
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("YD8008A0000000", 3, 3);
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("YD8116A0000000", 8, 8);
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("YD7403A0000000", 11, 11);
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("YD7001A0000000", 4, 4, new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6});
            this.moduleImagesList = new System.Windows.Forms.ImageList(this.components);
            this.moduleTreeView = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // moduleImagesList
            // 
            this.moduleImagesList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("moduleImagesList.ImageStream")));
            this.moduleImagesList.TransparentColor = System.Drawing.Color.Transparent;
            this.moduleImagesList.Images.SetKeyName(0, "YD6016LN-Small.png");
            this.moduleImagesList.Images.SetKeyName(1, "YD6016ES-Small.png");
            this.moduleImagesList.Images.SetKeyName(2, "YD8044 Small.png");
            this.moduleImagesList.Images.SetKeyName(3, "YD8008 Small.png");
            this.moduleImagesList.Images.SetKeyName(4, "YD7100-Small.png");
            this.moduleImagesList.Images.SetKeyName(5, "YD9101 Small.png");
            this.moduleImagesList.Images.SetKeyName(6, "YD7000 Small.png");
            this.moduleImagesList.Images.SetKeyName(7, "YD6096LN-Small.png");
            this.moduleImagesList.Images.SetKeyName(8, "YD8116 Small.png");
            this.moduleImagesList.Images.SetKeyName(9, "YD9100-Small.png");
            this.moduleImagesList.Images.SetKeyName(10, "YD6016RB-CS Small.png");
            this.moduleImagesList.Images.SetKeyName(11, "YD7403 Small.png");
            this.moduleImagesList.Images.SetKeyName(12, "YD7052-Small.png");
            this.moduleImagesList.Images.SetKeyName(13, "YD8248 Small.png");
            this.moduleImagesList.Images.SetKeyName(14, "YD7010 Small.png");
            this.moduleImagesList.Images.SetKeyName(15, "YD7432 Small.png");
            // 
            // moduleTreeView
            // 
            this.moduleTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.moduleTreeView.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.moduleTreeView.ForeColor = System.Drawing.Color.RoyalBlue;
            this.moduleTreeView.FullRowSelect = true;
            this.moduleTreeView.ImageIndex = 0;
            this.moduleTreeView.ImageList = this.moduleImagesList;
            this.moduleTreeView.Location = new System.Drawing.Point(0, 0);
            this.moduleTreeView.Name = "moduleTreeView";
            treeNode1.ImageIndex = 1;
            treeNode1.Name = "YD6016ES";
            treeNode1.SelectedImageIndex = 1;
            treeNode1.Text = "YD6016A0000000 ES OPTO";
            treeNode2.ImageIndex = 15;
            treeNode2.Name = "YD7432";
            treeNode2.SelectedImageIndex = 15;
            treeNode2.Text = "YD7432A0000000";
            treeNode3.ImageIndex = 2;
            treeNode3.Name = "YD8044";
            treeNode3.SelectedImageIndex = 2;
            treeNode3.Text = "YD8044A0000000";
            treeNode4.ImageIndex = 3;
            treeNode4.Name = "YD8008";
            treeNode4.SelectedImageIndex = 3;
            treeNode4.Text = "YD8008A0000000";
            treeNode5.ImageIndex = 8;
            treeNode5.Name = "YD8116";
            treeNode5.SelectedImageIndex = 8;
            treeNode5.Text = "YD8116A0000000";
            treeNode6.ImageIndex = 11;
            treeNode6.Name = "YD7403";
            treeNode6.SelectedImageIndex = 11;
            treeNode6.Text = "YD7403A0000000";
            treeNode7.ImageIndex = 4;
            treeNode7.Name = "Root";
            treeNode7.SelectedImageIndex = 4;
            treeNode7.Text = "YD7001A0000000";
            this.moduleTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode7});
            this.moduleTreeView.SelectedImageIndex = 0;
            this.moduleTreeView.ShowPlusMinus = false;
            this.moduleTreeView.ShowRootLines = false;
            this.moduleTreeView.Size = new System.Drawing.Size(394, 312);
            this.moduleTreeView.TabIndex = 2;
            this.moduleTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.moduleTreeView_AfterSelect);
            this.moduleTreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.moduleTreeView_NodeMouseDoubleClick);
            // 
            // ES_In_Link_Panel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.moduleTreeView);
            this.Name = "ES_In_Link_Panel";
            this.Size = new System.Drawing.Size(394, 312);
            this.ResumeLayout(false);

        }
    }
}
