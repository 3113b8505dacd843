using Microsoft.Win32;
using System;
using System.Drawing;
using System.Globalization;
using System.Management;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace SolriRo
{
    static class Program
    {
		// program settings are stored relative to
		// base keypath under HKEY_CURRENT_USER
		//
		public const string ModuleKeyPath = @"Software\SolriRo\YD7103";
		public static string ConfigName = null;
		// module settings, opened in Main
		//
		public static RegistryKey ModuleKey = null;

        [DllImport("SHCore.dll", SetLastError = true)]
        private static extern bool SetProcessDpiAwareness(PROCESS_DPI_AWARENESS awareness);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool SetProcessDPIAware();

        private enum PROCESS_DPI_AWARENESS
        {
            Process_DPI_Unaware = 0,
            Process_System_DPI_Aware = 1,
            Process_Per_Monitor_DPI_Aware = 2
        }

		public static Image ConfigImage = SolriRo_Properties.Resources.YD7103_Small;
        public static string SolriRo
        {
            get
            {
                // Product number "7104" gives "YD7104"; any other value, including null, gives
                // "YD7103".
                switch (CommandStation.Instance.ProductNumber)
                {
                    case "7104":
                        return "YD7104";
                    default:
						return "YD7103";
                }
            }
        }

		public static bool SupportedLanguage(CultureInfo ci)
		{
			return ci.Name.StartsWith("en") || ci.Name.StartsWith("de") || ci.Name.StartsWith("nl");
		}
		public static string[] Args { get; set; }
		[STAThread]
        static void Main( string[] args )
        {
			// Both calls run on Windows 10 or later; SetProcessDpiAwareness comes from SHCore.dll,
			// which the older user32 call does not need.
			if (Environment.OSVersion.Version.Major >= 10) // Windows 10
			{
				SetProcessDPIAware();
				SetProcessDpiAwareness(PROCESS_DPI_AWARENESS.Process_System_DPI_Aware);
			}

			Args = args;

			// module settings
			//
			if ((ModuleKey = Registry.CurrentUser.OpenSubKey(ModuleKeyPath, true)) == null)
			{
				ModuleKey = Registry.CurrentUser.CreateSubKey(ModuleKeyPath);
				// set module specific defaults...
				//
				ModuleKey.SetValue("Language", Thread.CurrentThread.CurrentUICulture.Name);
				ModuleKey.Close();
				// The key is reopened because CreateSubKey's handle was closed above, and Main and
				// ModuleKey users need a writable key.
				ModuleKey = Registry.CurrentUser.OpenSubKey(ModuleKeyPath, true);
			}

			// language of user interface
			//
			CultureInfo uiCulture = new CultureInfo(ModuleKey.GetValue("Language") as string);
			// Only cultures whose name starts with "en", "de" or "nl" are kept, so a stored
			// "fr-FR" falls back to plain "en"; a region-specific "de-AT" is kept as is.
			Thread.CurrentThread.CurrentUICulture = SupportedLanguage(uiCulture) ? uiCulture : new CultureInfo("en");

			// Add the event handler for handling UI thread exceptions to the event.
			//
			Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

			// Set the unhandled exception mode to force all Windows Forms errors to go through
			// our handler.
			//
			Application.SetUnhandledExceptionMode(UnhandledExceptionMode.Automatic);

			// Add the event handler for handling non-UI thread exceptions to the event.
			//
			AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Module_Main());
			// Reached after the main window closes, releasing the key opened above.
			ModuleKey.Close();
		}

		private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
		{
			// ObjectDisposedException is ignored in both handlers, so only other errors close the
			// application quietly.
			if (e.ExceptionObject is ObjectDisposedException)
				return;
			Application.Exit();
		}

		private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
		{
			if (e.Exception is ObjectDisposedException)
				return;
			Application.Exit();
		}
	}
}
