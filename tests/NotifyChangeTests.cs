/*
 * Checks that NotifyChange's RaisePropertyChanged, called from a setter of a small subclass,
 * reports the subclass as sender with the given property name. Also checks that raising it with no
 * handlers attached keeps the set value and throws nothing.
 */
using Pellenex.Wpf.Themes.Common;
using System.ComponentModel;
using Xunit;

namespace Pellenex.Wpf.Themes.Tests
{
    /// <summary>
    /// Tests of <see cref="NotifyChange"/> through a small view model.
    /// </summary>
    public class NotifyChangeTests
    {
        #region Test view model

        /// <summary>
        /// Smallest subclass that routes a setter through RaisePropertyChanged.
        /// </summary>
        private class NameViewModel : NotifyChange
        {
            private string name;

            public string Name
            {
                get { return name; }
                set
                {
                    name = value;
                    // Raised after the field is stored, so a handler reading Name already sees the
                    // new value.
                    RaisePropertyChanged(nameof(Name));
                }
            }
        }

        #endregion Test view model

        #region Tests

        [Fact]
        public void PropertyChangedCarriesTheChangedPropertyName()
        {
            var viewModel = new NameViewModel();
            object sender = null;
            PropertyChangedEventArgs args = null;
            // The handler keeps the last sender and arguments so the assertions can inspect them
            // after the setter returns.
            viewModel.PropertyChanged += (s, e) => { sender = s; args = e; };

            viewModel.Name = "Ada";

            Assert.Same(viewModel, sender);
            Assert.Equal("Name", args.PropertyName);
        }

        [Fact]
        public void RaisingWithNoSubscriberDoesNotThrow()
        {
            var viewModel = new NameViewModel();

            // No handler is attached, so this checks that raising with no subscribers does not
            // throw.
            viewModel.Name = "Ada";

            Assert.Equal("Ada", viewModel.Name);
        }

        #endregion Tests
    }
}
