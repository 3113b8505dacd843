/*
 * Runs CommandStation.Instance against a ModuleStandIn bound to a free loopback port, with the
 * main window made by TestProgram.NewMain in between. The CommandStation is one shared instance,
 * so each test hooks its events and removes the hooks in finally. Dispose, which xUnit calls after
 * each test, closes the connection and puts Demo mode and activation back for the next test. The
 * tests write lines or ask for a load, wait with WaitFor until their handler has seen the answer,
 * then compare models through their XML serialization, the log or the window's state.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;
using static SolriRo.Tests.TestProgram;

namespace SolriRo.Tests
{
	/// <summary>
	/// The session with the module: CommandStation against the stand-in module on a free
	/// port of 127.0.0.1. Only the licence test asks the module's identity (YD.Q:V).
	/// </summary>
	public class ConnectionTests : IDisposable
	{
		/// <summary>
		/// There is one instance for every test class, so whatever a test sets here is still set
		/// for the next test unless Start or Dispose puts it back.
		/// </summary>
		private readonly CommandStation cs = CommandStation.Instance;
		private ModuleStandIn module;
		private Module_Main main;

		/// <summary>
		/// Starts the stand-in and the main window as Program.Main creates it (received lines are
		/// parsed on its thread): via Network its OnLoad connects, via Demo it stays unconnected.
		/// </summary>
		private void Start(string serial, CommandStation.ConnectionVia via)
		{
			// Port 0 has the listener take a free port, and module.Port can be read only after
			// Start has bound it. The version 1.2.3 is what the licence test looks for in the
			// tooltip.
			module = new ModuleStandIn(0, serial, "A", "1.2.3");
			module.Start();
			// Drops any connection left over from an earlier test before the connection settings
			// change.
			cs.CloseCOMPort(true);
			cs.ConnectVia = via;
			cs.IPAddress = "127.0.0.1";
			cs.CMD_Port = module.Port;
			// The licence test expects the refused key to turn this false; Dispose sets it again.
			cs.IsActivated = true;
			cs.SelfParse = true;
			main = TestProgram.NewMain();
			cs.ConnectVia = CommandStation.ConnectionVia.Network;
		}

		/// <summary>
		/// Serializes a model of any type to text, so two states can be compared as plain strings;
		/// the type must be one XmlSerializer can handle.
		/// </summary>
		private static string Xml(object model)
		{
			StringWriter w = new StringWriter();
			new XmlSerializer(model.GetType()).Serialize(w, model);
			return w.ToString();
		}

		/// <summary>
		/// Both main and module stay null in a test that never calls Start, hence the null checks.
		/// </summary>
		public void Dispose()
		{
			cs.CloseCOMPort(true);
			cs.ConnectVia = CommandStation.ConnectionVia.Demo;
			cs.IsActivated = true;
			if (main != null)
				main.Dispose();
			if (module != null)
				module.Stop();
		}

		[Fact]
		public void LoadFromModuleReadsBackTheDevicesOutputPanelWrote()
		{
			Start("12340001", CommandStation.ConnectionVia.Demo);
			Switch_Device dev = new Switch_Device { DeviceID = 7, FirstAddress = 20, FirstOutput = 3, Outputs = 2, Fade = true, BlinksPerMinute = 60 };
			dev.Aspects.Add(new Switch_Aspect { Aspect = 0, Attributes = { AspectAttribute.On, AspectAttribute.Off } });
			dev.Aspects.Add(new Switch_Aspect { Aspect = 1, Attributes = { AspectAttribute.Blink, AspectAttribute.On } });
			cs.swdec.Devices.Clear();
			cs.swdec.Devices.Add(dev);
			cs.swdec.Devices.Add(new Switch_Device { DeviceID = 3, FirstAddress = 30, FirstOutput = 6 });
			Assert.True(cs.OpenCOMPort(true));
			OutputPanel.SaveToModule();
			// Taken after the save, so anything the save adds to or changes in the devices is part
			// of the expected text.
			string written = Xml(cs.swdec.Devices);

			cs.swdec.Devices.Clear();
			bool completed = false;
			SwitchDecoder.ConfigCompletedEventHandler onCompleted = () => completed = true;
			cs.swdec.ConfigCompleted += onCompleted;
			try
			{
				cs.LoadFromModule();
				WaitFor(() => completed);
				// Checked apart from the comparison, so a load that never completes fails with its
				// own assert.
				Assert.True(completed);
				Assert.Equal(written, Xml(cs.swdec.Devices));
			}
			finally
			{
				// swdec belongs to the shared instance, and a handler left on it would keep firing
				// in later tests.
				cs.swdec.ConfigCompleted -= onCompleted;
			}
		}

		[Fact]
		public void EchoedTurnoutLinesRaiseTurnoutAndAspectChanges()
		{
			Start("12340001", CommandStation.ConnectionVia.Demo);
			string seen = "";
			CommandStation.TurnoutEventHandler onTurnout = (s, t, state, output) => seen += t + " " + state + " " + output + ";";
			CommandStation.AspectEventHandler onAspect = (s, t, aspect) => seen += t + " aspect " + aspect + ";";
			cs.TurnoutChanged += onTurnout;
			cs.AspectChanged += onAspect;
			try
			{
				Assert.True(cs.OpenCOMPort(true));
				// a turnout no output panel (of this or an earlier window) shows
				foreach (string symbol in new[] { "/*", "//", "|*", "||", "3" })
					Assert.True(cs.WriteCOMPort("YD.T: 250 " + symbol, "[DEM]"));
				// Each event adds one ';', so after all five events the split gives six parts, the
				// last one empty.
				WaitFor(() => seen.Split(';').Length > 5);
				Assert.Equal("250 Thrown On;250 Thrown Off;250 Closed On;250 Closed Off;250 aspect 3;", seen);
			}
			finally
			{
				cs.TurnoutChanged -= onTurnout;
				cs.AspectChanged -= onAspect;
			}
		}

		[Fact]
		public void AYD8248ShowsItsVersionAndSerialThenTheRefusedLicenceEndsInDemoMode()
		{
			// Cleared first, so an A seen by the hook can only come from this module's answer.
			cs.SerialSuffix = "";
			string serial = null, suffix = null, suffixSeenByHook = null;
			CommandStation.SerialQueriedEventHandler onSerial = (s, x, v) => { serial = s; suffix = x; };
			// Records the suffix at the first SerialNumber change only.
			PropertyChangedEventHandler onChange = (o, e) => { if (e.PropertyName == "SerialNumber" && suffixSeenByHook == null) suffixSeenByHook = cs.SerialSuffix; };
			cs.SerialQueried += onSerial;
			cs.PropertyChanged += onChange;
			// the activation dialog is modal: close it as the user would, unapplied
			System.Windows.Forms.Timer cancel = new System.Windows.Forms.Timer { Interval = 100 };
			// The forms are copied with ToArray before closing, because closing removes them from
			// Application.OpenForms while it is being enumerated.
			cancel.Tick += (s, e) => { foreach (ProductKey key in Application.OpenForms.OfType<ProductKey>().ToArray()) key.Close(); };
			cancel.Start();
			// The log length before the test, so the later check looks only at lines logged after
			// this point.
			int logged = cs.GetLog().Length;
			try
			{
				// OnLoad connects and asks YD.Q:V
				Start("82480001", CommandStation.ConnectionVia.Network);
				WaitFor(() => serial != null);

				// productLabel is private, hence the reflection.
				Control product = (Control)typeof(Module_Main).GetField("productLabel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
				Assert.Contains("1.2.3", main.TheToolTip.GetToolTip(product));
				Assert.Equal(new[] { "82480001", "A" }, new[] { serial, suffix });
				// both values are stored before the change hooks (the licence check) run
				Assert.Equal("A", suffixSeenByHook);
				// a line that was sent is not tagged as a demo line
				Assert.DoesNotContain("[DEM] YD.Q:V", cs.GetLog().Skip(logged));
				Assert.Equal("DEMO", main.Text);
				Assert.True(cs.IsDemo);
				Assert.False(cs.IsActivated);
			}
			finally
			{
				// Disposed so the timer stops closing dialogs in later tests.
				cancel.Dispose();
				cs.SerialQueried -= onSerial;
				cs.PropertyChanged -= onChange;
			}
		}

		/// <summary>
		/// This test does not call Start. With the port closed, each written line is refused and
		/// logged with its tag plus a [CS] ignored line, and none may change the model, the
		/// identity or raise the turnout event.
		/// </summary>
		[Fact]
		public void WithoutAConnectionLinesAreLoggedWithTheirTagAndBrokenOnesChangeNothing()
		{
			cs.CloseCOMPort(true);
			cs.SelfParse = true;
			// one device, so that a half-applied DEV line would show
			cs.WriteCOMPort("YD.C:MOD DC 1 MC 1 AC 1", "[DEM]");
			string model = Xml(cs), serial = cs.SerialNumber, version = cs.Version;
			bool raised = false;
			CommandStation.TurnoutEventHandler onTurnout = (s, t, state, output) => raised = true;
			cs.TurnoutChanged += onTurnout;
			try
			{
				// Among them are a DEV number above the single device, T: lines with no symbol or
				// with x, an S: line with no serial, and lines with another letter or prefix.
				foreach (string line in new[] { "YD.C:MOD DM 1 DC 2", "YD.C:DEV:1 ID 9 FO 0.2", "YD.C:DEV:5 ID 9", "YD.C:MAP:1", "YD.T: 5", "YD.T: 5 x", "YD.Y:S", "YD.X:Y 1", "XX.V: 9" })
				{
					Assert.False(cs.WriteCOMPort(line, "[DEM]"));
					Assert.Contains("[DEM] " + line, cs.GetLog());
					Assert.Contains(cs.GetLog(), l => l.StartsWith("[CS] ignored \"" + line + "\""));
				}
				// The whole CommandStation is compared through its XML, so a half-applied line
				// anywhere in the model would show.
				Assert.Equal(model, Xml(cs));
				Assert.Equal(serial, cs.SerialNumber);
				Assert.Equal(version, cs.Version);
				Assert.False(raised);
			}
			finally
			{
				cs.TurnoutChanged -= onTurnout;
			}
		}
	}
}
