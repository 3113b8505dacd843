using System;

namespace SolriRo
{
    /// <summary>
    /// The running task dialog handed to a VistaTaskDialogCallback. No task dialog is shown by
    /// this program, so it has no members.
    /// </summary>
    public class VistaActiveTaskDialog
    {
    }

    /// <summary>
    /// The notification handed to a VistaTaskDialogCallback; no members, see VistaActiveTaskDialog.
    /// </summary>
    public class VistaTaskDialogNotificationArgs
    {
    }
}
