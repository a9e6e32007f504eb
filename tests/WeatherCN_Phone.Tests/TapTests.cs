using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using WeatherCN_Phone.Infrastructure;
using WeatherCN_Phone.Models;
using WeatherCN_Phone.WeatherCNData;
using Xunit;

namespace WeatherCN_Phone.Tests
{
    public class TapTests
    {
        [Fact]
        public void WeatherMenuItemShowsLoadingThenThatCitysWeather()
        {
            List<WeatherInfo_Converted> shown = new List<WeatherInfo_Converted>();
            // Records WeatherInfo on every property change, so the first entry shows what appeared
            // before the service answered.
            PropertyChangedEventHandler record = (sender, e) => shown.Add(App.ViewModel.WeatherInfo);
            // Runs the shared startup before subscribing, so the page's own load is not recorded.
            Assert.NotNull(Opened.Page);
            App.ViewModel.PropertyChanged += record;
            try
            {
                Opened.Tap("MenuItem_GetWeatherInfoClick 101020100");

                Opened.AssertShows(Opened.WeatherRecord("101020100"), Opened.WaitForWeather("101020100"));
                // The first value announced after the tap is a placeholder whose city is
                // "Loading".
                Assert.Equal("Loading", shown.First().city);
            }
            finally
            {
                // The view model outlives this test, so the handler must be removed.
                App.ViewModel.PropertyChanged -= record;
            }
        }

        [Fact]
        public void WeatherMenuItemShowsAServiceFailureAndKeepsLoading()
        {
            Assert.NotNull(Opened.Page);

            // The closed port stands in for an unreachable weather service; the location page is
            // not involved here.
            string shown = Opened.ShownMessage(StartTests.ClosedAddress, () => Opened.Tap("MenuItem_GetWeatherInfoClick 101190101"));

            Assert.Contains("refused", shown);
            // The placeholder shown on the tap is expected to stay when the service call fails.
            Assert.Equal("Loading", App.ViewModel.WeatherInfo.city);
        }

        [Fact]
        public void AddFavStoresTheCityNamedFromTheCityList()
        {
            // Only the CityID is passed; the name is expected to come from the city list.
            Opened.Tap("AddFavCommand 101020100");
            try
            {
                // Assert.Single relies on the list being empty before, which the startup's
                // Config.xml removal and the other tests' cleanup provide.
                FavoriteItem added = Assert.Single(App.ViewModel.FavoriteItemList);
                Assert.Equal("上海", added.CityName);
                XElement stored = Assert.Single(Opened.StoredConfig().Element("Favorite").Elements());
                Assert.Equal("101020100", stored.Attribute("CityID").Value);
                Assert.Equal("上海", stored.Attribute("CityName").Value);
                // The stored Background is the brush's colour as "R,G,B" in decimal, the same
                // format Rgb builds.
                Assert.Equal(Rgb(added), stored.Attribute("Background").Value);
            }
            finally
            {
                Opened.Tap("MenuItem_DelFavClick 101020100");
            }
        }

        [Fact]
        public void ChangeFavColorGivesANewStoredColour()
        {
            Opened.Tap("AddFavCommand 101280101");
            try
            {
                string before = Rgb(App.ViewModel.FavoriteItemList.Single());
                Opened.Tap("MenuItem_ChangeFavColorClick 101280101");

                string after = Rgb(App.ViewModel.FavoriteItemList.Single());
                Assert.NotEqual(before, after);
                // The stored attribute has to follow the new colour, not just the item in memory.
                Assert.Equal(after, Opened.StoredConfig().Element("Favorite").Element("FavoriteItem").Attribute("Background").Value);
            }
            finally
            {
                Opened.Tap("MenuItem_DelFavClick 101280101");
            }
        }

        [Fact]
        public void DelFavRemovesOnlyThatCity()
        {
            Opened.Tap("AddFavCommand 101030100");
            Opened.Tap("AddFavCommand 101020100");
            try
            {
                // Of the two favourites, only the tapped one may go, both in memory and in the
                // store.
                Opened.Tap("MenuItem_DelFavClick 101020100");

                Assert.Equal("101030100", App.ViewModel.FavoriteItemList.Single().CityID);
                Assert.Equal("101030100", Opened.StoredConfig().Element("Favorite").Elements().Single().Attribute("CityID").Value);
            }
            finally
            {
                Opened.Tap("MenuItem_DelFavClick 101030100");
            }
        }

        [Fact]
        public void DelFavRemovesACityAddedTwice()
        {
            Opened.Tap("AddFavCommand 101020100");
            Opened.Tap("AddFavCommand 101020100");

            // One tap is expected to remove both entries of the same city, so no cleanup is
            // needed.
            Opened.Tap("MenuItem_DelFavClick 101020100");

            Assert.Empty(App.ViewModel.FavoriteItemList);
            Assert.Empty(Opened.StoredConfig().Element("Favorite").Elements());
        }

        [Fact]
        public void SetThemeStoresItAndTheStatusTextsFollow()
        {
            List<string> announced = new List<string>();
            PropertyChangedEventHandler record = (sender, e) => announced.Add(e.PropertyName);
            App.ViewModel.PropertyChanged += record;
            Opened.Tap("SetThemeCommand Metro");
            try
            {
                Assert.Equal("Metro", App.ViewModel.CurrentTheme);
                Assert.Equal("Metro", Opened.StoredConfig().Element("CurrentTheme").Attribute("ThemeName").Value);
                // WeatherInfo is announced so that bindings convert again, and
                // WeatherIconConverter reads CurrentTheme on each conversion.
                Assert.Contains("WeatherInfo", announced);
                ThemeStatusTextConverter status = new ThemeStatusTextConverter();
                Assert.Equal("主题状态:已激活", status.Convert("Metro", typeof(string), null, CultureInfo.InvariantCulture));
                // The status text of an inactive theme names the current one after a "\n".
                Assert.Equal("主题状态:未启用；\n当前主题为：Metro", status.Convert("Default", typeof(string), null, CultureInfo.InvariantCulture));
            }
            finally
            {
                App.ViewModel.PropertyChanged -= record;
                Opened.Tap("SetThemeCommand Default");
            }
        }

        [Fact]
        public void WeatherIconFollowsTheTheme()
        {
            WeatherIconConverter icons = new WeatherIconConverter();
            // Set explicitly, so the Default result does not depend on what earlier tests left.
            Opened.Tap("SetThemeCommand Default");
            string defaultIcon = (string)icons.Convert("晴", typeof(string), null, CultureInfo.InvariantCulture);
            Opened.Tap("SetThemeCommand Metro");
            string metroIcon;
            try
            {
                metroIcon = (string)icons.Convert("晴", typeof(string), null, CultureInfo.InvariantCulture);
            }
            finally
            {
                Opened.Tap("SetThemeCommand Default");
            }

            Assert.Equal("Assets/WeatherIcon/Default/sunny.png", defaultIcon);
            // Each theme's ThemeConfig.xml names its own file for the same weather, so only the
            // file name and theme folder differ.
            Assert.Equal("Assets/WeatherIcon/Metro/metro_sunny.png", metroIcon);
            // Checks that the Metro icon file actually exists beside the program, not just that
            // its path is built.
            Assert.True(File.Exists(Path.Combine(AppContext.BaseDirectory, metroIcon)));
        }

        /// <summary>
        /// Leaves out alpha, matching the stored Background format.
        /// </summary>
        private static string Rgb(FavoriteItem favorite)
        {
            return favorite.bgColor.Color.R + "," + favorite.bgColor.Color.G + "," + favorite.bgColor.Color.B;
        }
    }
}
