/*
 * View model behind the custom message box window: constructors fill in title, message, icon and
 * which buttons are shown, and the overridden command handlers close the window through Exit with
 * a dialog result. Most overloads chain to the four-argument constructor, which collapses Yes, No,
 * Apply-to-all and Retry, and then switch on what they need. The properties are plain
 * auto-properties that don't raise PropertyChanged, so the view sees the values set during
 * construction.
 */
using MailManager.Common.Native;
using Pellenex.Wpf.Themes.Common;
using System;
using System.Windows;

namespace Pellenex.Wpf.Themes.CustomControls.MessageBox
{
    internal class MessageBoxWindowViewModel : WindowViewModel
    {
        #region Constructor
        /// <summary>
        /// Base setup used by the chained overloads. IsCloseButtonVisible is left at its default,
        /// Visibility.Visible. The icon is shown unless it is None; for example, Warning gives
        /// Visible and None gives Collapsed.
        /// </summary>
        public MessageBoxWindowViewModel(Window window, string message, string title, MessageBoxIcon messageBoxIcon) : base(window, title, false)
        {
            Title = title;
            Message = message;
            IsYesButtonVisible = Visibility.Collapsed;
            IsNoButtonVisible = Visibility.Collapsed;
            IsApplytoAllVisible = Visibility.Collapsed;
            MessageBoxIcon = messageBoxIcon;
            ImageVisibility = messageBoxIcon == MessageBoxIcon.None ? Visibility.Collapsed:Visibility.Visible;
            IsRetryButtonVisible = Visibility.Collapsed;
        }

        /// <summary>
        /// Repeats the base setup without chaining and also sets the window's Topmost from onTop.
        /// </summary>
        public MessageBoxWindowViewModel(Window window, string message, bool onTop, string title, MessageBoxIcon messageBoxIcon) : base(window, title, false)
        {
            Title = title;
            Message = message;
            IsYesButtonVisible = Visibility.Collapsed;
            IsNoButtonVisible = Visibility.Collapsed;
            IsApplytoAllVisible = Visibility.Collapsed;
            window.Topmost = onTop;
            MessageBoxIcon = messageBoxIcon;
            ImageVisibility = messageBoxIcon == MessageBoxIcon.None ? Visibility.Collapsed : Visibility.Visible;
            IsRetryButtonVisible = Visibility.Collapsed;
        }

        /// <summary>
        /// Only YesNo changes the layout: it shows Yes and No, hides close and takes the given
        /// Apply-to-all visibility. Any other value, such as OK, keeps the base layout, where only
        /// the close button is visible and applytoAllVisible has no effect.
        /// </summary>
        public MessageBoxWindowViewModel(Window window, string message, MessageBoxButton buttons, string title, Visibility applytoAllVisible, MessageBoxIcon messageBoxIcon) : this(window, message, title, messageBoxIcon)
        {
            if (buttons is MessageBoxButton.YesNo)
            {
                IsYesButtonVisible = Visibility.Visible;
                IsNoButtonVisible = Visibility.Visible;
                IsCloseButtonVisible = Visibility.Collapsed;
                IsApplytoAllVisible = applytoAllVisible;
                MessageBoxIcon = messageBoxIcon;
                ImageVisibility = messageBoxIcon == MessageBoxIcon.None ? Visibility.Collapsed : Visibility.Visible;
                IsRetryButtonVisible = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Uses the fixed title Mail Manager and shows Yes and No with close hidden, whatever the
        /// two flags say; the window's Topmost follows showOnTop.
        /// </summary>
        public MessageBoxWindowViewModel(Window window, bool showOnTop, string message, bool showYesNoButton, bool showCloseButton, MessageBoxIcon messageBoxIcon) : this(window, message, "Mail Manager", messageBoxIcon)
        {
            IsYesButtonVisible = Visibility.Visible;
            IsNoButtonVisible = Visibility.Visible;
            IsCloseButtonVisible = Visibility.Collapsed;
            IsApplytoAllVisible = Visibility.Collapsed;
            MessageBoxIcon = messageBoxIcon;
            ImageVisibility = messageBoxIcon == MessageBoxIcon.None ? Visibility.Collapsed : Visibility.Visible;
            IsRetryButtonVisible = Visibility.Collapsed;
            MessageBoxIcon = messageBoxIcon;
            window.Topmost = showOnTop;
        }


        /// <summary>
        /// Retry and close buttons follow their flags while Yes, No and Apply-to-all stay hidden;
        /// for example, showRetryButton true with showCloseButton false shows only Retry.
        /// </summary>
        public MessageBoxWindowViewModel(Window window, bool showOnTop, string message, string title,
            bool showRetryButton, bool showCloseButton, MessageBoxIcon messageBoxIcon)
            : this(window, message, title, messageBoxIcon)

        {
            IsYesButtonVisible = Visibility.Collapsed;
            IsNoButtonVisible = Visibility.Collapsed;
            IsApplytoAllVisible = Visibility.Collapsed;
            IsCloseButtonVisible = showCloseButton ? Visibility.Visible : Visibility.Collapsed;
            IsRetryButtonVisible = showRetryButton ? Visibility.Visible : Visibility.Collapsed;
            MessageBoxIcon = messageBoxIcon;
            window.Topmost = showOnTop;
            ImageVisibility = messageBoxIcon == MessageBoxIcon.None ? Visibility.Collapsed : Visibility.Visible;
        }

        #endregion Constructor

        #region Properties

        public string Title { get; set; }

        public string Message { get; private set; }

        public Visibility IsYesButtonVisible { get; set; }

        public Visibility IsNoButtonVisible { get; set; }

        public Visibility IsCloseButtonVisible { get; set; }

        public Visibility IsApplytoAllVisible { get; set; }

        public Visibility IsRetryButtonVisible { get; set; }
        public bool ApplytoAll { get; set; }

        public MessageBoxIcon MessageBoxIcon { get; set; }

        public Visibility ImageVisibility { get; set; }

        #endregion

        #region Command methods
        /// <summary>
        /// Yes closes with true; No and Cancel close with false.
        /// </summary>
        protected override void OnYes(Object parameter)
        {
            Exit(true);
        }

        protected override void OnNo(Object parameter)
        {
            Exit(false);
        }

        protected override void OnCancel(Object parameter)
        {
            Exit(false);
        }

        /// <summary>
        /// The base sets DialogResult to true, so Retry and Yes yield the same result from
        /// ShowDialog.
        /// </summary>
        protected override void OnRetry(object parameter)
        {
            base.OnRetry(parameter);
        }
        #endregion Command methods

    }
}
