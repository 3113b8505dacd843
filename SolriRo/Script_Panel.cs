using System;
using System.Windows.Forms;

namespace SolriRo
{
    /// <summary>
    /// The Scripting page of Module_Props: a plain editor for a script text. Nothing sends or
    /// stores the script. A Panel, not a plain Control: on Mono a plain Control lets its multiline
    /// TextBox shrink to one line.
    /// </summary>
    public class Script_Panel : Panel
    {
        private TextBox scriptText;

        public Script_Panel()
        {
            scriptText = new TextBox();
            scriptText.AcceptsReturn = true;
            scriptText.AcceptsTab = true;
            scriptText.Dock = DockStyle.Fill;
            scriptText.Multiline = true;
            scriptText.Name = "scriptText";
            scriptText.ScrollBars = ScrollBars.Both;
            scriptText.WordWrap = false;
            Controls.Add(scriptText);
        }

        /// <summary>
        /// Set by the designer once the page is set up.
        /// </summary>
        public bool Loaded { get; set; }
    }
}
