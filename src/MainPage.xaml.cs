/*
 * Code-behind for the main panorama page. It binds the page to the shared App.ViewModel and loads
 * the view model's data the first time the page is loaded. Each context-menu click is forwarded to
 * a view model command, with the clicked menu item's Tag converted to text as the argument.
 */
using System.Windows;
using Microsoft.Phone.Controls;
using WeatherCN_Phone.ViewModels;

namespace WeatherCN_Phone
{
    public partial class MainPage : PhoneApplicationPage
    {
        public MainPage()
        {
            InitializeComponent();

            // The page uses the app-wide view model instance, so its state is shared with any
            // other code that reads App.ViewModel.
            DataContext = App.ViewModel;
            this.Loaded += new RoutedEventHandler(MainPage_Loaded);
        }

        // Load data for the ViewModel Items
        private void MainPage_Loaded(object sender, RoutedEventArgs e)
        {
            // The IsDataLoaded check stops the data from being loaded again each time the page
            // fires Loaded, for example when returning to it.
            if (!App.ViewModel.IsDataLoaded)
            {
                App.ViewModel.LoadData();
            }
        }

        private void LongListSelectionChanged(object sender, RoutedEventArgs e)
        {
            this.Panorama_Main.DefaultItem = Panorama_Main.DefaultItem;
        }

        /// <summary>
        /// The cast requires the sender to be a MenuItem with a non-null Tag, and the DataContext
        /// to still be a MainViewModel.
        /// </summary>
        private void MenuItem_DelFavClick(object sender, RoutedEventArgs e)
        {
            ((MainViewModel)this.DataContext).DelFavCommand.Execute(((Microsoft.Phone.Controls.MenuItem)sender).Tag.ToString());
        }

        private void MenuItem_ChangeFavColorClick(object sender, RoutedEventArgs e)
        {
            ((MainViewModel)this.DataContext).SetFavoriteColorCommand.Execute(((Microsoft.Phone.Controls.MenuItem)sender).Tag.ToString());
        }

        private void MenuItem_GetWeatherInfoClick(object sender, RoutedEventArgs e)
        {
            ((MainViewModel)this.DataContext).GetSpecificWeatherInfoCommand.Execute(((Microsoft.Phone.Controls.MenuItem)sender).Tag.ToString());
            this.Panorama_Main.DefaultItem = Panorama_Main.DefaultItem;
        }
    }
}
