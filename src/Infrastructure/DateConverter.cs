/*
 * Turns a bound Chinese-format date string into the date shifted by a day count given as the
 * converter parameter, for one-way display.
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

    public class DateConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // The year and month markers become '-' and the day marker is removed, giving text
                // like "yyyy-MM-dd" that DateTime.Parse reads with the current culture.
                string strDate = value.ToString().Replace("年", "-").Replace("月", "-").Replace("日", "");
                DateTime fromDate = DateTime.Parse(strDate);
                // The parameter must be present and parse as a number, so "-1" shows the previous
                // day and "2" shows two days later.
                return fromDate.AddDays(double.Parse(parameter.ToString())).Date.ToString("yyyy年MM月dd日");
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
