using System.Windows.Forms;

namespace SolriRo
{
    /// <summary>
    /// A context menu shown in place of the window's system menu. The form passes every window
    /// message through WndProc; a right click on the caption opens this menu there.
    /// </summary>
    public class SystemMenu : ContextMenuStrip
    {
        private const int WM_NCRBUTTONUP = 0x00A5;
        private const int HTCAPTION = 2;

        private Form form;

        public void SetForm(Form form)
        {
            this.form = form;
        }

        public new void WndProc(ref Message m)
        {
            if (form != null && m.Msg == WM_NCRBUTTONUP && m.WParam.ToInt32() == HTCAPTION)
                Show(Cursor.Position);
        }
    }
}
