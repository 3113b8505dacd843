/*
 * Builds a launcher window from the shortcut files named "YD*.lnk" in a SolriRo folder under the
 * Start Menu programs directory, and starts the .NET program a chosen shortcut points to. The
 * constructor settles the folder paths from command-line arguments and the registry. OnLoad copies
 * each shortcut to a temporary folder, reads its target through Shell32, takes a jumbo icon and
 * files the item into one of the list's groups. Selected items are launched, copied to the desktop
 * or shown in a properties dialog through the nested item class, while nExecutes blocks closing
 * during a launch. A one-shot timer compares versions and may prompt for a newer build.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Media;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using Shell32;

namespace SolriRo
{
    public partial class Module_Main : Form
    {
        public Module_Main()
        {
            InitializeComponent();

            //
            // Retrieve command line parameters
            //
            foreach (var arg in Program.Args.Where(x => x.StartsWith("DEVDIR:"))) {
                // Strips the seven-character "DEVDIR:" prefix, so "DEVDIR:D:\dev" gives "D:\dev";
                // with several such arguments the last one wins.
                devPath = arg.Substring(7);
            }

            //
            // Overwrite path from registry key
            //
            var key = Registry.LocalMachine.OpenSubKey(StartMenuFolderPath, RegistryKeyPermissionCheck.ReadSubTree);

            // When the known-folder key exists, its RelativePath value (or the given default when
            // the value is absent) replaces the Start Menu part of ourPath, giving
            // ProgramData\<RelativePath>\Programs\SolriRo.
            if (key != null) {
                ourPath = Environment.GetEnvironmentVariable("ProgramData") + @"\" +
                          key.GetValue("RelativePath",
                                       @"Microsoft\Windows\Start Menu")?.ToString() + @"\Programs\SolriRo";
                key.Close();
            }

            //
            // Setup temporary path
            //
            if (!Directory.Exists(tmpPath))
                Directory.CreateDirectory(tmpPath);
        }

        /// <summary>
        /// Hands every window message to the custom system menu before normal form processing, so
        /// its added entries can react to system-menu commands.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            systemMenu.WndProc(ref m);
            base.WndProc(ref m);
        }

        /// <summary>
        /// Asks the shell for the file's index in the system image list; only SYSICONINDEX is
        /// requested, so sfi.iIcon is the one field used.
        /// </summary>
        private int GetIconIndex(String pszFile)
        {
            SHFILEINFO sfi = new SHFILEINFO();

            MyShell32.SHGetFileInfo(pszFile, 0, ref sfi, (UInt32) Marshal.SizeOf(sfi), (UInt32) (SHGFI.SYSICONINDEX));

            return sfi.iIcon;
        }

        private const string IID_IImageList = "46EB5926-582E-4017-9FDF-E8998DAA0950";
        private const string IID_IImageList2 = "192B9D83-50FC-457B-90A0-2B82A8B5DAE1";

        /// <summary>
        /// Looks up the icon at a system image list index in the jumbo-size list, requested through
        /// the IImageList2 interface ID; the returned icon handle belongs to the caller, which must
        /// destroy it.
        /// </summary>
        private IntPtr GetJumboIcon(int iImage)
        {
            // get the jumbo icon list

            IImageList iml = null;
            Guid guil = new Guid(IID_IImageList2);

            MyShell32.SHGetImageList((int) SHIL.SHIL_JUMBO, ref guil, ref iml);

            IntPtr hIcon = IntPtr.Zero;

            iml.GetIcon(iImage, (UInt32) (ILD.ILD_TRANSPARENT | ILD.ILD_IMAGE), ref hIcon);
            return hIcon;
        }

        /// <summary>
        /// Closing is refused with a system sound while a launch is counted in nExecutes; otherwise
        /// the position and size are saved under the same keys that OnLoad and the restore menu
        /// items read.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (nExecutes > 0) {
                e.Cancel = true;
                SystemSounds.Asterisk.Play();
            }
            else {
                Utils.SavePosition("Main/Location", this);
                Utils.SaveSize("Main/Size", this);

                base.OnClosing(e);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            //
            // Get all supported languages
            //
            CultureInfo[] cultures = CultureInfo.GetCultures(CultureTypes.NeutralCultures);

            // Only cultures accepted by Program.SupportedLanguage get a menu entry, keyed by
            // display name so the click handler can find the culture again; the entry whose
            // neutral name begins the current UI culture name (for example "de" for "de-DE") is
            // selected.
            foreach (CultureInfo ci in cultures) {
                if (Program.SupportedLanguage(ci)) {
                    this.cultures.Add(ci.DisplayName, ci);

                    var menu = languageToolStripMenuItem.DropDownItems.Add(ci.DisplayName);

                    if (CultureInfo.CurrentUICulture.Name.StartsWith(ci.Name))
                        menu.Select();
                }
            }

            //
            // Add items to the ListView
            //
            var files = Directory.GetFiles(ourPath, "YD*.lnk", SearchOption.TopDirectoryOnly);

            // Shortcuts whose names contain "vshost" (any case) or this program's own name are
            // skipped.
            foreach (var file in files) {
                if (!file.ToLower().Contains("vshost") && !file.Contains(ourName)) {
                    try {
                        // shell LNK's cannot be accessed while target process is being executed
                        // therefore we need to make a temporary copy of the LNK file
                        var tmpFile = tmpPath + Path.GetFileName(file);

                        File.Copy(file, tmpFile, true);

                        // Reads the shortcut's display name, description, target, working
                        // directory and arguments from the temporary copy through the Shell
                        // namespace.
                        Folder Fol = shell.NameSpace(Path.GetDirectoryName(tmpFile));
                        FolderItem FI = Fol.Items().Item(Path.GetFileName(tmpFile));
                        ShellLinkObject Link = (ShellLinkObject) (FI.GetLink);

                        var name = FI.Name;
                        var desc = Link.Description;
                        var path = Link.Path;
                        var workdir = Link.WorkingDirectory;
                        var args = Link.Arguments;

                        //
                        // Overwrite path to executable is running in DevDir
                        //
                        if (devPath != null) {
                            // In development mode only the file name of the target is kept, so a
                            // target "C:\Apps\tool.exe" with devPath "D:\dev" becomes
                            // "D:\dev\tool.exe" and runs in "D:\dev".
                            path = devPath + @"\" + Path.GetFileName(path);
                            workdir = devPath;
                        }

                        //
                        // Get jumbo icon
                        //
                        var hLargeIcon = GetJumboIcon(GetIconIndex(file));
                        // The icon is cloned so that the native handle can be destroyed right
                        // after, leaving the list with an independent copy.
                        var largeIcon = (Icon) Icon.FromHandle(hLargeIcon).Clone();

                        MyShell32.DestroyIcon(hLargeIcon);
                        mainImageList.Images.Add(largeIcon);

                        // Prefixes are tested from most to least specific, so order matters:
                        // "YD7103" and "YD700x" reach group 5 before "YD71" or "YD700" could catch
                        // them, and "YD6096" before "YD6". For example "YD7104" goes to group 0,
                        // "YD702" to group 5 through "YD70", and "YD75" falls through to group 4.
                        // Images.Count - 1 is the icon added just above.
                        if (Path.GetFileNameWithoutExtension(file).StartsWith("YD7103") ||
                            Path.GetFileNameWithoutExtension(file).StartsWith("YD700x"))
                            mainListView.Items.Add(new YDCC_ListViewItem(tmpFile, name, desc, path, workdir, args,
                                                                         mainListView.Groups[5],
                                                                         mainImageList.Images.Count - 1));
                        else if (Path.GetFileNameWithoutExtension(file).StartsWith("YD71") ||
                                 Path.GetFileNameWithoutExtension(file).StartsWith("YD74") ||
                                 Path.GetFileNameWithoutExtension(file).StartsWith("YD700") ||
                                 Path.GetFileNameWithoutExtension(file).StartsWith("YD701"))
                            mainListView.Items.Add(new YDCC_ListViewItem(tmpFile, name, desc, path, workdir, args,
                                                                         mainListView.Groups[0],
                                                                         mainImageList.Images.Count - 1));
                        else if (Path.GetFileNameWithoutExtension(file).StartsWith("YD76"))
                            mainListView.Items.Add(new YDCC_ListViewItem(tmpFile, name, desc, path, workdir, args,
                                                                         mainListView.Groups[1],
                                                                         mainImageList.Images.Count - 1));
                        else if (Path.GetFileNameWithoutExtension(file).StartsWith("YD8"))
                            mainListView.Items.Add(new YDCC_ListViewItem(tmpFile, name, desc, path, workdir, args,
                                                                         mainListView.Groups[2],
                                                                         mainImageList.Images.Count - 1));
                        else if (Path.GetFileNameWithoutExtension(file).StartsWith("YD6096"))
                            mainListView.Items.Add(new YDCC_ListViewItem(tmpFile, name, desc, path, workdir, args,
                                                                         mainListView.Groups[5],
                                                                         mainImageList.Images.Count - 1));
                        else if (Path.GetFileNameWithoutExtension(file).StartsWith("YD6"))
                            mainListView.Items.Add(new YDCC_ListViewItem(tmpFile, name, desc, path, workdir, args,
                                                                         mainListView.Groups[3],
                                                                         mainImageList.Images.Count - 1));
                        else if (Path.GetFileNameWithoutExtension(file).StartsWith("YD70"))
                            mainListView.Items.Add(new YDCC_ListViewItem(tmpFile, name, desc, path, workdir, args,
                                                                         mainListView.Groups[5],
                                                                         mainImageList.Images.Count - 1));
                        else
                            mainListView.Items.Add(new YDCC_ListViewItem(tmpFile, name, desc, path, workdir, args,
                                                                         mainListView.Groups[4],
                                                                         mainImageList.Images.Count - 1));
                    }
                    catch (Exception) {
                        // Ignore
                    }
                }
            }

            // Add custom items to system menu
            systemMenu.SetForm(this);

            // Store the default size
            orgSize = Size;
            // The designer-time size and location are captured before the saved values are
            // restored, so the "default" menu items return to the original layout.
            orgLocation = Location;

            // Restore previously stored position and size
            Utils.RestorePosition("Main/Location", this);
            // Any failure on one shortcut, such as a copy or shell error, drops only that shortcut
            // from the list.
            Utils.RestoreSize("Main/Size", this);
        }

        private void mainListView_KeyDown(object sender, KeyEventArgs e)
        {
            // ModifierKeys is compared for exact equality, so Alt alone or Control alone blocks
            // the keys, while other combinations still launch or clear.
            if (ModifierKeys != Keys.Alt && ModifierKeys != Keys.Control) {
                switch (e.KeyCode) {
                    case Keys.Enter:
                    case Keys.Space:
                        StartConfigToolStripMenuItem_Click(sender, EventArgs.Empty);
                        break;
                    case Keys.Escape:
                        mainListView.SelectedItems.Clear();
                        break;
                }
            }
        }

        private void mainListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            StartConfigToolStripMenuItem_Click(sender, EventArgs.Empty);
        }

        /// <summary>
        /// The launch runs synchronously; the counter blocks closing meanwhile, and the wait cursor
        /// and the minimize timer are set before Execute. The timer ticks on the UI thread, so it
        /// minimizes the window only if messages are processed while the launched program runs.
        /// </summary>
        private void StartConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainListView.SelectedItems.Count > 0) {
                try {
                    minimizeTimer.Start();
                    minimizeTimer.Enabled = true;
                    ++nExecutes;

                    oldCursor = Cursor;
                    Cursor = Cursors.WaitCursor;

                    ((YDCC_ListViewItem) mainListView.SelectedItems[0]).Execute();
                }
                catch (Exception exc) {
                    // A failed launch stops the timer so that the window is not minimized after
                    // the error message.
                    minimizeTimer.Stop();
                    minimizeTimer.Enabled = false;
                    WindowState = FormWindowState.Normal;

                    MessageBox.Show(exc.Message, "YDCC", MessageBoxButtons.OK);
                }
                finally {
                    // Whether the launch ends normally or fails, the counter is undone, the window
                    // is brought back to normal and the previous cursor returns.
                    --nExecutes;
                    WindowState = FormWindowState.Normal;
                    Cursor = oldCursor;
                }
            }
        }

        private void CopyToDesktopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainListView.SelectedItems.Count > 0) {
                ((YDCC_ListViewItem) mainListView.SelectedItems[0]).CopyToDesktop();
            }
        }

        private void InfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainListView.SelectedItems.Count > 0) {
                ((YDCC_ListViewItem) mainListView.SelectedItems[0]).ShowInfo(popupLoc);
            }
        }

        /// <summary>
        /// Remembers where the menu opened so the info dialog can appear there, and refuses to open
        /// with no selection, which the three menu handlers also check.
        /// </summary>
        private void ListViewContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            popupLoc = Control.MousePosition;
            e.Cancel = mainListView.SelectedItems.Count == 0;
        }

        private void Property_Image_Click(object sender, MouseEventArgs e)
        {
            (new Info_Props()).ShowDialog(this);
        }

        private void ExitButton_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void languageToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Picking the language already in use does nothing; another choice stores its culture
            // name in the module registry key and restarts the application so that it takes
            // effect.
            if (!CultureInfo.CurrentUICulture.Name.StartsWith(cultures[e.ClickedItem.Text].Name)) {
                Program.ModuleKey.SetValue("Language", cultures[e.ClickedItem.Text].Name);
                Application.Restart();
            }
        }

        private void Logo_Image_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example");
        }

        private void RestoreDefPos_Click(object sender, System.EventArgs e)
        {
            Location = orgLocation;
        }

        private void RestoreDefSiz_Click(object sender, System.EventArgs e)
        {
            Size = orgSize;
        }

        private void RestoreSavedPos_Click(object sender, System.EventArgs e)
        {
            Utils.RestorePosition("Main/Location", this);
        }

        private void RestoreSavesSiz_Click(object sender, System.EventArgs e)
        {
            Utils.RestoreSize("Main/Size", this);
        }

        /// <summary>
        /// Fires once, 2500 ms after start, because it disables itself before doing any work.
        /// </summary>
        private void updateCheckTimer_Tick(object sender, EventArgs e)
        {
            updateCheckTimer.Stop();
            updateCheckTimer.Enabled = false;

            //
            // Get build version
            //
            string buildVersion = Utils.GetProductVersion("YDCommandCenter");
            string progVersion = Application.ProductVersion;

            // The list gives "--.--.--.--" for a product it does not hold, which is no version.
            Version build;
            if (Version.TryParse(buildVersion, out build) && build.CompareTo(new Version(progVersion)) > 0) {
                //
                // Newer version available, prompt user to go to the download section
                //
                string reason = titleLabel.Text;
                string msg =
                    String.Format(SolriRo_Properties.Resources.NEW_BUILD_DOWNLOAD, buildVersion,
                                  "\r\n\n");

                if (TaskDialog.MessageBox(this, reason, SolriRo_Properties.Resources.NEW_BUILD_AVAILABLE, msg,
                                          TaskDialogButtons.YesNo, TaskDialogIcons.Information) == DialogResult.Yes)
                    new Info_Props().ShowDialog(this);
            }
        }

        /// <summary>
        /// Minimizes once and stops itself, so each launch minimizes the window at most one time.
        /// </summary>
        private void minimizeTimer_Tick(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
            minimizeTimer.Stop();
            minimizeTimer.Enabled = false;

            Cursor = oldCursor;
        }

        /// <summary>
        /// List entry that carries a shortcut's target data alongside its display name, group, icon
        /// index and description tooltip.
        /// </summary>
        class YDCC_ListViewItem : ListViewItem
        {
            public YDCC_ListViewItem(string file, string name, string descr, string path, string working_dir,
                                     string args, ListViewGroup group, int image) : base(name)
            {
                Group = group;
                ImageIndex = image;

                ToolTipText = descr;

                this.file = file;
                this.name = name;
                this.path = path;
                workdir = working_dir;
                this.args = args;
            }

            /// <summary>
            /// Each launch gets its own AppDomain, named from the item name, and unloads it after
            /// ExecuteAssembly returns, that is once the program's entry point ends. The working
            /// directory is set for the whole process and is not put back afterwards.
            /// </summary>
            public void Execute()
            {
                AppDomain tmpAppDomain = AppDomain.CreateDomain(name + "_ChildDomain");

                Directory.SetCurrentDirectory(workdir);
                // The argument string is split on spaces, so "-a -b" arrives as two elements and an
                // empty string as none.
                tmpAppDomain.ExecuteAssembly(path, args.Split(new[] {' '}, StringSplitOptions.RemoveEmptyEntries));

                AppDomain.Unload(tmpAppDomain);
            }

            public void CopyToDesktop()
            {
                // The desktop folder comes from the current user's Shell Folders key, falling back
                // to the public desktop when the value is missing; with no key, nothing is copied.
                var key = Registry.CurrentUser.OpenSubKey(
                    @"Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders",
                    RegistryKeyPermissionCheck.ReadSubTree);

                if (key != null) {
                    var final = key.GetValue("Desktop", @"C:\Users\Public\Desktop")?.ToString() + @"\" +
                                Path.GetFileName(file);

                    try {
                        // The temporary copy of the shortcut is placed on the desktop, overwriting
                        // any file of the same name; copy errors are shown rather than thrown.
                        File.Copy(file, final, true);
                    }
                    catch (Exception e) {
                        MessageBox.Show(e.Message, "YDCC", MessageBoxButtons.OK);
                    }

                    key.Close();
                }
            }

            /// <summary>
            /// The dialog's icon is taken from the owning list's image list at this item's image
            /// index.
            /// </summary>
            public void ShowInfo(Point location)
            {
                (new Shortcut_Props(name, path, workdir, ImageList.Images[ImageIndex], location)).ShowDialog();
            }

            private string file;
            private string name;
            private string description;
            private string path;
            private string workdir;
            private string args;
        }

        /// <summary>
        /// Maps each language menu entry's display text to its culture; filled in OnLoad.
        /// </summary>
        private System.Collections.Generic.Dictionary<String, CultureInfo> cultures =
            new System.Collections.Generic.Dictionary<String, CultureInfo>();

        private Shell shell = new Shell();

        /// <summary>
        /// Number of launches in progress; OnClosing refuses to close while it is above zero.
        /// </summary>
        private int nExecutes = 0;
    }
}
