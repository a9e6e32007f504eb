using System.Windows.Media;

namespace WeatherCN_Phone.Models
{
    /// <summary>
    /// A favourite city of Config.xml, shown on its own background colour.
    /// </summary>
    public class FavoriteItem
    {
        public string CityID { get; set; }
        public string CityName { get; set; }
        public SolidColorBrush bgColor { get; set; }
    }
}
