using System.Linq;
using Xunit;

namespace WeatherCN_Phone.Tests
{
    public class StartTests
    {
        [Fact]
        public void LoadedReadsConfigAndGroupsTheCityListInFileOrder()
        {
            MainPage page = Opened.Page;

            MainViewModel viewModel = App.ViewModel;
            Assert.Same(viewModel, page.DataContext);
            Assert.True(viewModel.IsDataLoaded);
            Assert.Equal("Default", viewModel.CurrentTheme);
            Assert.Equal(new[] { "Default", "Metro" }, viewModel.ThemeConfigList.Select(theme => theme.ThemeName));
            Assert.Equal(new[] { "直辖市", "广东", "江苏" }, viewModel.LongListItems.Select(group => group.Key));
            Assert.Equal(new[] { "北京", "上海", "天津" }, viewModel.LongListItems.First().Select(city => city.CityName));
            Assert.Equal("101280601", viewModel.LongListItems.ElementAt(1).Last().CityID);
        }

        [Fact]
        public void DetectedCityWeatherComesFromTheService()
        {
            // ipdata.txt places 127.0.0.1 in 北京.
            Opened.AssertShows(Opened.WeatherRecord("101010100"), Opened.DetectedWeather);
            Assert.Equal("北京", Opened.DetectedWeather.city);
        }
    }
}
