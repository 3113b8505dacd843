/*
 * Prepares and runs the application: on Windows 10 or later it sets DPI awareness, then opens or
 * creates the per-user registry key named by the SolriRo constant. It reads the stored language
 * from that key and uses it as the UI culture, falling back to English. It then installs handlers
 * that restart the app on ObjectDisposedException or show the error, and in both cases exit.
 * Finally it runs Module_Main. ModuleKey is shared static state that other forms also read and
 * write, and Main closes it once the main form's message loop ends.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using SolriRo.SolriRo_Properties;
using System.Globalization;
using System.Threading;
using System.Drawing;
using System.Runtime.InteropServices;

namespace SolriRo
{
    static class Program
    {
        private enum PROCESS_DPI_AWARENESS
        {
            Process_DPI_Unaware = 0,
            Process_System_DPI_Aware = 1,
            Process_Per_Monitor_DPI_Aware = 2
        }

        [DllImport("SHCore.dll", SetLastError = true)]
        private static extern bool SetProcessDpiAwareness(PROCESS_DPI_AWARENESS awareness);

        [DllImport("User32.dll", SetLastError = true)]
        private static extern bool SetProcessDPIAware();

        public const string SolriRo = "YD8008";

        /// <summary>
        /// Opened writable during static initialization because values are written to it later; it
        /// is null when the key does not exist yet, and Main handles that case.
        /// </summary>
        public static RegistryKey ModuleKey = Registry.CurrentUser.OpenSubKey("Software\\SolriRo\\" + Program.SolriRo, true);
        public static Image ConfigImage = Resources.YD8008_Small;

        public static Boolean SupportedLanguage(CultureInfo ci)
        {
            // Matches by prefix, so both neutral and specific cultures pass: "nl-BE" gives true
            // and "fr-FR" gives false.
            return ci.Name.StartsWith("en") || ci.Name.StartsWith("de") || ci.Name.StartsWith("nl");
        }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (Environment.OSVersion.Version.Major >= 10)
            {
                // Both APIs are called and their results are ignored.
                SetProcessDPIAware();
                SetProcessDpiAwareness(PROCESS_DPI_AWARENESS.Process_System_DPI_Aware);
            }

            Program.Args = args;

            /* Getting the registry for this module */
            if (ModuleKey == null)
            {
                /* This is the first run */
                ModuleKey = Registry.CurrentUser.CreateSubKey("Software\\SolriRo\\" + Program.SolriRo);
                // On first run this stores the current UI culture, so the read below finds a
                // value.
                ModuleKey.SetValue("Language", Thread.CurrentThread.CurrentUICulture.Name);
            }

            /* Getting languge from registry */
            CultureInfo ci = new CultureInfo(Program.ModuleKey.GetValue("Language") as String);
            // An unsupported stored culture such as "fr-FR" falls back to "en".
            Thread.CurrentThread.CurrentUICulture = Program.SupportedLanguage(ci) ? ci : new CultureInfo("en");

            /* Setting up an handler for unhandled exceptions */
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            System.Windows.Forms.Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            // CatchException routes exceptions on the UI thread to Application_ThreadException
            // instead of the default dialog.
            System.Windows.Forms.Application.SetUnhandledExceptionMode(System.Windows.Forms.UnhandledExceptionMode.CatchException);

            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            System.Windows.Forms.Application.Run(new Module_Main());
            // Runs only after Run returns, that is, once the main form has closed.
            Program.ModuleKey.Close();
        }

        public static string[] Args
        {
            get; set;
        }

        static private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // Restart launches a new instance; Exit then ends this one.
            if (e.ExceptionObject is System.ObjectDisposedException) System.Windows.Forms.Application.Restart();
            else System.Windows.Forms.MessageBox.Show("Application Exception: " + e.ExceptionObject.ToString());
            Environment.Exit(1); //Exiting the program
        }

        static private void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            if (e.Exception is System.ObjectDisposedException) System.Windows.Forms.Application.Restart();
            else System.Windows.Forms.MessageBox.Show("Thread Exception: " + e.Exception.ToString());
            Environment.Exit(1); //Exiting the program
        }
    }
}
