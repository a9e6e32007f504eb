// Stand-in for the part of MainPage that the phone's build generates from MainPage.xaml.
using Microsoft.Phone.Controls;

namespace WeatherCN_Phone
{
    public partial class MainPage
    {
        internal Panorama Panorama_Main;

        public void InitializeComponent()
        {
            Panorama_Main = new Panorama();
        }
    }
}
