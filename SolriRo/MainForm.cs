/*
 * Lists shortcut files from a SolriRo Start Menu folder and launches the tools they point to,
 * running each tool inside this process. OnLoad copies every matching shortcut to a temp folder
 * and reads its target, arguments and working directory. It fetches a large shell icon for the
 * shortcut and adds the shortcut to one of six list groups chosen by file-name prefix.
 * Double-click, Return, Space or the context menu launch the selected item in a new AppDomain. The
 * nExecutes counter is raised while a tool runs, and OnClosing refuses to close while it is above
 * zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Media;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using Shell32;
using SolriRo.SolriRo_Properties;

namespace SolriRo
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Default shortcut folder, used only when the registry lookup in the constructor fails.
        /// </summary>
        private string ourPath = Environment.GetEnvironmentVariable("ProgramData") + 
                                 @"\Microsoft\Windows\Start Menu\Programs\SolriRo";
        /// <summary>
        /// Every shortcut is copied here before it is read, and list items keep this copy as their
        /// file.
        /// </summary>
        private string tmpPath = Path.GetTempPath() + @"SolriRo\Start Menu\";
        private string ourName = Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase.Substring(8));
        /// <summary>
        /// Set from a DEVDIR: command-line argument. When it is non-null, every tool path and
        /// working directory is redirected into this folder.
        /// </summary>
        private string devPath = null;
        /// <summary>
        /// Shell COM object used in OnLoad to open folders and read shortcut properties.
        /// </summary>
        private Shell shell = (Shell) Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("13709620-C279-11CE-A49E-444553540000")));

        /// <summary>
        /// List item that carries the shortcut data it needs to launch the tool, copy the shortcut
        /// or show its properties.
        /// </summary>
        class YDCC_ListViewItem : ListViewItem
        {
            /// <summary>
            /// The description field is never assigned; the description goes only to ToolTipText.
            /// </summary>
            private string file, name, description, path, workdir, args;

            public YDCC_ListViewItem(string file, string name, string descr, string path, string working_dir, string args, ListViewGroup group, Int32 image) 
                : base(name)
            {
                Group = group;
                ImageIndex = image;
                ToolTipText = descr;
                this.file = file;
                this.name = name;
                this.path = path;
                this.workdir = working_dir;
                this.args = args;
            }

            /// <summary>
            /// Runs the tool's assembly synchronously in a fresh AppDomain, so the caller blocks
            /// until the tool's entry point returns. Any exception propagates to
            /// StartConfigToolStripMenuItem_Click, which reports it.
            /// </summary>
            public void Execute()
            {
                AppDomain childDomain = AppDomain.CreateDomain(name + "_ChildDomain");
                // This sets the current directory of the whole process, and it stays changed after
                // the tool finishes.
                Directory.SetCurrentDirectory(workdir);
                // The Arguments string from the shortcut is split at spaces, so "-a -b" arrives as
                // two elements of the tool's args and an empty string as none.
                childDomain.ExecuteAssembly(path, args.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
                AppDomain.Unload(childDomain);
            }

            /// <summary>
            /// Copies the temp copy of the shortcut onto the current user's desktop, replacing any
            /// file with the same name.
            /// </summary>
            public void CopyToDesktop()
            {
                Microsoft.Win32.RegistryKey registryKey =
                    Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders",
                        Microsoft.Win32.RegistryKeyPermissionCheck.ReadSubTree);

                if (registryKey != null)
                {
                    // The Desktop value from Shell Folders is used, with the public desktop as the
                    // fallback when the value is absent.
                    string destination = registryKey.GetValue("Desktop", @"C:\Users\Public\Desktop").ToString() +
                                       @"\" + Path.GetFileName(file);

                    try
                    {
                        File.Copy(file, destination, true);
                    }
                    catch (Exception e)
                    {
                        // A failed copy is reported to the user and does not propagate.
                        MessageBox.Show(e.Message, "YDCC", MessageBoxButtons.OK);
                    }
                    registryKey.Close();
                }
            }

            /// <summary>
            /// Opens a modal properties dialog at the mouse position, passing the item's own icon
            /// from the list's image list.
            /// </summary>
            public void ShowInfo()
            {
                new Shortcut_Props(name, path, workdir, ImageList.Images[ImageIndex], Cursor.Position).ShowDialog();
            }
        }

        /// <summary>
        /// Count of tools currently running, used by OnClosing to refuse closing.
        /// </summary>
        private int nExecutes = 0;
        /// <summary>
        /// Maps each language's display name to its culture so the clicked menu text can be turned
        /// back into a culture name.
        /// </summary>
        private Dictionary<string, CultureInfo> cultures = new Dictionary<string, CultureInfo>();
        private const string IID_IImageList = "46EB5926-582E-4017-9FDF-E8998DAA0950";
        private const string IID_IImageList2 = "192B9D83-50FC-457B-90A0-2B82A8B5DAE1";

        /// <summary>
        /// Returns the index of the file's icon in the system image list, for use with
        /// GetJumboIcon.
        /// </summary>
        private int GetIconIndex(string pszFile)
        {
            var info = new SHFILEINFO();
            uint infoSize = (uint) Marshal.SizeOf(info);

            MyShell32.SHGetFileInfo(pszFile, 0, ref info, infoSize, 0x4000); // SHGFI_SYSICONINDEX
            return info.iIcon;
        }

        private const string StartMenuFolderPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\FolderDescriptions\{625B53C3-AB48-4EC1-BA1F-A1EF4146FC19}";

        /// <summary>
        /// Returns a native icon handle that the caller must free with DestroyIcon, as OnLoad does.
        /// </summary>
        private IntPtr GetJumboIcon(int iImage)
        {
            IImageList imageList = null;
            Guid guid = new Guid(IID_IImageList2); // get jumbo icons

            MyShell32.SHGetImageList(4, ref guid, ref imageList); // SHIL_JUMBO
            IntPtr hIcon = IntPtr.Zero;
            imageList.GetIcon(iImage, 0x21, ref hIcon); // ILD_TRANSPARENT | ILD_IMAGE
            return hIcon;
        }

        private Point orgLocation;
        private Size orgSize;
        private Cursor oldCursor;

        public MainForm()
        {
            InitializeComponent();

            // If several DEVDIR: arguments are given, the last one wins. Substring(7) drops the
            // prefix, so "DEVDIR:C:\dev" gives "C:\dev".
            foreach (String str in Program.Args.Where(x => x.StartsWith("DEVDIR:")))
            {
                devPath = str.Substring(7);
            }

            RegistryKey registryKey =
                Registry.LocalMachine.OpenSubKey(StartMenuFolderPath, RegistryKeyPermissionCheck.ReadSubTree);
            if (registryKey != null)
            {
                // The Start Menu's relative path is read from its known-folder registry entry,
                // with the usual default used when the value is missing.
                ourPath = Environment.GetEnvironmentVariable("ProgramData") + "\\" +
                          registryKey.GetValue("RelativePath", @"Microsoft\Windows\Start Menu")
                              + "\\Programs\\SolriRo";
                registryKey.Close();
            }

            // The temp folder must exist before OnLoad copies shortcuts into it.
            if (!Directory.Exists(tmpPath))
                Directory.CreateDirectory(tmpPath);
        }

        protected override void WndProc(ref Message m)
        {
            // The system menu sees every message before normal form processing, so it can handle
            // clicks on its own entries.
            systemMenu.WndProc(ref m);
            base.WndProc(ref m);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Closing while a tool runs inside this process is refused with a sound.
            if (nExecutes > 0)
            {
                e.Cancel = true;
                SystemSounds.Asterisk.Play();
            }
            else
            {
                // Position and size are saved only when the close goes ahead, under the same keys
                // that OnLoad restores.
                Utils.SavePosition("Main/Location", this);
                Utils.SaveSize("Main/Size", this);
                base.OnClosing(e);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Adds one menu entry per supported neutral culture. For example, a UI culture of
            // "de-DE" starts with "de", so the German entry is selected.
            foreach (CultureInfo culture in CultureInfo.GetCultures(CultureTypes.NeutralCultures))
            {
                if (Program.SupportedLanguage(culture))
                {
                    cultures.Add(culture.DisplayName, culture);
                    var item = languageToolStripMenuItem.DropDownItems.Add(culture.DisplayName);
                    if (CultureInfo.CurrentUICulture.Name.StartsWith(culture.Name))
                        item.Select();
                }
            }

            // Only top-level shortcuts whose names start with "YD" are listed.
            foreach (string fileEntry in Directory.GetFiles(ourPath, "YD*.lnk", SearchOption.TopDirectoryOnly))
            {
                // Debug-host shortcuts are skipped, and so is this program's own shortcut.
                if (!fileEntry.ToLower().Contains("vshost") && !fileEntry.Contains(ourName))
                {
                    try
                    {
                        // Shortcuts are always copied to TEMP and read from there

                        string tempName = tmpPath + Path.GetFileName(fileEntry);
                        File.Copy(fileEntry, tempName, true);
                        Folder folder = shell.NameSpace(Path.GetDirectoryName(tempName));
                        FolderItem file = folder.Items().Item(Path.GetFileName(tempName));

                        ShellLinkObject link = (ShellLinkObject)file.GetLink;
                        string name = file.Name;
                        string descr = link.Description;
                        string path = link.Path;
                        string workdir = link.WorkingDirectory;
                        string args = link.Arguments;
                        // In developer mode only the file name of the target is kept. For example,
                        // "C:\Tools\YD8x.exe" becomes devPath + "\YD8x.exe".
                        if (devPath != null)
                        {
                            path = devPath + @"\" + Path.GetFileName(path);
                            workdir = devPath;
                        }
                        IntPtr hIconEx = GetJumboIcon(GetIconIndex(fileEntry));
                        // Icon.FromHandle does not own the handle, so the icon is cloned before
                        // the native handle is destroyed.
                        Icon icon = (Icon) Icon.FromHandle(hIconEx).Clone();
                        MyShell32.DestroyIcon(hIconEx);

                        mainImageList.Images.Add(icon);

                        // Prefix order matters here, because longer prefixes must be tested before
                        // shorter ones they contain. "YD7103..." reaches group 5 before the "YD71"
                        // test, and "YD6096..." reaches group 5 before "YD6". "YD7001" matches
                        // "YD700" and goes to group 0, while "YD7050" only matches "YD70" and goes
                        // to group 5. Any other name goes to group 4. The image index Count - 1 is
                        // the icon added just above.
                        if (Path.GetFileNameWithoutExtension(fileEntry).StartsWith("YD7103") ||
                            Path.GetFileNameWithoutExtension(fileEntry).StartsWith("YD700x"))
                            mainListView.Items.Add(new YDCC_ListViewItem(tempName, name, descr, path, workdir, args,
                                mainListView.Groups[5], mainImageList.Images.Count - 1));
                        else if (Path.GetFileNameWithoutExtension(fileEntry).StartsWith("YD71") ||
                                 Path.GetFileNameWithoutExtension(fileEntry).StartsWith("YD74") ||
                                 Path.GetFileNameWithoutExtension(fileEntry).StartsWith("YD700"))
                            mainListView.Items.Add(new YDCC_ListViewItem(tempName, name, descr, path, workdir, args,
                                mainListView.Groups[0], mainImageList.Images.Count - 1));
                        else if (Path.GetFileNameWithoutExtension(fileEntry).StartsWith("YD76"))
                            mainListView.Items.Add(new YDCC_ListViewItem(tempName, name, descr, path, workdir, args,
                                mainListView.Groups[1], mainImageList.Images.Count - 1));
                        else if (Path.GetFileNameWithoutExtension(fileEntry).StartsWith("YD8"))
                            mainListView.Items.Add(new YDCC_ListViewItem(tempName, name, descr, path, workdir, args,
                                mainListView.Groups[2], mainImageList.Images.Count - 1));
                        else if (Path.GetFileNameWithoutExtension(fileEntry).StartsWith("YD6096"))
                            mainListView.Items.Add(new YDCC_ListViewItem(tempName, name, descr, path, workdir, args,
                                mainListView.Groups[5], mainImageList.Images.Count - 1));
                        else if (Path.GetFileNameWithoutExtension(fileEntry).StartsWith("YD6"))
                            mainListView.Items.Add(new YDCC_ListViewItem(tempName, name, descr, path, workdir, args,
                                mainListView.Groups[3], mainImageList.Images.Count - 1));
                        else if (Path.GetFileNameWithoutExtension(fileEntry).StartsWith("YD70"))
                            mainListView.Items.Add(new YDCC_ListViewItem(tempName, name, descr, path, workdir, args,
                                mainListView.Groups[5], mainImageList.Images.Count - 1));
                        else
                            mainListView.Items.Add(new YDCC_ListViewItem(tempName, name, descr, path, workdir, args, 
                                mainListView.Groups[4], mainImageList.Images.Count - 1));
                    }
                    catch (Exception)
                    {
                        // ignored
                    }
                }
            }

            // Called after the list is filled and before the position is restored.
            systemMenu.SetForm(this);

            // These are captured before the saved values are restored, so the "default" menu
            // commands return the form to its designer position and size.
            orgSize = Size;
            orgLocation = Location;

            Utils.RestorePosition("Main/Location", this);
            Utils.RestoreSize("Main/Size", this);
        }

        private void mainListView_KeyDown(object sender, KeyEventArgs e)
        {
            // When exactly Alt or exactly Control is held, the keys are ignored.
            if (ModifierKeys != Keys.Alt && ModifierKeys != Keys.Control)
                switch (e.KeyCode)
                {
                    case Keys.Return:
                    case Keys.Space:
                        StartConfigToolStripMenuItem_Click(sender, EventArgs.Empty);
                        break;
                    case Keys.Escape:
                        mainListView.SelectedItems.Clear();
                        break;
                }
        }

        private void mainListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            StartConfigToolStripMenuItem_Click(sender, EventArgs.Empty);
        }

        private void StartConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainListView.SelectedItems.Count != 0)
            {
                try
                {
                    // The 10 ms timer minimizes the form once its tick is processed. Execute
                    // blocks this thread until the tool returns.
                    minimizeTimer.Start();
                    minimizeTimer.Enabled = true;
                    ++nExecutes;
                    oldCursor = Cursor;
                    Cursor = Cursors.WaitCursor;
                    (mainListView.SelectedItems[0] as YDCC_ListViewItem).Execute();
                }
                catch (Exception x)
                {
                    // On failure the timer is stopped, so the form is not minimized behind the
                    // error message.
                    minimizeTimer.Stop();
                    minimizeTimer.Enabled = false;
                    WindowState = FormWindowState.Normal;
                    MessageBox.Show(x.Message, "YDCC", MessageBoxButtons.OK);
                }
                finally
                {
                    // Runs on success and failure: the count drops, the form is restored and the
                    // cursor saved before launch is put back.
                    --nExecutes;
                    WindowState = FormWindowState.Normal;
                    Cursor = oldCursor;
                }
            }
        }

        /// <summary>
        /// CopyToDesktop, ShowInfo and launching all act on the first selected item, because
        /// MultiSelect is off.
        /// </summary>
        private void CopyToDesktopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainListView.SelectedItems.Count != 0)
            {
                (mainListView.SelectedItems[0] as YDCC_ListViewItem).CopyToDesktop();
            }
        }

        private void InfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainListView.SelectedItems.Count != 0)
            {
                (mainListView.SelectedItems[0] as YDCC_ListViewItem).ShowInfo();
            }
        }

        private void ListViewContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // The context menu does not open when nothing is selected, so its item handlers always
            // have a selection.
            e.Cancel = mainListView.SelectedItems.Count == 0;
        }

        private void optionsButton_MouseDown(object sender, MouseEventArgs e)
        {
            // The dialog opens on mouse-down of any button, owned by this form.
            new Info_Props().ShowDialog(this);
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void languageToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The stored language changes and the app restarts only when the chosen culture
            // differs from the current UI culture.
            if (!CultureInfo.CurrentUICulture.Name.StartsWith(cultures[e.ClickedItem.Text].Name))
            {
                Program.ModuleKey.SetValue("Language", cultures[e.ClickedItem.Text].Name);
                Application.Restart();
            }
        }

        private void Logo_Image_Click(object sender, EventArgs e)
        {
            // Opens the web address in the system's default handler.
            Process.Start("http://www.vendor.example");
        }

        private void RestoreDefPos_Click(object sender, EventArgs e)
        {
            // Returns the form to the location captured in OnLoad before saved settings were
            // applied.
            Location = orgLocation;
        }

        private void RestoreDefSiz_Click(object sender, EventArgs e)
        {
            Size = orgSize;
        }

        private void RestoreSavedPos_Click(object sender, EventArgs e)
        {
            // Reapplies the last position saved when the form closed.
            Utils.RestorePosition("Main/Location", this);
        }

        private void RestoreSavesSiz_Click(object sender, EventArgs e)
        {
            Utils.RestoreSize("Main/Size", this);
        }

        /// <summary>
        /// Single-shot tick: it minimizes the form while a tool runs, then stops itself and
        /// restores the cursor.
        /// </summary>
        private void minimizeTimer_Tick(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
            minimizeTimer.Stop();
            minimizeTimer.Enabled = false;
            Cursor = oldCursor;
        }
    }
}
