/*
 * Checks the two RelayCommand rules: Execute passes its argument to the action unchanged, and
 * CanExecute is true without a predicate, otherwise whatever the predicate returns.
 */
using Pellenex.Wpf.Themes.Common;
using Xunit;

namespace Pellenex.Wpf.Themes.Tests
{
    /// <summary>
    /// Tests of the <see cref="RelayCommand{T}"/> rules that the dialog commands rest on.
    /// </summary>
    public class RelayCommandTests
    {
        #region Tests

        [Fact]
        public void ExecuteHandsOnTheParameter()
        {
            object received = null;
            var command = new RelayCommand<object>(parameter => received = parameter);
            var sent = new object();

            command.Execute(sent);

            // Same compares references, so the action must get the very object sent.
            Assert.Same(sent, received);
        }

        [Fact]
        public void CanExecuteIsTrueWithoutPredicateElseThePredicatesAnswer()
        {
            var always = new RelayCommand<object>(parameter => { });
            var onlyForYes = new RelayCommand<object>(parameter => { }, parameter => "yes".Equals(parameter));

            // Without a predicate even a null parameter gives true, since the predicate is never
            // called.
            Assert.True(always.CanExecute(null));
            Assert.True(onlyForYes.CanExecute("yes"));
            // "no" fails the predicate's Equals test, so CanExecute answers false.
            Assert.False(onlyForYes.CanExecute("no"));
        }

        #endregion Tests
    }
}
