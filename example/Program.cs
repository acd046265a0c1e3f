/*
 * Shows three custom message boxes one after another, each blocking until it closes, then reports
 * their collected answers in one final box.
 */
using Pellenex.Wpf.Themes.CustomControls.MessageBox;
using System;
using System.Windows;

namespace Pellenex.Wpf.Themes.Example
{
    /// <summary>
    /// Shows the custom message boxes and reports their answers in a box that closes itself.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// WPF windows need a single-threaded apartment thread, so Main carries this attribute.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            var question = new MessageBoxWindow("Delete this draft?", MessageBoxButton.YesNo, "Drafts", Visibility.Visible, MessageBoxIcon.Warning);
            bool? delete = question.ShowDialog();
            // Read only after ShowDialog returns, so it holds the option as the user left it.
            bool applytoAll = question.ApplytoAll;

            // This overload shows retry and close, both flags true here.
            bool? retry = new MessageBoxWindow(true, "The server did not answer.", "Connection", true, true, MessageBoxIcon.Error).ShowDialog();

            new MessageBoxWindow("The example is done.", "Example", MessageBoxIcon.Info).ShowDialog();

            AutoCloseMessageBox.Show($"Delete: {delete}, apply to all: {applytoAll}, retry: {retry}", "Answers", 5000);
        }
    }
}
