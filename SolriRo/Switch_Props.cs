/*
 * Edits one switch configuration for a pair of numbered outputs in a modal property form. The
 * switch number picks the config: for 0 a new `Switch_Config` is made; otherwise it is taken from
 * `serdec.Switches[n - 1]`. That config is bound to the two combo boxes and to eight enable check
 * boxes. Each check box's value also drives the `Enabled` state of its matching configure button.
 * The output type decides which group is usable and which board image is shown. Each configure
 * button opens a modal servo or relay dialog for a number computed from the switch number, and
 * applying the form notifies the command station.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using SolriRo.SolriRo_Properties;

namespace SolriRo
{
  /// <summary>
  /// Property form for the YD8248 Output mode for channels
  /// </summary>
  public partial class Switch_Props : PropertyForm
  {
    private Switch_Config thisSwitch = null;
    private int switchNum;

    /// <summary>
    /// Static, so the normal and grayscale bitmaps are loaded and converted once and then shared by
    /// every instance of this form.
    /// </summary>
    private static System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Switch_Props));

    private static Bitmap backServo = (Bitmap)resources.GetObject("servo_1_1.BackgroundImage");
    private static Bitmap grayServo = Utils.ConvertToGrayscale(backServo);
    private static Bitmap backRelay = (Bitmap)resources.GetObject("relay_1_1.BackgroundImage");
    private static Bitmap grayRelay = Utils.ConvertToGrayscale(backRelay);

    /// <summary>
    /// Initializes a new instance of the <see cref="Switch_Props"/> class.
    /// </summary>
    public Switch_Props()
    {
      InitializeComponent();
      Initialize(0);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Switch_Props"/> class.
    /// </summary>
    public Switch_Props(int Switch)
    {
      InitializeComponent();
      Initialize(Switch);
    }

    /// <summary>
    /// Applies the form values to the entity
    /// </summary>
    protected override void ApplyForm()
    {
      // The base apply runs first, so `SwitchesApplied` sees the already applied values.
      base.ApplyForm();
      CommandStation.Instance.SolriRo.SwitchesApplied();
    }

    /// <summary>
    /// Binds the data and initializes the form
    /// </summary>
    private void Initialize(int Switch)
    {
      switchNum = Switch;
      // A switch number of 0 edits a new, detached config; any other number edits the stored
      // switch at index n - 1.
      switchConfigBindingSource.Add(thisSwitch = switchNum == 0 ? new Switch_Config() : CommandStation.Instance.serdec.Switches[switchNum - 1]);
      outputType.DataBindings.Add(new Binding("SelectedIndex", switchConfigBindingSource, "OutputType", true, DataSourceUpdateMode.OnPropertyChanged));
      outputType.SelectedIndex = thisSwitch.OutputType;
      outputVoltage.DataBindings.Add(new Binding("SelectedIndex", switchConfigBindingSource, "OutputVoltage", true, DataSourceUpdateMode.OnPropertyChanged));
      outputVoltage.SelectedIndex = thisSwitch.OutputVoltage;

      // Fills the designer text "Switch {0}-{1} Properties"; for example, switch 3 gives "Switch
      // 3-4 Properties".
      MainGroup.Text = string.Format(MainGroup.Text, Switch, Switch + 1);

      // For switch 3, the captions become 3-1, 3-2, 4-1 and 4-2.
      servo_1_1_Enable.Text = relay_1_1_Enable.Text = Switch.ToString() + "-1";
      servo_1_2_Enable.Text = relay_1_2_Enable.Text = Switch.ToString() + "-2";
      servo_2_1_Enable.Text = relay_2_1_Enable.Text = (Switch + 1).ToString() + "-1";
      servo_2_2_Enable.Text = relay_2_2_Enable.Text = (Switch + 1).ToString() + "-2";
    }

    /// <summary>
    /// Output type has been changed - either Switch~Coil, Servo or Relay
    /// </summary>
    private void outputType_SelectedIndexChanged(object sender, EventArgs e)
    {
      thisSwitch.OutputType = outputType.SelectedIndex;
      // Index 0 (switch mode) enables the voltage choice, index 1 enables only the servo group,
      // and index 2 enables only the relay group.
      servosGroup.Enabled = outputType.SelectedIndex == 1;
      relaysGroup.Enabled = outputType.SelectedIndex == 2;
      outputVoltageLabel.Enabled = outputVoltage.Enabled = outputType.SelectedIndex == 0;
      // Whenever the voltage choice is disabled, the config is forced to the second voltage entry.
      if (!(outputVoltageLabel.Enabled))
        thisSwitch.OutputVoltage = 1; // V(servo)

      switch (outputType.SelectedIndex)
      {
        case 0: Property_Image.Image = Resources.YD8248_Small; break;
        case 1: Property_Image.Image = Resources.YD8291_Small; break;
        case 2: Property_Image.Image = Resources.YD8290_Small; break;
      }
    }

    /// <summary>
    /// Shared by all eight enable check boxes.
    /// </summary>
    private void Checks_CheckedChanged(object sender, EventArgs e)
    {
      CheckBox_CheckedChanged(sender, e);
    }

    private void ShowServo_Props(object sender, int servo)
    {
      Button thisButton = sender as Button;
      // The button stays tinted orange while the dialog is open, because `ShowDialog` blocks until
      // it closes.
      thisButton.BackColor = Color.FromArgb(96, Color.Orange);
      new Servo_Props(servo, Resources.YD8291_Small).ShowDialog(FindForm());
      thisButton.BackColor = Color.Transparent;
    }

    private void servo_1_1_Click(object sender, EventArgs e)
    {
      // Servo numbers are 4 + (switchNum - 1) * 2 + k; for switchNum 3, the four buttons give 9,
      // 10, 11 and 12.
      ShowServo_Props(sender, (4 + (switchNum - 1) * 2) + 1);
    }

    private void servo_1_2_Click(object sender, EventArgs e)
    {
      ShowServo_Props(sender, (4 + (switchNum - 1) * 2) + 2);
    }

    private void servo_2_1_Click(object sender, EventArgs e)
    {
      ShowServo_Props(sender, (4 + (switchNum - 1) * 2) + 3);
    }

    private void servo_2_2_Click(object sender, EventArgs e)
    {
      ShowServo_Props(sender, (4 + (switchNum - 1) * 2) + 4);
    }

    private void ShowRelay_Props(object sender, int relay)
    {
      Button thisButton = sender as Button;
      thisButton.BackColor = Color.FromArgb(96, Color.Orange);
      new Relay_Props(relay).ShowDialog(FindForm());
      thisButton.BackColor = Color.Transparent;
    }

    private void relay_1_1_Click(object sender, EventArgs e)
    {
      // Relay numbers are (switchNum - 1) * 2 + k; for switchNum 3, the four buttons give 5, 6, 7
      // and 8.
      ShowRelay_Props(sender, ((switchNum-1) * 2) + 1);
    }

    private void relay_1_2_Click(object sender, EventArgs e)
    {
      ShowRelay_Props(sender, ((switchNum - 1) * 2) + 2);
    }

    private void relay_2_1_Click(object sender, EventArgs e)
    {
      ShowRelay_Props(sender, ((switchNum - 1) * 2) + 3);
    }

    private void relay_2_2_Click(object sender, EventArgs e)
    {
      ShowRelay_Props(sender, ((switchNum - 1) * 2) + 4);
    }

    /// <summary>
    /// A button's `Enabled` state follows its bound Servo_n value (its binding never writes back),
    /// so unchecking an enable box grays that button's image.
    /// </summary>
    private void servoButton_EnabledChanged(object sender, EventArgs e)
    {
      Button servoButton = sender as Button;
      servoButton.BackgroundImage = (servoButton.Enabled ? backServo : grayServo);
    }

    private void relayButton_EnabledChanged(object sender, EventArgs e)
    {
      Button relayButton = sender as Button;
      relayButton.BackgroundImage = (relayButton.Enabled ? backRelay : grayRelay);
    }
  }
}
