using System;
using System.Windows.Input;

namespace Pellenex.Wpf.Themes.Common
{
    /// <summary>
    /// Command that hands Execute to an action and CanExecute to an optional predicate.
    /// </summary>
    public class RelayCommand<T> : ICommand
    {
        #region Constructor

        public RelayCommand(Action<T> execute, Func<T, bool> canExecute = null)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }
        #endregion Constructor

        #region Private members

        private readonly Action<T> execute;

        private readonly Func<T, bool> canExecute;

        #endregion Private members

        #region ICommand members

        /// <summary>
        /// Handed on to the CommandManager, so WPF asks CanExecute again when it requeries.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        /// <summary>
        /// True without a predicate, else the predicate's answer.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            return canExecute == null || canExecute((T)parameter);
        }

        public void Execute(object parameter)
        {
            execute((T)parameter);
        }

        #endregion ICommand members
    }
}
