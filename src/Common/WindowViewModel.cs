/*
 * Base view model for dialog windows: it holds the window it drives and exposes Yes, No, Ok,
 * Cancel and Retry commands whose handlers are virtual, so subclasses decide what each button
 * does. Closing goes through the window's DialogResult; in WPF, setting it on a window opened with
 * ShowDialog closes that window and makes ShowDialog return the value.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;

namespace Pellenex.Wpf.Themes.Common
{
    public class WindowViewModel : NotifyChange
    {
        #region Constructor

        /// <summary>
        /// The window must be non-null before any closing command runs, because Exit and OnRetry
        /// dereference it.
        /// </summary>
        public WindowViewModel(System.Windows.Window window, string title, bool controlBox)
        {
            this.window = window;
        }
        #endregion Constructor

        #region Commands
        /// <summary>
        /// Each read of these properties builds a new command object.
        /// </summary>
        public ICommand YesCommand => new RelayCommand<Object>(OnYes);
        public ICommand NoCommand => new RelayCommand<Object>(OnNo);

        public ICommand OkCommand => new RelayCommand<Object>(OnOk, CanExecute);

        public ICommand CancelCommand => new RelayCommand<Object>(OnCancel);

        public ICommand RetryCommand => new RelayCommand<Object>(OnRetry, CanExecute);

        #endregion

        #region Private members

        private System.Windows.Window window = null;

        #endregion Private members

        #region Command methods

        protected virtual bool CanExecute(object parameter)
        {
            return true;
        }

        protected virtual void OnYes(Object parameter)
        {
        }

        protected virtual void OnNo(Object parameter)
        {
        }

        protected virtual void OnOk(Object parameter)
        {
        }

        protected virtual void OnCancel(Object parameter)
        {
            Exit(true);
        }

        protected virtual void OnRetry(object parameter)
        {
            window.DialogResult = true;
        }

        protected virtual void OnClosing(CancelEventArgs parameter)
        {
        }

        #endregion Command methods

        #region Internal Members
        protected void Exit(bool dialogResult)
        {
            window.DialogResult = dialogResult;
        }
        #endregion Internal Members
    }
}
