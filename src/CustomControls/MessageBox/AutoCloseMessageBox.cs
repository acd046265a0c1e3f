/*
 * Shows a standard WPF message box that closes itself after timeout milliseconds (5000, or five
 * seconds, by default).
 */
using MailManager.Common.Native;
using System.Timers;
using System.Windows;

namespace Pellenex.Wpf.Themes.CustomControls.MessageBox
{
    public class AutoCloseMessageBox
    {
        public static void Show(string message, string caption, int timeout = 5000)
        {
            System.Timers.Timer t = new System.Timers.Timer(timeout)
            {
                AutoReset = false,
            }; 
            // Fires once, looks up a window titled with the caption and posts WM_CLOSE to it; a
            // zero handle means none was found.
            t.Elapsed += delegate (object sender, ElapsedEventArgs e)
            {
                var hWnd = Wrappers.FindWindow(null, caption);
                if (hWnd.ToInt32() != 0)
                {
                    Wrappers.PostMessage(hWnd, Constants.WM_CLOSE, System.IntPtr.Zero, System.IntPtr.Zero);
                }
            };
            t.Enabled = true;
            // Blocks until the box closes.
            System.Windows.MessageBox.Show(message, caption);
            t.Dispose();
        }
    }
}
