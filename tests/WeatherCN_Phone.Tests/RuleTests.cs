/*
 * Checks three rules without driving the page: a second InitialConfig keeps the stored theme,
 * DateConverter's day offset crosses a month end, and DelegateCommand raises CanExecuteChanged
 * only when its predicate's result changes.
 */
using System.Globalization;
using WeatherCN_Phone.Infrastructure;
using Xunit;

namespace WeatherCN_Phone.Tests
{
    public class RuleTests
    {
        [Fact]
        public void InitialConfigKeepsAStoredConfig()
        {
            // Called once before setting the theme and once after, so the second call is the one
            // expected to leave the stored "Metro" untouched.
            XMLProcessor.InitialConfig();
            XMLProcessor.SetCurrentTheme("Metro");
            try
            {
                XMLProcessor.InitialConfig();
                Assert.Equal("Metro", XMLProcessor.ReadCurrentTheme());
            }
            finally
            {
                // Other tests expect the Default theme.
                XMLProcessor.SetCurrentTheme("Default");
            }
        }

        [Fact]
        public void DateConverterShiftsAcrossTheEndOfAMonth()
        {
            // 2012 is a leap year, so three days on from 27 February run through the 28th and 29th
            // to 1 March, written with a two-digit month and day.
            object shifted = new DateConverter().Convert("2012年2月27日", typeof(string), "3", CultureInfo.InvariantCulture);

            Assert.Equal("2012年03月01日", shifted);
        }

        [Fact]
        public void DelegateCommandRaisesCanExecuteChangedOnlyWhenTheResultChanges()
        {
            bool allowed = true;
            int raised = 0;
            DelegateCommand command = new DelegateCommand(parameter => { }, parameter => allowed);
            command.CanExecuteChanged += (sender, e) => raised++;

            // The first evaluation counts as a change, so two calls with the same result raise the
            // event once.
            command.CanExecute(null);
            command.CanExecute(null);
            Assert.Equal(1, raised);

            allowed = false;
            Assert.False(command.CanExecute(null));
            Assert.Equal(2, raised);
        }
    }
}
