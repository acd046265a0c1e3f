using System.ComponentModel;

namespace Pellenex.Wpf.Themes.Common
{
    /// <summary>
    /// Common implementation of the <see cref="INotifyPropertyChanged"/> interface
    /// </summary>
    public abstract class NotifyChange : INotifyPropertyChanged
    {
        /// <summary>
        /// Event that should be raised every time a property is changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raise this event when a property value has changed.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying to a local keeps the handler from turning null between the check and the
            // call when a subscriber is removed on another thread.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
