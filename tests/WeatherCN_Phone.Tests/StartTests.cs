using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using WeatherCN_Phone.WeatherCNData;
using Xunit;

namespace WeatherCN_Phone.Tests
{
    public class StartTests
    {
        [Fact]
        public void LoadedReadsConfigAndGroupsTheCityListInFileOrder()
        {
            // Reading Opened.Page runs the shared startup if no test has yet.
            MainPage page = Opened.Page;

            MainViewModel viewModel = App.ViewModel;
            Assert.Same(viewModel, page.DataContext);
            Assert.True(viewModel.IsDataLoaded);
            Assert.Equal("Default", viewModel.CurrentTheme);
            Assert.Equal(new[] { "Default", "Metro" }, viewModel.ThemeConfigList.Select(theme => theme.ThemeName));
            // The group keys are expected in the order the list file gives them, not sorted.
            Assert.Equal(new[] { "直辖市", "广东", "江苏" }, viewModel.LongListItems.Select(group => group.Key));
            Assert.Equal(new[] { "北京", "上海", "天津" }, viewModel.LongListItems.First().Select(city => city.CityName));
            // This is the last city of the second group, 广东.
            Assert.Equal("101280601", viewModel.LongListItems.ElementAt(1).Last().CityID);
        }

        [Fact]
        public void DetectedCityWeatherComesFromTheService()
        {
            // ipdata.txt places 127.0.0.1 in 北京.
            Opened.AssertShows(Opened.WeatherRecord("101010100"), Opened.DetectedWeather);
            Assert.Equal("北京", Opened.DetectedWeather.city);
        }

        [Fact]
        public void DetectionFailuresAreShownAndLeaveTheWeatherAsItWas()
        {
            // Puts a known record (天津) in place first, so the failures below can be shown to leave
            // it alone.
            Opened.Tap("MenuItem_GetWeatherInfoClick 101030100");
            WeatherInfo_Converted before = Opened.WaitForWeather("101030100");
            IWebProxy proxy = WebRequest.DefaultWebProxy;

            // The IP-location page cannot be reached.
            WebRequest.DefaultWebProxy = new WebProxy(ClosedAddress);
            try
            {
                Assert.Contains("refused", Opened.ShownMessage(null, App.ViewModel.LoadData));
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
            }
            // The page answers, but the weather service cannot be reached.
            Assert.Contains("refused", Opened.ShownMessage(ClosedAddress, App.ViewModel.LoadData));

            // Assert.Same demands the very same instance, not an equal copy.
            Assert.Same(before, App.ViewModel.WeatherInfo);
            Assert.Equal("天津", before.city);
        }

        [Fact]
        public void DetectedCityMissingFromTheListIsNamedWithoutWeather()
        {
            // Runs the shared startup first, so the page's own load has already used the real
            // ipdata.txt before it is rewritten.
            Assert.NotNull(Opened.Page);
            string ipdata = Path.Combine(AppContext.BaseDirectory, "ipdata.txt");
            string[] places = File.ReadAllLines(ipdata);
            // An empty record keeps the wait loop below from reading a null WeatherInfo or
            // matching an earlier 拉萨.
            App.ViewModel.WeatherInfo = new WeatherInfo_Converted();
            File.WriteAllLines(ipdata, new[] { "127.0.0.1=西藏,拉萨" });
            // Older than the project's copy, so the next build restores it if this run crashes.
            File.SetLastWriteTimeUtc(ipdata, new DateTime(2000, 1, 1));
            try
            {
                App.ViewModel.LoadData();

                Stopwatch waited = Stopwatch.StartNew();
                while (App.ViewModel.WeatherInfo.city != "拉萨" && waited.Elapsed < TimeSpan.FromSeconds(30))
                {
                    Thread.Sleep(50);
                }
                Assert.Equal("拉萨", App.ViewModel.WeatherInfo.city);
                // No cityid means the service gave no weather record.
                Assert.Null(App.ViewModel.WeatherInfo.cityid);
            }
            finally
            {
                // Restores the lines read before, so later tests detect 北京 again.
                File.WriteAllLines(ipdata, places);
            }
        }

        // Nothing listens on port 1 of this machine.
        internal const string ClosedAddress = "http://127.0.0.1:1";
    }
}
