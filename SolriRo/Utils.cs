/*
 * Shared static helpers for a WinForms program. They cache a downloaded version list and look
 * product versions up in it, rewrite model codes in tooltip text, and wire change handlers and
 * binding modes onto a form's child controls. They also open PDFs, web pages and online config
 * manuals, and save and restore window position and size as "a,b" strings in Program.ModuleKey.
 * The rest converts bitmaps to grayscale and finds integer lists in a list of lists. Versions and
 * HasConfig each run one network request per process, and later calls reuse the cached result.
 */
using System;
using System.Net;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.IO;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Threading;

namespace SolriRo
{
    public static class Utils
    {
        #region Known Folders
        static Guid FolderDownloads = new Guid("374DE290-123F-4565-9164-39C4925E467B");
        
        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        static extern int SHGetKnownFolderPath(ref Guid id, int flags, IntPtr token, out IntPtr path);
        #endregion Known Folders

        
        #region Known Projects
        /// <summary>
        /// Cache for Versions; null until the first read, never cleared afterwards.
        /// </summary>
        static string[] _versions;
        public static string[] Versions {
            get {
                if (_versions == null) {
                    WebClient wc = new WebClient();
                    char[] newlines = new char[] {'\r', '\n'};
                    try {
                        string url = "http://www.solriro.example/downloads/versions.txt";
                        // A "VERSIONSURL:" argument replaces the default address; if several are
                        // given, the last one wins because the loop keeps overwriting url.
                        foreach(string arg in Program.Args.Where(x => x.StartsWith("VERSIONSURL:"))) {
                            url = arg.Substring(12);
                        }
                        // Splitting on both CR and LF with RemoveEmptyEntries yields one entry per
                        // line for both "\r\n" and "\n" endings.
                        _versions = wc.DownloadString(url).Split(newlines, StringSplitOptions.RemoveEmptyEntries);
                    } catch {
                        // Any download failure leaves a single placeholder line, which is cached
                        // like a real list, so there is no retry.
                        _versions = new string[] {"versions not available"};
                    }
                    wc.Dispose();
                }
                return _versions;
            }
        }
        #endregion Known Projects
        
        #region Text processing
        public static string GetProductVersion(string product)
        {
            var line = Versions.FirstOrDefault( name => name.StartsWith(product));
            return line != null ? (line.Split('\t', ' ')[1]) : "--.--.--.--";
        }

	/// <summary>
	/// Replaces the first model code found ("DR" first, otherwise "YD", otherwise "??") with
	/// Program.SolriRo. Text containing none of them is returned unchanged.
	/// </summary>
	public static string FixupText(string textIn)
	{
		var   posDR = textIn.IndexOf("DR");
		int posYD;
		if (posDR != -1) {
			posYD = posDR; 		// replace the DRxxx with YDxxxx
		} else if ((posYD = textIn.IndexOf("YD")) != -1) {
		} else if ((posYD = textIn.IndexOf("??")) != -1) {
		} else
			return textIn;
	
		// The code is taken to be up to six characters, plus up to two suffix letters. With
		// "DR6000LA end" and a SolriRo of six or more characters, [6]='L' and [7]='A' give len 8,
		// so "DR6000LA" is replaced. With "X-DR6000 y", the space after the code stops len at 6.
		int len = Math.Min(6, Program.SolriRo.Length);
		// "???-DR6000"
		if (posYD+len < textIn.Length) {
			if (textIn[posYD+len] != ' ' && textIn[posYD+len] != '-') 
				len++;	// extra character for the size
			if (posYD+len < textIn.Length) {
				if (textIn[posYD+len] != ' ' && textIn[posYD+len] != '-') 
					len++;	// extra character for the chassis
			}
		}
		// String.Replace swaps every occurrence of the matched substring, not only the one at
		// posYD.
		textIn = textIn.Replace(textIn.Substring(posYD, len), Program.SolriRo);

		return textIn;
	}
	
	public static void FixupTooltip(Control c, ToolTip toolTip) {
		toolTip.SetToolTip(c, FixupText(toolTip.GetToolTip(c)));
	}
	
        /// <summary>
        /// Uses reflection over the non-public instance fields of control's type to reach
        /// designer-generated child controls. For each child it fixes the tooltip text, subscribes
        /// handler to that control type's value events, and may freeze its data bindings.
        /// </summary>
        public static void HookupControlValueChanged(Control control, EventHandler handler, ToolTip toolTip)
        {
        	var fields = control.GetType().GetFields(BindingFlags.Instance|BindingFlags.NonPublic|BindingFlags.FlattenHierarchy);
        	foreach (var field in fields) {
        		var c = field.GetValue(control) as Control;
        		if (c != null) {
	        		FixupTooltip(c, toolTip);
				var tag = c.Tag as String;
				// Tag flags: "Update" keeps bindings refreshing from the data source, and
				// "NotDirty" keeps handler off the control.
				bool updateBindings = tag != null && tag.Contains("Update");
				bool ignoreValue = tag != null && tag.Contains("NotDirty");
			
				if (!ignoreValue) {
					// NumericUpDown needs both events because typed text raises TextChanged before
					// ValueChanged commits.
					if (c is NumericUpDown) {
						(c as NumericUpDown).ValueChanged += handler;
						(c as NumericUpDown).TextChanged += handler;
					}
					if (c is TextBox)
						(c as TextBox).TextChanged += handler;
					if (c is CheckBox)
						(c as CheckBox).CheckedChanged += handler;
					if (c is RadioButton)
						(c as RadioButton).CheckedChanged += handler;
						
					if (c is ComboBox) {
						(c as ComboBox).TextChanged += handler;
						(c as ComboBox).SelectionChangeCommitted += handler;
					}
				}
				if (c.DataBindings != null && (
					c is NumericUpDown ||
					c is TextBox ||
					c is RichTextBox ||
					c is MaskedTextBox ||
					c is CheckBox ||
					c is ComboBox ||
					c is RadioButton ||
					c is TrackBar)) {
					// Setting ControlUpdateMode.Never stops the data source from overwriting what
					// the user edits. Controls whose ReadOnly property is true keep their default
					// mode so they still show source changes.
					if (!updateBindings) {
						var rop = c.GetType().GetProperty("ReadOnly", BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic);
						if (rop == null || !(bool) rop.GetValue(c, null)) {
							foreach (Binding b in c.DataBindings)
								b.ControlUpdateMode = ControlUpdateMode.Never;
						}
					}
				}
			}		
        	}
        }
        #endregion Filename
        
        #region ShellCommands
        /// <summary>
        /// Asks the shell for the folder identified by FolderDownloads. The API exists only from
        /// Windows major version 6, so older systems get NotSupportedException.
        /// </summary>
        public static string GetDownloadsPath()
        {
            if (Environment.OSVersion.Version.Major >= 6)
            {
                IntPtr pathPtr = IntPtr.Zero;
                try
                {
                    SHGetKnownFolderPath(ref FolderDownloads, 0, IntPtr.Zero, out pathPtr);
                    // The string is copied out before the finally block frees the unmanaged buffer
                    // that the shell allocated.
                    return Marshal.PtrToStringUni(pathPtr);
                }
                finally
                {
                    Marshal.FreeCoTaskMem(pathPtr);
                }
            }
            else
                throw new NotSupportedException();
        }
        
	/// <summary>
	/// With no argument it uses Program.SolriRo as the base name. The UI culture is cut to its
	/// language part, so "de-AT" becomes "de".
	/// </summary>
	public static void ShowPDF(string pdfFile = null)
	{
        	if (pdfFile == null) 
        		pdfFile = Program.SolriRo;
		var localization = Thread.CurrentThread.CurrentUICulture.Name;
	 	if (localization.IndexOf('-')!= -1) localization = localization.Substring(0,localization.IndexOf('-'));
        	// Explicit ".pdf" names are preferred from the language folder but otherwise opened as
        	// given.
        	if (pdfFile.ToLower().EndsWith(".pdf")) {
        		// specific file name specified 
        		// look in local culture folder
        		if (File.Exists(localization+"\\"+pdfFile))
				pdfFile = localization+"\\"+pdfFile;
        	} else {
        		// we have to guess the right file name
        		// if we have a local culture folder
        		var lpdfFile = localization+"\\"+pdfFile+"."+localization+".pdf";
			// Fallback order: the UI language folder, then "en", then "de". If none exists, a
			// language-specific online copy is opened and the method returns.
			if (File.Exists(lpdfFile))
				pdfFile = lpdfFile;
			else {
				// if we have a en- culture folder
	        		lpdfFile = "en\\"+pdfFile+".en.pdf";
				if (File.Exists(lpdfFile))
					pdfFile = lpdfFile;
				else {
					// if we have a de- culture folder
		        		lpdfFile = "de\\"+pdfFile+".de.pdf";
					if (File.Exists(lpdfFile))
						pdfFile = lpdfFile;
					else {
						string url = "http://www.solriro.example/downloads/"+pdfFile+"."+localization+".pdf";
						Process.Start(url);
						return;
					}
				}
			}
		}
		// Opens the file through the shell's associated viewer; any exception from starting it is
		// ignored.
		try {
			Process p = new Process {
		        	StartInfo = new ProcessStartInfo( pdfFile ) { UseShellExecute = true }
			};
	
			p.Start();
		} catch(Exception ) {}
	}
	
	/// <summary>
	/// A null product means Program.SolriRo; an empty or whitespace product opens the site root
	/// without a product path.
	/// </summary>
	public static void ShowWeb(string product = null)
	{
		string url = "http://www.solriro.example";
 		if (product == null) 
        		product = Program.SolriRo;
		if (!String.IsNullOrWhiteSpace(product))
			url += "/products/" + product;
		Process.Start(url);
	}

	/// <summary>
	/// Builds the online manual address for a product, its UI language and a page. A whitespace
	/// product leaves only the site root, and page is then dropped.
	/// </summary>
	private static string GetConfigURL(string page, string product) 
	{
		var localization = Thread.CurrentThread.CurrentUICulture.Name;
	 	if (localization.IndexOf('-')!= -1) localization = localization.Substring(0,localization.IndexOf('-'));
		string url = "http://www.solriro.example";
 		if (product == null) 
        		product = Program.SolriRo;
		if (!String.IsNullOrWhiteSpace(product))
			url += "/manuals/" + product + ".Konfig."+localization+"/index.html?page="+page;
		return url;		
	}

	public static void ShowConfig(string page, string product = null)
	{
		Process.Start(GetConfigURL(page, product));
	}
	
	/// <summary>
	/// Shared cache for HasConfig: gotConfig records that the check ran, and hasConfig records its
	/// outcome.
	/// </summary>
	static bool gotConfig = false;
	static bool hasConfig = false;
	
	/// <summary>
	/// Only the first call probes the network. Later calls return the cached answer whatever page
	/// or product they pass.
	/// </summary>
	public static bool HasConfig(string page = "0", string product = null)
	{
		if (!gotConfig) {
	 		if (product == null) 
	        		product = Program.ConfigName;
			string url = GetConfigURL(page, product);
			// check if an online-version exists
			WebClient wc = new WebClient();       
			try {
				// Only a WebException counts as "no config". The result is marked as known even
				// after a failure, so the check is not repeated.
				wc.DownloadString(url); // generates an exception in error case.
				hasConfig = true;
			} catch (WebException) {
			}
			gotConfig = true;
		}
		return hasConfig;
	}
	#endregion ShellCommands
	
	#region Window handling
	/// <summary>
	/// Encodes the form's centre as "x,y"; a form at (100,50) sized 400x300 gives "300,200".
	/// </summary>
	public static string GetCenterLocation(Form form)
	{
		return (form.Location.X+form.Size.Width/2).ToString()+","+(form.Location.Y+form.Size.Height/2).ToString();
	}

	public static string GetFormSize(Form form)
	{
		return form.Size.Width.ToString()+","+(form.Size.Height).ToString();
	}

	/// <summary>
	/// Inverse of GetCenterLocation: "300,200" on a 400x300 form gives a top-left of (100,50). The
	/// result is then pulled back inside the virtual screen's width and height on the right and
	/// bottom only. Malformed text makes int.Parse throw.
	/// </summary>
	public static void SetCenterLocation(Form form, string pos)
	{
		if (String.IsNullOrEmpty(pos)) return;
		var xy = pos.Split(new char[] {','}, StringSplitOptions.RemoveEmptyEntries);
		var loc = new Point(int.Parse(xy[0]) - form.Width/2, int.Parse(xy[1])- form.Height/2);
		// if we are too far to the right, move to the right edge of the virtual screen
		if (loc.X + form.Size.Width > User32.GetSystemMetrics(User32.SystemMetric.SM_CXVIRTUALSCREEN))
		    loc = new Point(User32.GetSystemMetrics(User32.SystemMetric.SM_CXVIRTUALSCREEN) - form.Size.Width, loc.Y);
		// if we are too far to the bottom, move to the bottom edge of the virtual screen
		if (loc.Y + form.Size.Height > User32.GetSystemMetrics(User32.SystemMetric.SM_CYVIRTUALSCREEN))
		    loc = new Point(loc.X, User32.GetSystemMetrics(User32.SystemMetric.SM_CYVIRTUALSCREEN) - form.Size.Height);
		form.Location = loc;
		// Manual start position makes the form keep the assigned Location instead of letting
		// WinForms place it.
		form.StartPosition = FormStartPosition.Manual;
	}

	public static void SetFormSize(Form form, string siz)
	{
		if (String.IsNullOrEmpty(siz)) return;
		var wh = siz.Split(new char[] {','}, StringSplitOptions.RemoveEmptyEntries);
		form.Width = int.Parse(wh[0]);
		form.Height = int.Parse(wh[1]);
	}

    	/// <summary>
    	/// Stores the top-left corner, not the centre, and only once the window handle exists.
    	/// </summary>
    	public static void SavePosition(string which, Form form)
    	{
    		if (form != null && form.IsHandleCreated)
	    		Program.ModuleKey.SetValue(which, form.Location.X.ToString()+","+form.Location.Y.ToString());
    	}
    	
    	/// <summary>
    	/// Reads the corner saved by SavePosition and clamps it into the bounding box of all
    	/// screens.
    	/// </summary>
    	public static void RestorePosition(string which, Form form)
	{
    		// compute edges of virtual screen
    		var l = Int32.MaxValue;        // left edge far away
    		var r = Int32.MinValue;        // right edge
    		var t = Int32.MaxValue;        // top edge far away
    		var b = Int32.MinValue;        // bottom edge
    		// The bounding box l/t/r/b is the union of every monitor's bounds, so gaps between
    		// monitors are not excluded.
    		foreach(var s in Screen.AllScreens) {
    			if (s.Bounds.Left < l)
    				l = s.Bounds.Left;
   			if (s.Bounds.Right > r)
   				r = s.Bounds.Right;
   			if (s.Bounds.Top < t)
   				t = s.Bounds.Top;
   			if (s.Bounds.Bottom > b)
   				b = s.Bounds.Bottom;
    		}
    		
        	// A missing ModuleKey or value leaves the form where WinForms would place it.
        	string pos = Program.ModuleKey != null ? Program.ModuleKey.GetValue(which, null) as String : null;
		if (pos != null) {
			var xy = pos.Split(new char[] {','}, StringSplitOptions.RemoveEmptyEntries);
			// Left and top are clamped first, then right and bottom, so a form larger than the box
			// ends up aligned to the right and bottom edges.
			var loc = new Point(int.Parse(xy[0]), int.Parse(xy[1]));
			// if we are too far to the left, move to the left edge of the virtual screen
			if (loc.X < l) loc = new Point(l, loc.Y);
			// if we are too far to the top, move to the top edge of the virtual screen
			if (loc.Y < t) loc = new Point(loc.X, t);
			// if we are too far to the right, move to the right edge of the virtual screen
			if (loc.X + form.Size.Width > r)
				loc = new Point(r - form.Size.Width, loc.Y);
			// if we are too far to the bottom, move to the bottom edge of the virtual screen
			if (loc.Y + form.Size.Height > b)
				loc = new Point(loc.X, b - form.Size.Height);
			form.Location = loc;
			form.StartPosition = FormStartPosition.Manual;
		}
    	}

    	/// <summary>
    	/// Saved as "width,height" under the given name, for RestoreSize to read back.
    	/// </summary>
    	public static void SaveSize(string which, Form form)
    	{
    		if (form != null)
	    		Program.ModuleKey.SetValue(which, form.Width.ToString()+","+form.Height.ToString());
    	}
    	
    	public static void RestoreSize(string which, Form form)
	{
        	// Same null rules as RestorePosition; the size is applied without clamping to the
        	// screen.
        	string size = Program.ModuleKey != null ? Program.ModuleKey.GetValue(which, null) as String : null;
		if (size != null) {
			var wh = size.Split(new char[] {','}, StringSplitOptions.RemoveEmptyEntries);
			form.Width = int.Parse(wh[0]);
			form.Height = int.Parse(wh[1]);
		}
    	}
    	#endregion Window
	
	#region Image conversion
	/// <summary>
	/// Each output channel gets 0.3R+0.59G+0.11B, and alpha passes through unchanged; pure red
	/// (1,0,0) becomes gray 0.3. The caller owns the new bitmap and must dispose it.
	/// </summary>
	public static Bitmap ConvertToGrayscale(Bitmap original)
	{
	    //create a blank bitmap the same size as original
	    Bitmap newBitmap = new Bitmap(original.Width, original.Height);
	
	    //get a graphics object from the new image
	    using(Graphics g = Graphics.FromImage(newBitmap)) {
	        //create the grayscale ColorMatrix
	        ColorMatrix colorMatrix = new ColorMatrix(
	           new float[][] 
	           {
	              new float[] {.3f, .3f, .3f, 0, 0},
	              new float[] {.59f, .59f, .59f, 0, 0},
	              new float[] {.11f, .11f, .11f, 0, 0},
	              new float[] {0, 0, 0, 1, 0},
	              new float[] {0, 0, 0, 0, 1}
	           });
	
	        //create some image attributes
	        using(ImageAttributes attributes = new ImageAttributes())	{
	        	//set the color matrix attribute
	        	attributes.SetColorMatrix(colorMatrix);
		
	        	//draw the original image on the new image
	        	//using the grayscale color matrix
	        	g.DrawImage(original, new Rectangle(0, 0, original.Width, original.Height),
			        0, 0, original.Width, original.Height, GraphicsUnit.Pixel, attributes);
	        }
	    }
	    return newBitmap;
	}
	#endregion
	
	#region Collections

	/// <summary>
	/// Returns the index of the first inner list that equals map element by element, or -1 if none
	/// does. An empty map matches the first empty inner list.
	/// </summary>
	public static int IndexOfMap(List<List<int>> list, List<int> map)
	{
		for(int index=0; index != list.Count; index++) {
			// Lists of different lengths are skipped without comparing their elements.
			if (list[index].Count == map.Count) {
				bool equals = true;
				for(int e = 0; e != map.Count; e++)
					if (list[index][e] != map[e])
					{
						equals = false;
						break;
					}
				if (equals)
					return index;
			}
		}
		return -1;
	}
	#endregion
    }
}
