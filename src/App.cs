using System.Windows;

namespace WeatherCN_Phone
{
    public class App : Application
    {
        private static MainViewModel viewModel = null;

        /// <summary>
        /// The view model shared by the pages, created on first read.
        /// </summary>
        public static MainViewModel ViewModel
        {
            get
            {
                if (viewModel == null)
                {
                    viewModel = new MainViewModel();
                }
                return viewModel;
            }
        }
    }
}
