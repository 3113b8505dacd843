/*
 * Entry point: turns on system DPI awareness on Windows 10 and later, and opens or creates the
 * per-user registry key named after the SolriRo identifier. It then sets the UI culture from the
 * Language value stored there, falling back to English when the stored language is not English,
 * German or Dutch. Unhandled exceptions from the UI thread and the application domain are routed
 * to handlers that restart on ObjectDisposedException and otherwise show the error. The key stays
 * open until the main form closes.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing;

namespace SolriRo
{
  static class Program
  {
    public static string ConfigName = null;
    public static string SolriRo = "YD8248";
    /// <summary>
    /// Opened writable, so forms can save settings; it is null when the key does not exist yet,
    /// which Main handles.
    /// </summary>
    public static RegistryKey ModuleKey = Registry.CurrentUser.OpenSubKey("Software\\SolriRo\\" + SolriRo, true);
    public static Image ConfigImage = SolriRo_Properties.Resources.YD8248_Small;

    /// <summary>
    /// Matches by name prefix: "nl-BE" and "en" pass, while "fr-FR" and the invariant culture's
    /// empty name do not.
    /// </summary>
    public static bool SupportedLanguage(CultureInfo ci)
    {
      return (ci.Name.StartsWith("en") || ci.Name.StartsWith("de") || ci.Name.StartsWith("nl"));
    }

    /// <summary>
    /// Arguments of main program
    /// </summary>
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
      // First run: creates the key and stores the current UI culture name, so the language lookup
      // that follows finds a value.
      if (ModuleKey == null)
      {
        ModuleKey = Registry.CurrentUser.CreateSubKey("Software\\SolriRo\\" + SolriRo);
        ModuleKey.SetValue("Language", Thread.CurrentThread.CurrentUICulture.Name);
      }

      CultureInfo Culture = new CultureInfo(ModuleKey.GetValue("Language") as string);
      // An unsupported stored language is not overwritten; only this run uses English instead.
      Thread.CurrentThread.CurrentUICulture = (Program.SupportedLanguage (Culture) ? Culture : new CultureInfo("en"));

      AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
      Application.ThreadException += Application_ThreadException;
      // Sends UI-thread exceptions to Application_ThreadException instead of the default error
      // dialog.
      Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);

      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(new Module_Main());
      ModuleKey.Close();
    }
    /// <summary>
    /// Runs for exceptions outside the UI-thread handler. Both branches end in Environment.Exit(1),
    /// so the process terminates even after Restart has launched a new instance.
    /// </summary>
    static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
    {
      if (e.ExceptionObject is ObjectDisposedException)
        Application.Restart();
      else
        MessageBox.Show ("Application Exception: " + e.ExceptionObject.ToString());
      Environment.Exit(1);
    }
    /// <summary>
    /// Any exception other than ObjectDisposedException is shown and the application keeps running.
    /// An ObjectDisposedException triggers a restart and exit with code 1.
    /// </summary>
    static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
    {
      if (e.Exception is ObjectDisposedException)
        Application.Restart();
      else
      {
        MessageBox.Show("Thread Exception: " + e.Exception.ToString());
        return;
      }
      Environment.Exit(1);
    }

    enum PROCESS_DPI_AWARENESS
    {
      Process_DPI_Unaware = 0,
      Process_System_DPI_Aware = 1,
      Process_Per_Monitor_DPI_Aware = 2
    }
    [DllImport("SHCore.dll", SetLastError = true)]
    static extern bool SetProcessDpiAwareness(PROCESS_DPI_AWARENESS awareness);

    [DllImport("user32.dll", SetLastError = true)]
    static extern bool SetProcessDPIAware();

  }

}
