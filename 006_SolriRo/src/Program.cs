/*
 * Entry point that sets DPI awareness on Windows 10 and later, opens or creates the per-user
 * registry key the forms share, picks the UI language from it, installs exception handlers and
 * runs Module_Main until it closes, then closes the key.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Threading;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;

namespace SolriRo
{
	static class Program
	{
		[DllImport("SHCore.dll", SetLastError = true)]
		private static extern bool SetProcessDpiAwareness(PROCESS_DPI_AWARENESS awareness);

		[DllImport("user32.dll", SetLastError = true)]
		private static extern bool SetProcessDPIAware();

		private enum PROCESS_DPI_AWARENESS
		{
			Process_DPI_Unaware=0,
			Process_System_DPI_Aware=1,
			Process_Per_Monitor_DPI_Aware=2
		}
		public static string SolriRo = "YD7403";
		/// <summary>
		/// Opened writable; null when the key does not exist yet, which Main handles by creating
		/// it.
		/// </summary>
		public static RegistryKey ModuleKey = Registry.CurrentUser.OpenSubKey("Software\\SolriRo\\YD7403",true);
		public static Image ConfigImage = global::SolriRo.Properties.Resources.YD7403_Small;

		public static bool SupportedLanguage(CultureInfo ci)
		{
			// Matches by name prefix, so en, en-GB, de-AT and nl-BE all count.
			return ci.Name.StartsWith("en") || ci.Name.StartsWith("de") || ci.Name.StartsWith("nl");
		}
		
		public static string[] Args { get; set; }
	
		[STAThread]
		static void Main(string[] args)
		{
			if (Environment.OSVersion.Version.Major >= 10)
			{
				SetProcessDPIAware();
				SetProcessDpiAwareness(PROCESS_DPI_AWARENESS.Process_System_DPI_Aware);
			}

			Args = args;
			if (ModuleKey == null)
			{
				ModuleKey = Registry.CurrentUser.CreateSubKey("Software\\SolriRo\\YD7403");
				ModuleKey.SetValue("Language", Thread.CurrentThread.CurrentUICulture.Name);
			}
			// The stored name may be any culture; unsupported ones fall back to English.
			CultureInfo ci = new CultureInfo(ModuleKey.GetValue("Language") as string);
			if (SupportedLanguage(ci))
				Thread.CurrentThread.CurrentUICulture = ci;
			else
				Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");

			AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
			Application.ThreadException += Application_ThreadException;
			// CatchException routes UI-thread exceptions to Application_ThreadException instead of
			// the domain handler.
			Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Module_Main());
			ModuleKey.Close();
		}

		static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
		{
			// An ObjectDisposedException starts a new instance and anything else is shown in a
			// message box; either way this process then exits with code 1.
			if (e.ExceptionObject is ObjectDisposedException) Application.Restart();
			else MessageBox.Show("Application Exception: " + e.ExceptionObject.ToString());
			Environment.Exit(1);
		}

		static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
		{
			if (e.Exception is ObjectDisposedException) Application.Restart();
			else MessageBox.Show("Thread Exception: " + e.Exception.ToString());
			Environment.Exit(1);
		}
	}
}
