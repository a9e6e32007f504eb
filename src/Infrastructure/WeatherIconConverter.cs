namespace WeatherCN_Phone.Infrastructure
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using System.Windows.Data;
    using System.Globalization;

    public class WeatherIconConverter : IValueConverter
    {
        /// <summary>
        /// Turns the bound weather name into the path of its icon under App.ViewModel.CurrentTheme,
        /// named by that theme's ThemeConfig.xml.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                string theme = App.ViewModel.CurrentTheme;
                return "Assets/WeatherIcon/" + theme + "/" + XMLProcessor.GetWeatherIconFileName(theme, value.ToString());
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
