/*
 * Drives the main window in demo mode through its labels, buttons and event methods. Each test
 * checks the model, the window's controls and the lines logged with the [DEM] tag, which the tests
 * treat as sent. Helpers share state through CommandStation.Instance and TestProgram.ModuleKey:
 * Demo feeds module lines to the model, TwoTurnouts builds a small set of devices, and Logged
 * returns the log lines an action adds. A registry value a test changes is what the next NewMain
 * reads, so tests set such values first, and the language test restores its own in finally.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static SolriRo.Tests.TestProgram;

namespace SolriRo.Tests
{
	public class ModuleTests
	{
		// as Program.Main creates it (the key as Main creates it on a first run), in demo mode
		static Module_Main NewMain(bool logVisible = false)
		{
			// Stored as True or False, the text bool.ToString gives; the log window test reads
			// these values back.
			TestProgram.ModuleKey.SetValue("LoggingVisible", logVisible.ToString());
			return TestProgram.NewDemoMain();
		}

		// the user clicks a label of the main window
		static Form Open(Module_Main main, string label)
		{
			// Field and Click come from TestProgram. DoEvents lets the click's queued work run
			// before the form it opened is returned.
			HoverLabel hl = Field<HoverLabel>(main, label);
			Click(hl);
			Application.DoEvents();
			return hl.ClickForm;
		}

		// lines logged while act runs
		static string[] Logged(Action act)
		{
			// Lines already in the log are counted here and skipped afterwards, which leaves only
			// the lines the action added.
			int n = CommandStation.Instance.GetLog().Length;
			act();
			// Runs queued UI work first, so lines it logs are included.
			Application.DoEvents();
			return CommandStation.Instance.GetLog().Skip(n).ToArray();
		}

		/// <summary>
		/// Each line goes to WriteCOMPort with the [DEM] tag and the result is ignored; without a
		/// connection the model still parses the line, as the FirstAddress checks after an import
		/// show.
		/// </summary>
		static void Demo(params string[] lines)
		{
			foreach (string line in lines)
				CommandStation.Instance.WriteCOMPort(line, "[DEM]");
			Application.DoEvents();
		}

		// two turnouts on outputs 1-2 and 3-4, as the module reports them, tables collected as a save does
		static void TwoTurnouts()
		{
			// MOD DC 2 MC 2 AC 2 comes before the numbered lines, because a DEV line beyond the
			// count is refused. FA 10.1 and 12.1 give the first addresses 10 and 12 that are
			// checked after the import.
			Demo("YD.C:MOD DM 0 FS 4", "YD.C:MOD DC 2 MC 2 AC 2",
				"YD.C:DEV:1 ID 3 BM 60 MI 0", "YD.C:DEV:1 FA 10.1", "YD.C:DEV:1 FO 0.2.0.0.0.0.0.0",
				"YD.C:DEV:2 ID 4 BM 60 MI 1", "YD.C:DEV:2 FA 12.1", "YD.C:DEV:2 FO 2.2.0.0.0.0.0.0",
				"YD.C:MAP:1 AI 0", "YD.C:MAP:2 AI 1", "YD.C:ASP:1 AN 0.1.0", "YD.C:ASP:2 AN 1.2.0");
			CommandStation.Instance.swdec.CollectDecoder();
		}

		/// <summary>
		/// The settings are exported, the model is changed both by module lines and directly, and
		/// the import must restore every exported value in the model, the open Module_Props, the
		/// main window and the lines sent. A second export must then equal the first, text for
		/// text.
		/// </summary>
		[Fact]
		public void ExportThenImportPutsTheFileIntoTheLiveModelItsFormsAndTheModule()
		{
			CommandStation cs = CommandStation.Instance;
			// Three temporary files: the export, a second export that is later rewritten, and a
			// cut-off copy.
			string file = Path.GetTempFileName(), again = Path.GetTempFileName(), broken = Path.GetTempFileName();
			using (Module_Main main = NewMain())
			{
				Module_Props props = (Module_Props)Open(main, "moduleLabel");
				TwoTurnouts();
				// Values the Demo lines and assignments below change, so the import has something
				// to restore.
				cs.dcc.FirstTurnoutModule = 1;
				cs.cdu.StartUpDelay = 700;
				cs.serdec.Servos[1].Bounce = true;
				cs.sol.StartUpDelay = 400;
				Assert.True(main.ExportSettings(false, file));

				// DC 0 empties the devices, while TB 0 and ST 300 undo the DCC and CDU values set
				// before the export.
				Demo("YD.C:MOD DC 0 MC 0 AC 0", "YD.C:DCC TB 0", "YD.C:CDU ST 300");
				cs.serdec.Servos[1].Bounce = false;
				cs.sol.StartUpDelay = 250;
				string[] sent = Logged(() => Assert.True(main.ImportSettings(false, file)));

				Assert.Equal(new[] { 10, 12 }, cs.swdec.Devices.Select(d => d.FirstAddress));
				Assert.True(cs.serdec.Servos[1].Bounce);
				Assert.Equal(400, cs.sol.StartUpDelay);
				// RCN_213 checked goes with DCC TB 1, as the language test shows, and that is the
				// FirstTurnoutModule exported here.
				Assert.True(Field<RadioButton>(props, "radioRCN_213").Checked);
				Assert.Equal(700, Field<NumericUpDown>(props, "StartDelay").Value);
				Assert.Equal(Color.Transparent, Field<HoverLabel>(main, "output_3_Label").LeaveColor);
				// The import also sends the restored settings, not just the changes it makes to
				// the model.
				Assert.Contains("[DEM] YD.C:DEV:2 FA 12.1", sent);
				Assert.Contains("[DEM] YD.C:CDU ST 700", sent);
				Assert.True(main.ExportSettings(false, again));
				// An export after the import equals the first one, so nothing is lost on the round
				// trip.
				Assert.Equal(File.ReadAllText(file), File.ReadAllText(again));

				// a file that is not a settings file changes nothing and sends nothing
				File.WriteAllText(again, "<Settings><cdu><StartUpDelay>900</StartUpDelay></cdu></Settings>");
				Assert.Empty(Logged(() => Assert.False(main.ImportSettings(false, again))));
				// Keeps the first 2000 characters of the export, leaving cut-off XML. The export
				// must be longer than that, or Substring throws.
				File.WriteAllText(broken, File.ReadAllText(file).Substring(0, 2000));
				Assert.False(main.ImportSettings(false, broken));
				// Still the imported values, so neither refused file changed the model.
				Assert.Equal(700, cs.cdu.StartUpDelay);
				Assert.Equal(2, cs.swdec.Devices.Count);
			}
			File.Delete(file);
			File.Delete(again);
			File.Delete(broken);
		}

		/// <summary>
		/// With the UI culture and the stored language both set to en, Apply sends the identity
		/// line and the DCC and CDU settings and stores the language. Picking German stores de
		/// before the restart, which is expected to throw in the test's AppDomain.
		/// </summary>
		[Fact]
		public void ModulePropsApplyWritesIdentityDccAndCduAndStoresTheChosenLanguage()
		{
			CultureInfo ui = Thread.CurrentThread.CurrentUICulture;
			Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
			TestProgram.ModuleKey.SetValue("Language", "en");
			try
			{
				using (Module_Main main = NewMain())
				{
					Module_Props props = (Module_Props)Open(main, "moduleLabel");
					ComboBox language = Field<ComboBox>(props, "Language");
					// Sorted first, so only the set of names is checked, not their order.
					Assert.Equal(new[] { "Dutch", "English", "German" }, language.Items.Cast<string>().OrderBy(s => s));
					Assert.Equal("English", language.SelectedItem);
					TabControl tabs = Field<TabControl>(props, "tabControl1");
					tabs.SelectedIndex = 1;
					Application.DoEvents();
					Control script = Field<Control>(props, "script_Panel1");
					// The second tab is shown once to check the layout: the tab control fills the
					// group's display area, and the script panel's first child fills the panel.
					Assert.Equal(Field<GroupBox>(props, "MainGroup").DisplayRectangle, tabs.Bounds);
					Assert.Equal(script.ClientSize, script.Controls[0].Size);
					tabs.SelectedIndex = 0;
					// Supplies the A at the end of the YD.Y:S DEMO A line expected below.
					CommandStation.Instance.SerialSuffix = "A";
					// the user's choices, made in the focused controls
					RadioButton rcn = Field<RadioButton>(props, "radioRCN_213");
					NumericUpDown delay = Field<NumericUpDown>(props, "StartDelay");
					rcn.Focus();
					rcn.Checked = true;
					delay.Focus();
					delay.Value = 1200;
					props.ValidateChildren(); // as the focus leaving the field does
					Button apply = Field<Button>(props, "Apply_Button");

					// the same language: the settings go out, nothing restarts
					string[] sent = Logged(() => apply.PerformClick());
					// The whole array must match, so these three lines, in this order, are the
					// only lines logged.
					Assert.Equal(new[] { "[DEM] YD.Y:S DEMO A", "[DEM] YD.C:DCC TB 1", "[DEM] YD.C:CDU ST 1200" }, sent);
					Assert.Equal("en", Program.ModuleKey.GetValue("Language"));

					// another language is stored before the restart, which the test's AppDomain refuses
					Assert.Null(Assembly.GetEntryAssembly());
					language.Focus();
					language.SelectedItem = "German";
					// WinForms does not raise SelectionChangeCommitted when SelectedItem is set
					// from code, so the method is called through reflection.
					Call(language, "OnSelectionChangeCommitted", EventArgs.Empty); // as the user's pick does
					Assert.Throws<NotSupportedException>(() => apply.PerformClick());
					Assert.Equal("de", Program.ModuleKey.GetValue("Language"));
				}
			}
			finally
			{
				Thread.CurrentThread.CurrentUICulture = ui;
				Program.ModuleKey.SetValue("Language", "en");
			}
		}

		/// <summary>
		/// Location and size are stored as x,y text under Logging/. The log window opens where the
		/// key says, shows lines logged both before and after it opened, follows the logWindow
		/// check box, and stores its place when the main window closes.
		/// </summary>
		[Fact]
		public void LogWindowShowsEarlierAndLaterLinesFollowsItsCheckBoxAndKeepsItsPlace()
		{
			// Logged before any window exists, so the window must pick up the earlier log.
			CommandStation.Instance.Log("logged before the window");
			TestProgram.ModuleKey.SetValue("Logging/Location", "130,140");
			TestProgram.ModuleKey.SetValue("Logging/Size", "500,250");
			using (Module_Main main = NewMain(true))
			{
				Logging_Props log = main.GetLogForm();
				CheckBox check = Field<CheckBox>(Open(main, "moduleLabel"), "logWindow");
				CommandStation.Instance.Log("logged after");
				Application.DoEvents();
				string text = Field<TextBox>(log, "logText").Text;
				Assert.Contains("logged before the window", text);
				Assert.Contains("logged after", text);
				Assert.True(log.Visible);
				Assert.Equal(new Point(130, 140), log.Location);
				Assert.Equal(new Size(500, 250), log.Size);

				// Unchecking hides the window at once and stores LoggingVisible as False.
				check.Checked = false;
				Assert.False(log.Visible);
				Assert.Equal("False", Program.ModuleKey.GetValue("LoggingVisible"));
				check.Checked = true;
				Assert.Equal("True", Program.ModuleKey.GetValue("LoggingVisible"));

				// Moved after the key was read. Closing the main window stores 160,170, while the
				// size stays 500,250.
				log.Location = new Point(160, 170);
				main.Close();
			}
			Assert.Equal("160,170", Program.ModuleKey.GetValue("Logging/Location"));
			Assert.Equal("500,250", Program.ModuleKey.GetValue("Logging/Size"));
		}

		/// <summary>
		/// The reset question is answered No and then Yes, and only the Yes writes YD.U:R:DEMO.
		/// Closing the USB page sends YD.Q:V.
		/// </summary>
		[Fact]
		public void FactoryResetWritesTheResetOnlyAfterYesAndClosingTheUsbPageAsksTheVersion()
		{
			CommandStation.Instance.SerialSuffix = "";
			using (Module_Main main = NewMain())
			{
				USB_Props usb = (USB_Props)Open(main, "USB_Label");
				Button reset = Field<Button>(usb, "factoryReset");
				foreach (DialogResult answer in new[] { DialogResult.No, DialogResult.Yes })
				{
					string title = null;
					using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
					{
						// the user answers the question
						timer.Tick += (s, e) =>
						{
							// Takes the first visible modal form, which is the question box while
							// the click is waiting on it.
							Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
							// Ticks every 200 ms until the box is shown.
							if (box == null) return;
							timer.Stop();
							title = box.Text;
							// Setting DialogResult on a modal form closes it, and ShowDialog
							// returns that value.
							box.DialogResult = answer;
						};
						timer.Start();
						// PerformClick blocks while the question is shown, and the timer ticks
						// inside that modal loop.
						string[] sent = Logged(() => reset.PerformClick());
						Assert.Equal(answer == DialogResult.Yes, sent.Contains("[DEM] YD.U:R:DEMO"));
					}
					Assert.Equal(Program.SolriRo, title);
				}
				Assert.Contains("[DEM] YD.Q:V", Logged(() => usb.Close()));
			}
		}

		/// <summary>
		/// The first double-click scales the window and its labels by one ratio so the window fits
		/// the screen at its left edge. The second double-click restores the exact size and bounds.
		/// </summary>
		[Fact]
		public void DoubleClickScalesTheWindowToTheScreenAndTheNextOneRestoresIt()
		{
			using (Module_Main main = NewMain())
			{
				HoverLabel label = Field<HoverLabel>(main, "moduleLabel");
				Size size = main.Size;
				Rectangle labelBounds = label.Bounds;
				Rectangle screen = Screen.GetBounds(main);
				// The smaller of the two factors, so the window fits the screen. A 400x300 window
				// on a 1920x1080 screen gives min(4.8, 3.6) = 3.6, and its height then fills the
				// screen.
				float ratio = Math.Min((float)screen.Width / size.Width, (float)screen.Height / size.Height);

				Call(main, "OnDoubleClick", main, EventArgs.Empty);
				Assert.True(main.Width == screen.Width || main.Height == screen.Height);
				Assert.Equal(screen.X, main.Left);
				// Positions and widths scale by the same ratio and are truncated by the int cast:
				// a label at (50, 20) ends up at (180, 72).
				Assert.Equal(new Point((int)(labelBounds.X * ratio), (int)(labelBounds.Y * ratio)), label.Location);
				Assert.Equal((int)(labelBounds.Width * ratio), label.Width);

				// Restores the exact size and bounds, not a rescaled copy.
				Call(main, "OnDoubleClick", main, EventArgs.Empty);
				Assert.Equal(size, main.Size);
				Assert.Equal(labelBounds, label.Bounds);
			}
		}

		/// <summary>
		/// Main/Location places the window at 40,30. A left drag from (100,100) to (150,120) moves
		/// it by (50,20) to (90,50).
		/// </summary>
		[Fact]
		public void TheWindowMovesByDragAndTheStandbyButtonClosesItWhereItReopens()
		{
			TestProgram.ModuleKey.SetValue("Main/Location", "40,30");
			Point moved;
			using (Module_Main main = NewMain())
			{
				Assert.Equal(new Point(40, 30), main.Location);
				Call(main, "OnMouseDown", main, new MouseEventArgs(MouseButtons.Left, 1, 100, 100, 0));
				Call(main, "OnMouseMove", main, new MouseEventArgs(MouseButtons.Left, 0, 150, 120, 0));
				Call(main, "OnMouseUp", main, new MouseEventArgs(MouseButtons.Left, 1, 150, 120, 0));
				// With no button held, this move must not drag the window.
				Call(main, "OnMouseMove", main, new MouseEventArgs(MouseButtons.None, 0, 300, 300, 0));
				moved = main.Location;
				Assert.Equal(new Point(90, 50), moved);

				// Exit_Button sends YD.Y:P and closes or hides the window.
				string[] sent = Logged(() => Field<Button>(main, "Exit_Button").PerformClick());
				Assert.Contains("[DEM] YD.Y:P", sent);
				Assert.True(main.IsDisposed || !main.Visible);
			}
			// A new window opens where the last one was closed, so the place was stored on the way
			// out.
			using (Module_Main main = NewMain())
				Assert.Equal(moved, main.Location);
		}
	}
}
