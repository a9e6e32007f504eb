// Stand-in for the Windows Phone controls (Microsoft.Phone.Controls) that the app's page uses.
using System.Windows;

namespace Microsoft.Phone.Controls
{
    public class PhoneApplicationPage
    {
        public object DataContext { get; set; }

        public event RoutedEventHandler Loaded;

        /// <summary>
        /// Raises Loaded, as the phone does when the page opens.
        /// </summary>
        public void RaiseLoaded()
        {
            if (Loaded != null)
            {
                Loaded(this, new RoutedEventArgs());
            }
        }
    }

    public class Panorama
    {
        public object DefaultItem { get; set; }
    }

    public class MenuItem
    {
        public object Tag { get; set; }
    }
}
