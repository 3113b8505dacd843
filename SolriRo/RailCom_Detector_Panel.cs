using System.Windows.Forms;

namespace SolriRo
{
    /// <summary>
    /// The RailCom detector page of a module. Its settings are those of the RC_Input given to
    /// Construct, which stay in the model: no detector command is sent or queried.
    /// </summary>
    public class RailCom_Detector_Panel : UserControl
    {
        private RC_Input input;

        public void Construct(RC_Input input, string name, bool showFeedback)
        {
            this.input = input;
            Text = name;
        }

        public void SaveToModule()
        {
        }

        public void LoadFromModule()
        {
        }
    }
}
