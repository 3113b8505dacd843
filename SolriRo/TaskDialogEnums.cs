/*
 * Task dialog button and icon choices: a bit-flag set of common buttons plus plain preset enums.
 */
using System;
using System.Windows.Forms;

namespace SolriRo
{    
    /// <summary>
    /// Members combine, e.g. Yes | No = 0x0006 selects both buttons.
    /// </summary>
    [Flags]
    public enum VistaTaskDialogCommonButtons
    {
        None = 0,
        Ok = 0x0001,
        Yes = 0x0002,
        No = 0x0004,
        Cancel = 0x0008,
        Retry = 0x0010,
        Close = 0x0020
    }

    public enum TaskDialogButtons { YesNo = 0, YesNoCancel = 1, OKCancel = 2, OK = 3, Close = 4, Cancel = 5, None = 6 }
    public enum TaskDialogIcons   { Information = 0, Question = 1, Warning = 2, Error = 3 }
}
