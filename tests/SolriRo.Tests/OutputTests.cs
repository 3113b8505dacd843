/*
 * Tests that drive the application's forms and the shared CommandStation singleton in demo mode,
 * reaching private fields and handlers by name through Field and Call from TestProgram. Each test
 * checks the command lines the station logs and the resulting device list. All tests share
 * CommandStation.Instance and its swdec device list, so each one clears or refills that list
 * before it acts. Modal wraps any code that opens modal windows: timers answer message boxes and
 * operate the Device_Props dialog so the calling code can return.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static SolriRo.Tests.TestProgram;

namespace SolriRo.Tests
{
	/// <summary>
	/// Log assertions compare only lines added after a snapshot of GetLog().Length, because the log
	/// keeps what earlier tests wrote.
	/// </summary>
	public class OutputTests
	{
		/// <summary>The main window as Program.Main creates it, in demo mode, with no devices.</summary>
		static Module_Main Start()
		{
			// Cleared so devices left by another test do not appear in the new window's panels.
			CommandStation.Instance.swdec.Devices.Clear();
			CommandStation.Instance.swdec.DecodeMode = DecodeMode.Trigger;
			CommandStation.Instance.SelfParse = true;
			return TestProgram.NewDemoMain();
		}

		/// <summary>
		/// Fields other than the output and address range keep the values from the definition for
		/// id.
		/// </summary>
		static Switch_Device Device(int id, int firstOutput, int firstAddress, int addresses)
		{
			Switch_Device d = Device_Props.DefinitionFromID(id);
			d.FirstOutput = firstOutput;
			d.FirstAddress = firstAddress;
			d.Addresses = addresses;
			return d;
		}

		/// <summary>
		/// Runs body while timers answer its modal windows: message boxes (their texts are
		/// returned) get answer, the Device_Props dialog is handed to dialog, then closed if
		/// still open.
		/// </summary>
		static List<string> Modal(Action body, Action<Device_Props> dialog = null, DialogResult answer = DialogResult.OK)
		{
			List<string> texts = new List<string>();
			// An exception thrown inside a timer handler would not reach the test, so it is kept
			// here and rethrown once body returns.
			Exception failed = null;
			// two timers: Mono does not tick a timer again while its handler waits in a modal loop
			Timer messages = new Timer { Interval = 100 }, dialogs = new Timer { Interval = 100 };
			messages.Tick += (s, e) =>
			{
				// ToArray copies the matches first, since setting DialogResult closes a box and
				// changes OpenForms; each box's text is recorded in the order seen.
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
				{
					texts.Add(Field<string>(f, "msgbox_text"));
					f.DialogResult = answer;
				}
			};
			dialogs.Tick += (s, e) =>
			{
				Device_Props dp = Application.OpenForms.OfType<Device_Props>().FirstOrDefault();
				if (dp == null) return;
				// Stopped before the callback runs, so dialog is handed the window at most once.
				dialogs.Stop();
				try { dialog(dp); }
				catch (Exception ex) { failed = ex; }
				// Closing a window the callback left open and undecided lets the ShowDialog inside
				// body return.
				if (dp.Visible && dp.DialogResult == DialogResult.None)
					dp.Close();
			};
			messages.Start();
			// Only the message timer always runs, so message boxes are answered even when no
			// dialog callback is given.
			if (dialog != null) dialogs.Start();
			try { body(); }
			finally { messages.Dispose(); dialogs.Dispose(); }
			if (failed != null) throw failed;
			return texts;
		}

		/// <summary>A click on the aspect grid's cell, then a pick from its attribute menu.</summary>
		static void SetAttribute(Device_Props dp, int row, int output, int attribute)
		{
			// The event args take the column first, so output picks the grid column and row the
			// aspect; attribute is the index of the menu item clicked.
			DataGridView grid = Field<DataGridView>(dp, "aspectsGrid");
			Call(dp, "aspectsGrid_CellMouseDown", grid, new DataGridViewCellMouseEventArgs(output, row, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));
			ContextMenuStrip menu = Field<ContextMenuStrip>(dp, "attributeContextMenuStrip");
			Call(dp, "attributeContextMenuStrip_ItemClicked", menu, new ToolStripItemClickedEventArgs(menu.Items[attribute]));
		}

		[Fact]
		public void DeviceAppliedInDevicePropsJoinsTheDecoderAndIsWritten()
		{
			using (Module_Main main = Start())
			{
				// Snapshot so only lines written by this test are checked below.
				int logged = CommandStation.Instance.GetLog().Length;
				// the label of output 3, which has no device, opens the configuration
				List<string> asked = Modal(() => Call(main, "DoOutput", Field<HoverLabel[]>(main, "hoverLabels")[2], 3), dp =>
				{
					Field<ToolStripMenuItem>(dp, "Device_Simple_Red___Green").PerformClick();
					Field<ToolStripMenuItem>(dp, "customToolStripMenuItem").PerformClick();
					SetAttribute(dp, 0, 2, 2); // output 2 of aspect 0 blinks
					Field<Button>(dp, "Apply_Button").PerformClick();
				}, DialogResult.No);

				// Exactly one message box came up while the dialog was used, and it was answered
				// No.
				Assert.Equal(new[] { YD8116.Resources.Resources.ASPECTS_DIRTY }, asked);
				Switch_Device dev = CommandStation.Instance.swdec.Devices.Single();
				// FirstOutput 3 comes from the label of output 3 that opened the dialog.
				Assert.Equal(new[] { 1002, 3, 2 }, new[] { dev.DeviceID, dev.FirstOutput, dev.Outputs });
				Assert.Equal(new[] { AspectAttribute.On, AspectAttribute.Blink }, dev.Aspects[0].Attributes.ToArray());
				string[] lines = CommandStation.Instance.GetLog().Skip(logged).ToArray();
				Assert.Contains("[DEM] YD.C:MOD DC 1 MC 2 AC 2", lines);
				Assert.Contains("[DEM] YD.C:DEV:1 ID 1002 BM 75 MI 0", lines);
				Assert.Contains("[DEM] YD.C:DEV:1 FO 2.2.1.1.0.0.0.0", lines);
				Assert.Contains("[DEM] YD.C:ASP:1 AN 0.1.2", lines);
				HoverLabel[] labels = Field<HoverLabel[]>(main, "hoverLabels");
				Assert.Equal(Color.Transparent, labels[3].LeaveColor);
				Assert.Equal(Color.FromArgb(32, Color.Red), labels[4].LeaveColor);
			}
		}

		[Fact]
		public void PickingSimpleRedGreenFillsTheAspectsFromItsDefinition()
		{
			// as TurnoutButtons.DoConfig creates it, shown without ShowDialog
			ButtonPanelConfig config = new ButtonPanelConfig();
			// Shown modelessly so the test keeps running on the same thread; DoEvents lets the
			// form finish loading before the menu click.
			using (Device_Props dp = new Device_Props(new Switch_Device { DeviceID = 0 }, config, null, true))
			{
				dp.Show();
				Application.DoEvents();
				Field<ToolStripMenuItem>(dp, "Device_Simple_Red___Green").PerformClick();

				Assert.Equal(2, Field<NumericUpDown>(dp, "deviceID").Value);
				Assert.Equal(2, Field<NumericUpDown>(dp, "outputs").Value);
				Assert.Equal(new[] { "#Simple_Red", "#Simple_Green" }, config.Aspects.Select(a => a.SteadyImage));
				DataGridView grid = Field<DataGridView>(dp, "aspectsGrid");
				// Column 1 is output 1 and column 2 output 2, so aspect 0 lights only the first
				// output and aspect 1 only the second.
				Assert.Equal(new object[] { "On", "Off", "Off", "On" }, new[] { grid[1, 0].Value, grid[2, 0].Value, grid[1, 1].Value, grid[2, 1].Value });
				dp.Close();
			}
		}

		[Fact]
		public void PickerWritesTheTurnoutLineAndTheButtonsFollowIt()
		{
			using (Module_Main main = Start())
			{
				// RefreshConfig makes the panels pick up the new device; the first panel then
				// shows it in image mode.
				CommandStation.Instance.swdec.Devices.Add(Device(2, 1, 1, 1));
				CommandStation.Instance.swdec.RefreshConfig();
				TurnoutButtons signal = Field<OutputPanel[]>(main, "outputPanels")[0].turnoutButtons;
				Assert.Equal(Modes.Images, signal.Mode);

				// the picker's "Turnout buttons" view paints its buttons; their state comes from the (self-parsed) echo
				Call(signal, "turnoutButtonsToolStripMenuItem_Click", signal, EventArgs.Empty);
				// Painting is only exercised here; nothing is asserted about the bitmaps.
				foreach (string button in new[] { "Close_Button", "Throw_Button" }) // Mono's DrawToBitmap paints no child controls
					using (Bitmap bitmap = new Bitmap(60, 70))
						Field<RadioButton>(signal, button).DrawToBitmap(bitmap, new Rectangle(0, 0, 60, 70));
				MouseEventArgs left = new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0);
				Call(signal, "Throw_Button_MouseDown", signal, left);
				Assert.Equal(new object[] { "[DEM] YD.T: 0 /*", ThrownClosed.Thrown, OnOff.On }, new object[] { CommandStation.Instance.GetLog().Last(), signal.State, signal.Output });
				Call(signal, "Throw_Button_MouseUp", signal, left);
				Call(signal, "Close_Button_MouseDown", signal, left);
				Call(signal, "Close_Button_MouseUp", signal, left);
				Assert.Equal(new[] { "[DEM] YD.T: 0 //", "[DEM] YD.T: 0 |*", "[DEM] YD.T: 0 ||" }, CommandStation.Instance.GetLog().Skip(CommandStation.Instance.GetLog().Length - 3));
				Assert.Equal(new object[] { ThrownClosed.Closed, OnOff.Off }, new object[] { signal.State, signal.Output });

				Call(signal, "Aspect_Box_MouseDown", signal, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
				// Item 1 of the picker writes aspect 1 for address 0 and sets Aspect to 1; the
				// picker is closed afterwards so it does not stay open.
				Call(signal, "AspectPicker_ItemClicked", signal.AspectPicker, new ToolStripItemClickedEventArgs(signal.AspectPicker.Items[1]));
				signal.AspectPicker.Close();
				Assert.Equal("[DEM] YD.T: 0 1", CommandStation.Instance.GetLog().Last());
				Assert.Equal(1, signal.Aspect);
			}
		}

		[Fact]
		public void AddressPropsAutoAddressAndMoveChangeAddressesAndOrder()
		{
			using (Module_Main main = Start())
			{
				List<Switch_Device> devices = CommandStation.Instance.swdec.Devices;
				// Addresses start at 10, 40 and 60 with counts 1, 2 and 1.
				devices.AddRange(new[] { Device(2, 1, 10, 1), Device(3, 3, 40, 2), Device(4, 5, 60, 1) });
				Address_Props props = (Address_Props)Field<HoverLabel>(main, "buttonLabel").ClickForm;
				props.Show(main);
				Application.DoEvents();
				DataGridView grid = Field<DataGridView>(props, "devicesDataGridView");
				Action<int> click = row => Call(props, "devicesDataGridView_CellMouseDown", grid, new DataGridViewCellMouseEventArgs(0, row, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));

				Assert.Equal(3, grid.Rows.Count);
				click(0);
				// From row 0 the addresses are packed: 10, then 10+1=11, then 11+2=13.
				Field<Button>(props, "autoAddressButton").PerformClick();
				Assert.Equal(new[] { 10, 11, 13 }, devices.Select(d => d.FirstAddress));

				click(2);
				Field<Button>(props, "UpButton").PerformClick();
				// Up on row 2 swaps devices 3 and 4, yet first outputs read 1, 3, 5 in list order,
				// so outputs follow position rather than the moved device.
				Assert.Equal(new[] { 2, 4, 3 }, devices.Select(d => d.DeviceID));
				Assert.Equal(new[] { 1, 3, 5 }, devices.Select(d => d.FirstOutput));

				int logged = CommandStation.Instance.GetLog().Length;
				Field<Button>(props, "Apply_Button").PerformClick();
				// Row 2 now holds device 4, whose address 13 and count 1 came from the auto
				// addressing.
				Assert.Contains("[DEM] YD.C:DEV:2 FA 13.1", CommandStation.Instance.GetLog().Skip(logged));

				// an aspect change of a device clears the selection; the buttons then move nothing
				CommandStation.Instance.WriteCOMPort(CommandStation.Instance.CommandSet + "T: 9 0", "[DEM]");
				Assert.Empty(grid.SelectedCells);
				// With no selected cell, Down leaves the order unchanged.
				Field<Button>(props, "DownButton").PerformClick();
				Assert.Equal(new[] { 2, 4, 3 }, devices.Select(d => d.DeviceID));

				click(0);
				// Each delete removes the device at the selected row; three deletes empty the
				// list.
				for (int i = 0; i < 3; i++)
					Field<Button>(props, "DeleteButton").PerformClick();
				Assert.Empty(devices);
				// Auto addressing and a header click on the empty grid must not throw.
				Field<Button>(props, "autoAddressButton").PerformClick();
				click(-1); // a column header of the empty grid
				props.Hide();
			}
		}

		[Fact]
		public void RefreshConfigMovesOverlapsClipsOverflowsAndDropsDevicesPastTheLastOutput()
		{
			CommandStation.Instance.swdec.Devices.Clear();
			// Device a spans outputs 1 to 3; overlap starts inside it at output 2; overflow spans
			// 15 to 18; beyond starts at output 20.
			Switch_Device a = Device(1, 1, 1, 1), overlap = Device(2, 2, 5, 1), overflow = Device(3, 15, 9, 1), beyond = Device(4, 20, 20, 1);
			a.Outputs = 3;
			overflow.Outputs = 4;
			// Added out of output order, so the result also shows the list sorted by first output.
			CommandStation.Instance.swdec.Devices.AddRange(new[] { beyond, overflow, overlap, a });

			// No dialog callback: Modal only records the message boxes RefreshConfig shows.
			List<string> shown = Modal(() => CommandStation.Instance.swdec.RefreshConfig());

			// beyond is dropped, overlap moves to output 4 after a's last output 3, and overflow
			// is clipped to outputs 15 and 16.
			Assert.Equal(new[] { a, overlap, overflow }, CommandStation.Instance.swdec.Devices);
			Assert.Equal(new[] { 4, 2 }, new[] { overlap.FirstOutput, overlap.FirstAddress });
			Assert.Equal(2, overflow.Outputs);
			// The warnings arrive in this order: overlap, start past output 16, then overflow.
			Assert.Equal(new[] {
				string.Format(YD8116.Resources.Resources.OUTPUT_OVERLAP, 1, 3, 4, 5, 2, 1),
				string.Format(YD8116.Resources.Resources.OUTPUT_LARGER_16, 20, 21),
				string.Format(YD8116.Resources.Resources.OUTPUT_OVERFLOW, 15, 18, 15, 16) }, shown);
		}

		[Fact]
		public void CollectedDecoderComesBackFromItsCLines()
		{
			SwitchDecoder swdec = CommandStation.Instance.swdec;
			CommandStation.Instance.ConnectVia = CommandStation.ConnectionVia.USB;
			swdec.Devices.Clear();
			Switch_Device first = Device(2, 1, 1, 1), second = Device(3, 3, 7, 2), third = Device(1, 5, 12, 1);
			// the fifth reuses the fourth's aspect list, which lies after the third's default
			Switch_Device fourth = Device(2, 13, 13, 1), fifth = Device(2, 15, 14, 1);
			// The chained assignment gives the second, fourth and fifth devices the same attribute
			// in aspect 1.
			second.Aspects[1].Attributes[0] = fourth.Aspects[1].Attributes[0] = fifth.Aspects[1].Attributes[0] = AspectAttribute.Blonk;
			second.Dark = true;
			second.DarkAspect = 1;
			second.DarkAspects = new List<int> { 0 };
			third.DefaultAspect = 1;
			third.NoInit = true;
			swdec.Devices.AddRange(new[] { first, second, third, fourth, fifth });

			int logged = CommandStation.Instance.GetLog().Length;
			OutputPanel.SaveToModule();
			// All compared fields joined into one string, so a mismatch names the device and field
			// that came back differently.
			Func<Switch_Device, string> describe = d => string.Join(" ", d.DeviceID, d.FirstOutput, d.Outputs, d.FirstAddress, d.Addresses, d.Blank, d.Fade, d.Limit, d.Dark, d.NoInit, d.HasDefault, d.DarkAspect, d.DefaultAspect,
				string.Join(",", d.DarkAspects), string.Join(";", d.Aspects.Select(a => a.Aspect + ":" + string.Join(",", a.Attributes))));
			string[] expected = swdec.Devices.Select(describe).ToArray();
			// These anchors show the dark and no-init settings made it into the expected strings
			// before the list is cleared.
			Assert.StartsWith("3 3 2 7 2 False False True True False False 1 -1 0 ", expected[1]);
			Assert.StartsWith("1 5 1 12 1 True True False False True True -1 1 ", expected[2]);

			// Cleared so the devices compared below can only come from the replayed lines.
			swdec.Devices.Clear();
			// Only the C lines written by SaveToModule are replayed, with the "[DEM] " prefix
			// stripped to leave the command text.
			foreach (string line in CommandStation.Instance.GetLog().Skip(logged).Where(l => l.StartsWith("[DEM] YD.C:")).ToArray())
				CommandStation.Instance.WriteCOMPort(line.Substring("[DEM] ".Length), "[DEM]");

			Assert.Equal(expected, swdec.Devices.Select(describe));
		}
	}
}
