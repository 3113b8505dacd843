/*
 * Shared enums, Win32 interop declarations and a task dialog callback type for the SolriRo
 * namespace; apart from the two user32.dll imports in User32 it has no executable code and keeps
 * no state.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace SolriRo
{
    public enum Direction     { Forward = 0, Reverse = 1 }

    /// <summary>
    /// Values are single bits except mfUnchecked, mfString and mfByCommand, which are all 0; OR
    /// combines them, e.g. mfPopup | mfByPosition = 16 + 1024 = 1040, but a zero member adds
    /// nothing and cannot be detected in a combined value.
    /// </summary>
    public enum ItemFlags
    {
        mfChecked   = 0x8,
        mfUnchecked = 0,
        mfString = 0,
        mfGrayed = 1,
        mfDisabled = 2,
        mfBarBreak = 32,
        mfBreak = 64,
        mfPopup = 16,
        mfByCommand = 0,
        mfByPosition = 1024,
        mfSeparator = 2048
    }

    public enum DecodeMode { Aspect = 0, Binary = 1, Trigger = 2 }
    public enum Decoders   { Signal = 0, Switch = 1 }
    public enum ThrownClosed {Thrown = 0, Closed = 1}
    public enum OnOff        { On = 0, Off = 1 }
    public enum AspectAttribute { Off = 0, On = 1, Blink = 2, Blonk = 3 }
    
    public enum Modes {
        Turnouts     = 0,
        AspectNumber = 1,
        Images       = 2,
        /// <summary>
        /// ClosedThrown is an alias of Turnouts, so both names equal 0 and a value of 0 cannot show
        /// which name was used.
        /// </summary>
        ClosedThrown = Turnouts,
    }

    public static class User32
    {
        #region SystemMetrics

        /// <summary>
        /// Flags for the uFlags argument of SetWindowPos, combined with OR; e.g. SWP_NOSIZE |
        /// SWP_NOZORDER = 0x0005 moves the window while keeping its size and stacking order.
        /// </summary>
        public const int SWP_NOSIZE = 0x0001;
        public const int SWP_NOMOVE = 0x0002;
        public const int SWP_NOZORDER = 0x0004;
        public const int SWP_NOACTIVATE = 0x0010;
        public const int SWP_SHOWWINDOW = 0x0040;

        public enum SystemMetric
        {
            SM_CXSCREEN = 0,  // 0x00
            SM_CYSCREEN = 1,  // 0x01
            SM_CXVSCROLL = 2,  // 0x02
            SM_CYHSCROLL = 3,  // 0x03   
            SM_CXVIRTUALSCREEN = 78, // 0x4E
            SM_CYVIRTUALSCREEN = 79, //  0x4F
        }

        [DllImport("user32.dll")]
        public static extern int GetSystemMetrics(SystemMetric smIndex);

        /// <summary>
        /// SetLastError lets Marshal.GetLastWin32Error read the failure code after this returns
        /// false.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool SetWindowPos(
              IntPtr hWnd,                // window handle
              IntPtr hWndInsertAfter,     // placement-order handle
              int X,                      // horizontal position
              int Y,                      // vertical position
              int cx,                     // width
              int cy,                     // height
              uint uFlags);               // window positioning flags 
        #endregion SystemMetrics
    }

    public struct FastTimerCaps
    {
        public int periodMin, periodMax;
    }
    public enum FastTimerMode
    {
        OneShot = 0,
        Periodic = 1
    }

    public enum VistaProgressBarState
    {
        Normal = 1,
        Error  = 2,
        Paused = 3
    }

    /// <summary>
    /// No member has the value 1, so casting 1 or any other unlisted code gives an unnamed value
    /// whose ToString is just the number.
    /// </summary>
    public enum VistaTaskDialogNotification
    {
        Created = 0,
        ButtonClicked = 0x02,
        HyperlinkClicked = 0x03,
        Timer = 0x4,
        Destroyed = 0x5,
        RadioButtonClicked = 0x06,
        DialogConstructed = 0x7,
        VerificationClicked = 0x8,
        Help = 0x9,
        ExpandoButtonClicked = 0x0A,
    }
    public delegate bool VistaTaskDialogCallback(VistaActiveTaskDialog taskDialog, VistaTaskDialogNotificationArgs args, Object callbackData);

    public enum VistaTaskDialogIcon : uint
    {
        None = 0,
        Warning = 0xFFFF,
        Error = 0xFFFE,
        Information = 0xFFFD,
        Shield = 0xFFFC,
    }

}
