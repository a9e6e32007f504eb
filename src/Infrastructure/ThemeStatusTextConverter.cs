/*
 * A one-way binding converter that returns a status text saying whether the bound theme name is
 * the theme currently active in App.ViewModel.
 */
namespace WeatherCN_Phone.Infrastructure
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using System.Windows.Data;
    using System.Globalization;

    public class ThemeStatusTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // The check is an exact, case-sensitive string comparison against the view model's
                // current theme name.
                if (value.ToString() != App.ViewModel.CurrentTheme)
                {
                    return "主题状态:未启用；\n当前主题为：" + App.ViewModel.CurrentTheme;
                }
                else
                {
                    return "主题状态:已激活";
                }
            }
            // A null value gives null, so the bound text shows nothing.
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
