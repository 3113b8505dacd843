/*
 * Opens the servo, switch and relay forms of a demo main window. Each test checks that the user's
 * edits reach the Servo, Switch_Config and Relay_Device objects of CommandStation.Instance.serdec,
 * and that the forms enable or hide controls as the choices require. Each test first sets the
 * object it checks, since that object is shared with other tests. Modal dialogs are driven by
 * Modal, which can nest: a dialog opened from inside another gets its own timer from within the
 * outer drive.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static SolriRo.Tests.TestProgram;

namespace SolriRo.Tests
{
	public class ServoTests
	{
		// the user clicks a label of the main window
		// open() shows a modal T; a timer drives it and closes it, and its failure is rethrown here
		static void Modal<T>(Action open, Action<T> drive) where T : Form
		{
			// Holds what drive threw. The exception is caught inside the Tick handler and thrown
			// on the test's own path once open returns.
			Exception failure = null;
			using (Timer timer = new Timer { Interval = 200 })
			{
				timer.Tick += (s, e) =>
				{
					// Each tick returns until a visible modal T is shown.
					T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
					if (form == null) return;
					// Stopped before drive runs, so drive runs only once.
					timer.Stop();
					// The form is closed even when drive fails, which ends the ShowDialog inside
					// open.
					try { drive(form); }
					catch (Exception ex) { failure = ex; }
					finally { form.Close(); }
				};
				timer.Start();
				// Blocks until the form closes; the timer ticks within its modal loop.
				open();
			}
			if (failure != null) throw failure;
		}

		/// <summary>
		/// Servos[2] is the servo behind servo_3_Label. The rotation timer runs until the horn
		/// rests on the set angle. Apply clears IsDirty, and a Cancel after Apply keeps the applied
		/// value.
		/// </summary>
		[Fact]
		public void ServoLabelEditsTheServoAndTheHornTurnsToThePosition()
		{
			Servo servo = CommandStation.Instance.serdec.Servos[2];
			// Cleared first, so the check box setting it to true is seen.
			servo.Bounce = false;
			using (Module_Main main = NewDemoMain())
			{
				HoverLabel label = Field<HoverLabel>(main, "servo_3_Label");
				Click(label);
				Servo_Props form = (Servo_Props)label.ClickForm;
				ServoPictureBox picture = Field<ServoPictureBox>(form, "servo_PictureBox");
				Field<CheckBox>(form, "bounceCheck").Checked = true;
				// The track bar counts tenths of a degree, so -125 is -12.5.
				Field<TrackBar>(form, "servo_2_Pos").Value = -125;
				Application.DoEvents();

				Assert.True(servo.Bounce);
				Assert.Equal(-12.5f, servo.Pos_2);
				Assert.Equal(-12.5m, Field<NumericUpDown>(form, "servo_2_Num").Value);
				// the timer swings the horn past the position and back until it rests on it
				FastTimer timer = Field<FastTimer>(picture, "_rotationTimer");
				Assert.True(timer.IsRunning);
				WaitFor(() => !timer.IsRunning);
				Assert.Equal(-12.5f, picture.HornAngle);

				Field<Button>(form, "Apply_Button").PerformClick();
				Assert.False(form.IsDirty);
				Field<Button>(form, "Cancel_Button").PerformClick();
				Assert.False(form.Visible);
				Assert.Equal(-12.5f, servo.Pos_2);
			}
		}

		/// <summary>
		/// Type 45 with range 90 gives a track bar of 450 tenths. Type 90 forces range 180,
		/// disables range90_Radio and widens the limits to 900 tenths and -90 degrees. Going back
		/// to type 45 makes range 90 available again.
		/// </summary>
		[Fact]
		public void ServoTypeNinetyLocksTheRangeTo180AndWidensTheLimits()
		{
			Servo servo = CommandStation.Instance.serdec.Servos[3];
			servo.ServoType = 45;
			servo.Range = 90;
			using (Module_Main main = NewDemoMain())
			{
				HoverLabel label = Field<HoverLabel>(main, "servo_4_Label");
				Click(label);
				Servo_Props form = (Servo_Props)label.ClickForm;
				Assert.Equal(450, Field<TrackBar>(form, "servo_1_Pos").Maximum);

				Field<RadioButton>(form, "type90_Radio").Checked = true;
				Application.DoEvents();
				Assert.Equal(90, servo.ServoType);
				Assert.Equal(180f, servo.Range);
				Assert.False(Field<RadioButton>(form, "range90_Radio").Enabled);
				Assert.Equal(900, Field<TrackBar>(form, "servo_1_Pos").Maximum);
				Assert.Equal(-90m, Field<NumericUpDown>(form, "servo_1_Num").Minimum);
				Assert.Equal(180f, Field<ServoPictureBox>(form, "servo_PictureBox").HornRange);

				Field<RadioButton>(form, "type45_Radio").Checked = true;
				Field<RadioButton>(form, "range90_Radio").Checked = true;
				Application.DoEvents();
				Assert.Equal(90f, servo.Range);
				// -450 tenths is -45.0, the type 45 limit again.
				Assert.Equal(-450, Field<TrackBar>(form, "servo_1_Pos").Minimum);
			}
		}

		/// <summary>
		/// Output type index 2 and the cleared relay_1_2_Enable are applied to serdec.Switches[2].
		/// The form enables the relay group but disables the relay_1_2 button. After Apply, the
		/// main window hides some of its first eight output labels.
		/// </summary>
		[Fact]
		public void SwitchLabelSetsOutputTypeAndRelayFlagsAndApplyHidesTheRelayOutputs()
		{
			Switch_Config config = CommandStation.Instance.serdec.Switches[2];
			// Start values the test must see change: type 0, voltage 0, all four relay flags set.
			config.OutputType = 0;
			config.OutputVoltage = 0;
			config.Relay_1 = config.Relay_2 = config.Relay_3 = config.Relay_4 = true;
			using (Module_Main main = NewDemoMain())
			{
				Modal<Switch_Props>(() => Click(Field<HoverLabel>(main, "c_4_Label")), form =>
				{
					Field<ComboBox>(form, "outputType").SelectedIndex = 2;
					// a change the user makes in a focused control enables Apply
					CheckBox relayFlag = Field<CheckBox>(form, "relay_1_2_Enable");
					relayFlag.Focus();
					relayFlag.Checked = false;
					Application.DoEvents();
					Assert.True(Field<GroupBox>(form, "relaysGroup").Enabled);
					Assert.False(Field<Button>(form, "relay_1_2").Enabled);
					Assert.True(Field<Button>(form, "relay_2_1").Enabled);
					Field<Button>(form, "Apply_Button").PerformClick();
				});

				Assert.Equal(2, config.OutputType);
				// Expected to become 1 with the chosen type, although the form's voltage was not
				// touched.
				Assert.Equal(1, config.OutputVoltage);
				Assert.False(config.Relay_2);
				HoverLabel[] outputs = Field<HoverLabel[]>(main, "hoverLabels");
				// Of the first eight output labels, the fifth, seventh and eighth are expected to
				// be hidden.
				Assert.Equal(new[] { true, true, true, true, false, true, false, false }, outputs.Take(8).Select(l => l.Visible));
			}
		}

		/// <summary>
		/// Trigger 0 leaves the on angle disabled. Trigger 4 enables the angle box but not the
		/// position box, and trigger 7 does the reverse. Apply writes the chosen triggers, angle
		/// and position to serdec.Relays[1].
		/// </summary>
		[Fact]
		public void RelayButtonOpensRelayPropsWhoseTriggerEnablesAngleOrPosition()
		{
			Switch_Config config = CommandStation.Instance.serdec.Switches[0];
			config.OutputType = 2;
			config.Relay_2 = true;
			Relay_Device relay = CommandStation.Instance.serdec.Relays[1];
			relay.OnTrigger = 0;
			relay.OffTrigger = 1;
			using (Module_Main main = NewDemoMain())
			{
				// Nested dialogs: Relay_Props is opened from within the Switch_Props drive, and
				// each is closed by its own timer.
				Modal<Switch_Props>(() => Click(Field<HoverLabel>(main, "switch_2_Label")), switchForm =>
					Modal<Relay_Props>(() => Field<Button>(switchForm, "relay_1_2").PerformClick(), form =>
					{
						NumericUpDown angle = Field<NumericUpDown>(form, "onAngle");
						Assert.False(angle.Enabled);
						Field<ComboBox>(form, "onTrigger").SelectedIndex = 4;
						Assert.True(angle.Enabled);
						Assert.False(Field<NumericUpDown>(form, "onPosition").Enabled);
						angle.Focus();
						angle.Value = 12.5m;

						Field<ComboBox>(form, "offTrigger").SelectedIndex = 7;
						Assert.False(Field<NumericUpDown>(form, "offAngle").Enabled);
						Assert.True(Field<NumericUpDown>(form, "offPosition").Enabled);
						Field<NumericUpDown>(form, "offPosition").Value = 3;
						Field<Button>(form, "Apply_Button").PerformClick();
						Assert.True(form.Applied);
					}));

				Assert.Equal(4, relay.OnTrigger);
				Assert.Equal(12.5f, relay.OnAngle);
				Assert.Equal(7, relay.OffTrigger);
				Assert.Equal(3, relay.OffPosition);
			}
		}

		/// <summary>
		/// With OutputType 1 and Servo_4 set on Switches[2], the servo_2_2 button on
		/// switch_3_Label's form opens a Servo_Props, and 105 tenths sets 10.5 on Servos[11].
		/// </summary>
		[Fact]
		public void ServoButtonOfTheSecondChannelPairOpensItsServo()
		{
			CommandStation.Instance.serdec.Switches[2].OutputType = 1;
			CommandStation.Instance.serdec.Switches[2].Servo_4 = true;
			using (Module_Main main = NewDemoMain())
			{
				Modal<Switch_Props>(() => Click(Field<HoverLabel>(main, "switch_3_Label")), switchForm =>
					Modal<Servo_Props>(() => Field<Button>(switchForm, "servo_2_2").PerformClick(), form =>
						Field<TrackBar>(form, "servo_1_Pos").Value = 105));

				// switch 3 holds servos 9 to 12
				Assert.Equal(10.5f, CommandStation.Instance.serdec.Servos[11].Pos_1);
			}
		}
	}
}
