// Stand-in for the phone itself: its start opens the app's page, shows on the console the values
// that the page binds, and relays the taps read from standard input, a line each: NAME TAG.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using Microsoft.Phone.Controls;
using WeatherCN_Phone;
using WeatherCN_Phone.Infrastructure;
using WeatherCN_Phone.WeatherCNData;

namespace PhoneStandIn
{
    public static class Phone
    {
        // The handlers that MainPage.xaml wires to a tap, and the commands that it binds.
        private static readonly string[] Handlers = { "MenuItem_GetWeatherInfoClick", "MenuItem_ChangeFavColorClick", "MenuItem_DelFavClick", "LongListSelectionChanged" };
        private static readonly string[] Commands = { "GetSpecificWeatherInfoCommand", "AddFavCommand", "SetThemeCommand" };
        private static readonly object screen = new object();
        private static bool opened;

        public static void Main()
        {
            new App();
            MainPage page = new MainPage();
            MainViewModel viewModel = (MainViewModel)page.DataContext;
            // The weather arrives later; it is shown again each time it is announced.
            viewModel.PropertyChanged += delegate(object sender, PropertyChangedEventArgs e)
            {
                lock (screen)
                {
                    if (opened && e.PropertyName == "WeatherInfo")
                    {
                        ShowWeather(viewModel);
                    }
                }
            };
            page.RaiseLoaded();
            lock (screen)
            {
                opened = true;
                ShowPage(viewModel);
            }
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                Tap(page, line);
                lock (screen)
                {
                    ShowPage(viewModel);
                }
            }
        }

        /// <summary>
        /// A handler is called as the phone calls it, with a MenuItem sender whose Tag is TAG; a
        /// command is executed on the page's DataContext with TAG as its parameter.
        /// </summary>
        public static void Tap(MainPage page, string line)
        {
            string[] parts = line.Trim().Split(new[] { ' ' }, 2);
            string name = parts[0];
            string tag = parts.Length > 1 ? parts[1].Trim() : null;
            if (Handlers.Contains(name))
            {
                MethodInfo handler = typeof(MainPage).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic);
                handler.Invoke(page, new object[] { new MenuItem { Tag = tag }, new RoutedEventArgs() });
            }
            else if (Commands.Contains(name))
            {
                ICommand command = (ICommand)page.DataContext.GetType().GetProperty(name).GetValue(page.DataContext);
                command.Execute(tag);
            }
            else
            {
                Console.WriteLine("unknown tap: " + name);
            }
        }

        private static void ShowPage(MainViewModel viewModel)
        {
            ShowWeather(viewModel);
            Console.WriteLine("Themes:");
            ThemeStatusTextConverter status = new ThemeStatusTextConverter();
            foreach (var theme in viewModel.ThemeConfigList)
            {
                Console.WriteLine("  " + theme.ThemeName + ": " + ((string)status.Convert(theme.ThemeName, typeof(string), null, CultureInfo.CurrentCulture)).Replace("\n", " "));
            }
            Console.WriteLine("Favourites:");
            foreach (var favorite in viewModel.FavoriteItemList)
            {
                Console.WriteLine("  " + favorite.CityName + " " + favorite.CityID + " (" + favorite.bgColor.Color.R + "," + favorite.bgColor.Color.G + "," + favorite.bgColor.Color.B + ")");
            }
            Console.WriteLine("Cities:");
            foreach (var group in viewModel.LongListItems)
            {
                Console.WriteLine("  " + group.Key + ": " + string.Join(", ", group.Select(c => c.CityName + " " + c.CityID)));
            }
            Console.WriteLine();
        }

        private static void ShowWeather(MainViewModel viewModel)
        {
            WeatherInfo_Converted weather = viewModel.WeatherInfo;
            if (weather == null)
            {
                Console.WriteLine("Weather: none");
                return;
            }
            Console.WriteLine("Weather: " + weather.city + " " + weather.date_y + " " + weather.week + " " + weather.cityid);
            if (weather.date_y == null)
            {
                return;
            }
            DateConverter dates = new DateConverter();
            WeatherIconConverter icons = new WeatherIconConverter();
            for (int day = 1; day <= 7; day++)
            {
                string date = (string)dates.Convert(weather.date_y, typeof(string), (day - 1).ToString(), CultureInfo.CurrentCulture);
                string[] values = new[] { "img_title", "temp", "wind" }
                    .Select(field => string.Join(" / ", new[] { day + "1", day + "2" }
                        .Select(part => typeof(WeatherInfo_Converted).GetProperty(field + part))
                        .Where(property => property != null)
                        .Select(property => (string)property.GetValue(weather))
                        .Select(value => field == "img_title" ? value + " " + icons.Convert(value, typeof(string), null, CultureInfo.CurrentCulture) : value)))
                    .ToArray();
                Console.WriteLine("  " + date + ": " + string.Join(", ", values));
            }
        }
    }
}
