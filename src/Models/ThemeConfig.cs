/*
 * ThemeConfig holds one theme name for the theme list. Every assignment to ThemeName raises
 * PropertyChanged, even when the value is the same.
 */
using System.ComponentModel;

namespace WeatherCN_Phone.Models
{
    public class ThemeConfig : INotifyPropertyChanged
    {
        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
        private string _ThemeName;
        public string ThemeName
        {
            get
            {
                return _ThemeName;
            }
            set
            {
                _ThemeName = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(
                        this, new PropertyChangedEventArgs("ThemeName")
                    );
                }
            }
        }
    }
}
