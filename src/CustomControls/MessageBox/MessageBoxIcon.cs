/*
 * Lists the icons a message box can show; each member's Description holds a text name, such as
 * ErrorIcon.
 */
using System.Windows;

namespace Pellenex.Wpf.Themes.CustomControls.MessageBox
{
    public enum MessageBoxIcon
    {
        [System.ComponentModel.Description("ErrorIcon")]
        Error = 0,
        [System.ComponentModel.Description("InfoIcon")]
        Info = 1,
        [System.ComponentModel.Description("NoneIcon")]
        None = 2,
        [System.ComponentModel.Description("WarningIcon")]
        Warning = 3
    }
}
