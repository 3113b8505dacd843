/*
 * Window placement, document and web launching, and small image and list helpers shared by the
 * forms. Form geometry is stored as "X,Y" or "W,H" text, either returned to the caller or kept
 * under a name in Program.ModuleKey. The Save and Restore pairs and the Get and Set pairs each
 * read back the format their partner writes. ShowPDF looks for a local document by UI language and
 * falls back to a web download.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace SolriRo
{
    public static class Utils
    {

        /// <summary>
        /// With no argument the default name comes from Program.SolriRo. A name ending in ".pdf" is
        /// tried only under the language folder and is otherwise opened as given. For any other
        /// name, e.g. "Manual" under culture "de-DE", it tries "de\Manual.de.pdf", then
        /// "en\Manual.en.pdf", then "de\Manual.de.pdf". If none exists, it opens a download address
        /// built for the current language instead. Paths are relative to the working directory.
        /// </summary>
        public static void ShowPDF(string pdfFile = null)
        {
            if (pdfFile == null)
                pdfFile = Program.SolriRo;

            // Keeps only the neutral part of the culture name, so "de-DE" becomes "de".
            string lang = Thread.CurrentThread.CurrentUICulture.Name;
            if (lang.IndexOf('-') != -1)
                lang = lang.Substring(0, lang.IndexOf('-'));

            if (pdfFile.ToLower().EndsWith(".pdf"))
            {
                if (File.Exists(lang + @"\" + pdfFile))
                    pdfFile = (lang + @"\" + pdfFile);
            }
            else
            {
                string PDF = lang + @"\" + pdfFile + "." + lang + ".pdf";
                if (File.Exists(PDF))
                    pdfFile = PDF;
                else
                {
                    PDF = @"en\" + pdfFile + ".en.pdf";
                    if (File.Exists(PDF))
                        pdfFile = PDF;
                    else
                    {
                        PDF = @"de\" + pdfFile + ".de.pdf";
                        if (File.Exists(PDF))
                            pdfFile = PDF;
                        else
                        {
                            string url = "http://www.solriro.de/downloads/" + pdfFile + "." + lang + ".pdf";
                            Process.Start(url);
                            return;
                        }
                    }
                }
            }

            // The shell opens the file with its associated viewer, and any failure to launch is
            // ignored.
            try
            {
                Process acrobat =
                new Process() { StartInfo = new ProcessStartInfo(pdfFile) { UseShellExecute = true } };
                acrobat.Start();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// With no argument Program.SolriRo is used. A blank product opens the site root.
        /// </summary>
        public static void ShowWeb(string product = null)
        {
            string url = "http://www.solriro.de";
            if (product == null)
                product = Program.SolriRo;
            if (!string.IsNullOrWhiteSpace(product))
                url += "/products/" + product;
            Process.Start(url);
        }

        /// <summary>
        /// Stores the centre rather than the corner, e.g. location (100,50) and size 400x300 give
        /// "300,200".
        /// </summary>
        public static string GetCenterLocation(Form form)
        {
            return (form.Location.X + form.Size.Width / 2).ToString() + "," + (form.Location.Y + form.Size.Height / 2).ToString();
        }

        public static string GetFormSize(Form form)
        {
            return form.Size.Width.ToString() + "," + form.Size.Height.ToString();
        }

        /// <summary>
        /// Undoes GetCenterLocation by subtracting half the current size. The result is then pulled
        /// back so the right and bottom edges stay within the virtual screen width and height that
        /// User32 reports.
        /// </summary>
        public static void SetCenterLocation(Form form, string pos)
        {
            if (string.IsNullOrEmpty(pos))
                return;
            string[] tok = pos.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            Point point = new Point(int.Parse(tok[0]) - form.Width / 2, int.Parse(tok[1]) - form.Height / 2);
            if (point.X + form.Size.Width > User32.GetSystemMetrics(User32.SystemMetric.SM_CXVIRTUALSCREEN))
                point = new Point(User32.GetSystemMetrics(User32.SystemMetric.SM_CXVIRTUALSCREEN) - form.Size.Width, point.Y);
            if (point.Y + form.Size.Height > User32.GetSystemMetrics(User32.SystemMetric.SM_CYVIRTUALSCREEN))
                point = new Point(point.X, User32.GetSystemMetrics(User32.SystemMetric.SM_CYVIRTUALSCREEN) - form.Size.Height);

            form.Location = point;
            // Manual start position is needed, or WinForms would override the Location set here
            // when the form is shown.
            form.StartPosition = FormStartPosition.Manual;
        }

        public static void SetFormSize(Form form, string siz)
        {
            if (string.IsNullOrEmpty(siz))
                return;
            string[] tok = siz.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            form.Width = int.Parse(tok[0]);
            form.Height = int.Parse(tok[1]);
        }

        /// <summary>
        /// Writes the top-left corner, not the centre, and does nothing for a null form.
        /// </summary>
        public static void SavePosition(string which, Form form)
        {
            if (form != null)
                Program.ModuleKey.SetValue(which, form.Location.X.ToString() + "," + form.Location.Y.ToString());
        }

        /// <summary>
        /// First builds the box that encloses every monitor, then clamps the saved corner into it.
        /// For example, with screens spanning 0 to 3840 horizontally, a saved X of 3700 and a form
        /// width of 400, X becomes 3440. The left and top clamps run before the right and bottom
        /// clamps, so a form larger than the box ends up aligned to the right or bottom edge.
        /// </summary>
        public static void RestorePosition(string which, Form form)
        {
            int left = int.MaxValue;
            int right = int.MinValue;
            int top = int.MaxValue;
            int bottom = int.MinValue;
            foreach (Screen screen in Screen.AllScreens)
            {
                if (screen.Bounds.Left < left)
                    left = screen.Bounds.Left;
                if (screen.Bounds.Right > right)
                    right = screen.Bounds.Right;
                if (screen.Bounds.Top < top)
                    top = screen.Bounds.Top;
                if (screen.Bounds.Bottom > bottom)
                    bottom = screen.Bounds.Bottom;
            }

            // A missing ModuleKey or a missing value leaves the form where it is.
            string pos = Program.ModuleKey == null ? null : Program.ModuleKey.GetValue(which, null) as string;
            if (pos != null)
            {
                string[] tok = pos.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                Point point = new Point(int.Parse(tok[0]), int.Parse(tok[1]));
                if (point.X < left)
                    point = new Point(left, point.Y);
                if (point.Y < top)
                    point = new Point(point.X, top);
                if (point.X + form.Size.Width > right)
                    point = new Point(right - form.Size.Width, point.Y);
                if (point.Y + form.Size.Height > bottom)
                    point = new Point(point.X, bottom - form.Size.Height);

                form.Location = point;
                form.StartPosition = FormStartPosition.Manual;
            }
        }

        public static void SaveSize(string which, Form form)
        {
            if (form != null)
                Program.ModuleKey.SetValue(which, form.Width.ToString() + "," + form.Height.ToString());
        }

        /// <summary>
        /// Reads the "W,H" text written by SaveSize and does nothing when the value is absent.
        /// </summary>
        public static void RestoreSize(string which, Form form)
        {
            string pos = Program.ModuleKey == null ? null : Program.ModuleKey.GetValue(which, null) as string;
            if (pos != null)
            {
                string[] tok = pos.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                form.Width = int.Parse(tok[0]);
                form.Height = int.Parse(tok[1]);
            }
        }

        /// <summary>
        /// Draws the original through a colour matrix into a new bitmap of the same size, and the
        /// caller owns the returned bitmap. Each output channel gets the same weighted sum of the
        /// input red, green and blue, while alpha passes through. For example, pure red (255,0,0)
        /// becomes about 76 on all three channels.
        /// </summary>
        public static Bitmap ConvertToGrayscale(Bitmap original)
        {
            Bitmap newBitmap = new Bitmap(original.Width, original.Height);

            using (Graphics g = Graphics.FromImage(newBitmap))
            {
                ColorMatrix colorMatrix = new ColorMatrix(new float[][]
{
                    new float[] {0.3f,  0.3f,  0.3f,  0, 0},
                    new float[] {0.59f, 0.59f, 0.59f, 0, 0},
                    new float[] {0.11f, 0.11f, 0.11f, 0, 0},
                    new float[] {0,     0,     0,     1, 0},
                    new float[] {0,     0,     0,     0, 1}
});

                using (ImageAttributes attributes = new ImageAttributes())
                {
                    attributes.SetColorMatrix(colorMatrix);
                    g.DrawImage(original,
                        new Rectangle(0, 0, original.Width, original.Height),
                        0, 0, original.Width, original.Height,
                        GraphicsUnit.Pixel, attributes);
                }
            }

            return newBitmap;
        }

        /// <summary>
        /// Returns the index of the first inner list that has the same length and the same values
        /// in the same order as map, or -1 if none does. An empty map matches the first empty inner
        /// list.
        /// </summary>
        public static int IndexOfMap(List<List<int>> list, List<int> map)
        {
            for (int i = 0; i != list.Count; i++)
            {
                if (list[i].Count == map.Count)
                {
                    bool matches = true;
                    for (int j = 0; j != map.Count; j++)
                    {
                        if (list[i][j] != map[j])
                        {
                            matches = false;
                            break;
                        }
                    }
                    if (matches)
                        return i;
                }
            }
            return -1;
        }

    }

}
