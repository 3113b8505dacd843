/*
 * Starts a Windows Forms application: it turns on DPI awareness on Windows 10 or later and makes
 * sure a per-user registry key exists with a UI language. It applies that language if supported,
 * falling back to English, then installs exception handlers that exit the application and runs the
 * main form. The writable key stays open in ModuleKey while the form runs and is closed once the
 * message loop returns.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace SolriRo
{
    static class Program
    {
        public static string ConfigName = null;
        /// <summary>
        /// Writable handle to the per-user key, opened or created in Main and closed after
        /// Application.Run returns.
        /// </summary>
        public static RegistryKey ModuleKey = null;
        public static Image ConfigImage = SolriRo_Properties.Resources.YD9101_Small;

        public const string SolriRo = "YDCC";
        public const string ModuleKeyPath = @"Software\SolriRo\YDCC";
        [DllImport("SHCore.dll", EntryPoint = "SetProcessDpiAwareness", SetLastError = true)]
        private static extern bool SetProcessDpiAwareness(PROCESS_DPI_AWARENESS awareness);
        [DllImport("user32.dll", EntryPoint = "SetProcessDPIAware", SetLastError = true)]
        private static extern bool SetProcessDPIAware();
        private enum PROCESS_DPI_AWARENESS
        {
            Process_DPI_Unaware = 0,
            Process_System_DPI_Aware = 1,
            Process_Per_Monitor_DPI_Aware = 2
        }
        /// <summary>
        /// Matches by prefix of the culture name, so "en-US" or "de-AT" pass while "fr-FR" does
        /// not.
        /// </summary>
        public static bool SupportedLanguage(CultureInfo ci) { return ci.Name.StartsWith("en") || ci.Name.StartsWith("de") || ci.Name.StartsWith("nl"); }

        public static string[] Args { get; set; }

        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (Environment.OSVersion.Version.Major >= 10)
            {
                // Make Process DPI Aware
                SetProcessDPIAware();
                // Make Process DPI Aware on Windows 10 available
                SetProcessDpiAwareness(PROCESS_DPI_AWARENESS.Process_System_DPI_Aware);
            }
            Args = args;
            // On first run the key is created and seeded with the current UI culture name, then
            // closed and reopened writable so the following reads find a value.
            if ((ModuleKey = Registry.CurrentUser.OpenSubKey(ModuleKeyPath, true)) == null)
            {
                ModuleKey = Registry.CurrentUser.CreateSubKey(ModuleKeyPath);
                ModuleKey.SetValue("Language", Thread.CurrentThread.CurrentUICulture.Name);
                ModuleKey.Close();
                ModuleKey = Registry.CurrentUser.OpenSubKey(ModuleKeyPath, true);
            }
            var ci = new CultureInfo(ModuleKey.GetValue("Language") as string);
            // An unsupported stored language falls back to English without changing the registry.
            Thread.CurrentThread.CurrentUICulture = SupportedLanguage(ci) ? ci : new CultureInfo("en");
            Application.ThreadException += Application_ThreadException;
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.Automatic);
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Module_Main());
            ModuleKey.Close();
        }

        /// <summary>
        /// Unload and disposed-object exceptions are ignored; any other unhandled exception ends
        /// the application.
        /// </summary>
        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            if (e.ExceptionObject is AppDomainUnloadedException) return;
            if (e.ExceptionObject is ObjectDisposedException) return;
            Application.Exit();
        }

        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            if (e.Exception is AppDomainUnloadedException) return;
            if (e.Exception is ObjectDisposedException) return;
            Application.Exit();
        }
    }
}
