using System.Windows;

namespace Pellenex.Wpf.Themes.CustomControls.MessageBox
{
    /// <summary>
    /// The custom message box. Each constructor hands its arguments to the matching constructor of
    /// <see cref="MessageBoxWindowViewModel"/>; ShowDialog answers true for yes and retry, false
    /// for no and close.
    /// </summary>
    public partial class MessageBoxWindow : Window
    {
        #region Constructor
        /// <summary>
        /// Message and icon with the close button.
        /// </summary>
        public MessageBoxWindow(string message, string title, MessageBoxIcon messageBoxIcon)
        {
            InitializeComponent();
            DataContext = new MessageBoxWindowViewModel(this, message, title, messageBoxIcon);
        }

        /// <summary>
        /// Message and icon with the close button, and whether the window stays on top.
        /// </summary>
        public MessageBoxWindow(string message, bool onTop, string title, MessageBoxIcon messageBoxIcon)
        {
            InitializeComponent();
            DataContext = new MessageBoxWindowViewModel(this, message, onTop, title, messageBoxIcon);
        }

        /// <summary>
        /// Yes, no and the apply-to-all option for YesNo, else the close button.
        /// </summary>
        public MessageBoxWindow(string message, MessageBoxButton buttons, string title, Visibility applytoAllVisible, MessageBoxIcon messageBoxIcon)
        {
            InitializeComponent();
            DataContext = new MessageBoxWindowViewModel(this, message, buttons, title, applytoAllVisible, messageBoxIcon);
        }

        /// <summary>
        /// Yes and no under the fixed title.
        /// </summary>
        public MessageBoxWindow(bool showOnTop, string message, bool showYesNoButton, bool showCloseButton, MessageBoxIcon messageBoxIcon)
        {
            InitializeComponent();
            DataContext = new MessageBoxWindowViewModel(this, showOnTop, message, showYesNoButton, showCloseButton, messageBoxIcon);
        }

        /// <summary>
        /// Retry and close, each shown by its flag.
        /// </summary>
        public MessageBoxWindow(bool showOnTop, string message, string title, bool showRetryButton, bool showCloseButton, MessageBoxIcon messageBoxIcon)
        {
            InitializeComponent();
            DataContext = new MessageBoxWindowViewModel(this, showOnTop, message, title, showRetryButton, showCloseButton, messageBoxIcon);
        }
        #endregion Constructor

        #region Properties

        /// <summary>
        /// The apply-to-all option, to read after ShowDialog.
        /// </summary>
        public bool ApplytoAll => ((MessageBoxWindowViewModel)DataContext).ApplytoAll;

        #endregion
    }
}
