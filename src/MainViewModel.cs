/*
 * The main page's view model loads settings, themes, favorites and the city list, then finds the
 * user's city and fetches its weather. LoadData reads through XMLProcessor, refills the observable
 * collections and groups the cities by Scope. GetlocalCityName starts an HTTP request, and
 * RespCallback sends the response body as Base64 to the GetLocalCityName service call. That call's
 * handler finds the city ID and calls GetWeatherInfoByCityID, whose handler replaces WeatherInfo.
 * The static callbacks reach the view model only through App.ViewModel, and each command handler
 * writes to XMLProcessor before rebuilding the collection it changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows;
using System.IO;
using System.Windows.Resources;
using System.Net;
using WeatherCN_Phone.WeatherCNData;
using WeatherCN_Phone.Models;
using WeatherCN_Phone.Infrastructure;
using System.Windows.Input;

namespace WeatherCN_Phone
{
    public class MainViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// 当前天气信息
        /// </summary>
        private WeatherInfo_Converted _weatherinfo;
        /// <summary>
        /// The view has a placeholder city to show until the location lookup or a command replaces
        /// the record.
        /// </summary>
        public MainViewModel()
        {
            WeatherInfo = new WeatherInfo_Converted();
            WeatherInfo.city = "正在检测";
        }

        private string _CurrentTheme;
        private ObservableCollection<ThemeConfig> _ThemeConfigList;
        private ObservableCollection<FavoriteItem> _FavoriteItemList;
        /// <summary>
        /// LoadData fills this list. The city-name handler uses it to turn a name into an ID, and
        /// AddFav uses it to turn an ID into a name.
        /// </summary>
        public List<CityIDMapping> ListCity;


        private void LoadCustomers(object parameter)
        {
            MessageBox.Show(parameter.ToString());
        }
        private bool CanLoadCustomers(object parameter)
        {
            return true;
        }

        /// <summary>
        /// 数据加载标示量
        /// </summary>
        public bool IsDataLoaded
        {
            // Only the end of LoadData sets this to true. The location lookup started there may
            // still be running when it does.
            get;
            private set;
        }
        /// <summary>
        /// 现时天气信息
        /// </summary>
        public WeatherInfo_Converted WeatherInfo
        {
            get
            {
                return _weatherinfo;
            }
            set
            {
                // The check compares references, so assigning the same instance again raises no
                // notification.
                if (value != _weatherinfo)
                {
                    _weatherinfo = value;
                    NotifyPropertyChanged("WeatherInfo");
                }
            }
        }
        /// <summary>
        /// 当前主题
        /// </summary>
        public string CurrentTheme
        {
            get
            {
                return _CurrentTheme;
            }
            set
            {
                if (value != _CurrentTheme)
                {
                    _CurrentTheme = value;
                    NotifyPropertyChanged("CurrentTheme");
                    // WeatherInfo is announced too, so bindings on it are read again after a theme
                    // change.
                    NotifyPropertyChanged("WeatherInfo");
                }
            }
        }
        public ObservableCollection<ThemeConfig> ThemeConfigList
        {
            get
            {
                // The getter creates the collection on first read, so Clear and Add in the Initial
                // methods never see null. Creating it this way raises no notification, but the
                // setter does.
                if (_ThemeConfigList == null)
                {
                    _ThemeConfigList = new ObservableCollection<ThemeConfig>();
                }
                return _ThemeConfigList;
            }
            set
            {
                if (value != _ThemeConfigList)
                {
                    _ThemeConfigList = value;
                    NotifyPropertyChanged("ThemeConfigList");
                }
            }
        }
        public ObservableCollection<FavoriteItem> FavoriteItemList
        {
            get
            {
                if (_FavoriteItemList == null)
                {
                    _FavoriteItemList = new ObservableCollection<FavoriteItem>();
                }
                return _FavoriteItemList;
            }
            set
            {
                if (value != _FavoriteItemList)
                {
                    _FavoriteItemList = value;
                    NotifyPropertyChanged("FavoriteItemList");
                }
            }
        }

        /// <summary>
        /// This field holds the query itself, not a materialized list, so each time the view
        /// enumerates it the grouping runs again over ListCity.
        /// </summary>
        private IEnumerable<GroupingLayer<string, CityIDMapping>> _longlistitems;
        public IEnumerable<GroupingLayer<string, CityIDMapping>> LongListItems
        {
            get
            {
                return _longlistitems;
            }
            set
            {
                if (value != _longlistitems)
                {
                    _longlistitems = value;
                    NotifyPropertyChanged("LongListItems");
                }
            }
        }

        #region Commands

        private ICommand _GetSpecificWeatherInfoCommand;
        private ICommand _SetThemeCommand;
        private ICommand _SetFavoriteColorCommand;
        private ICommand _DelFavCommand;
        private ICommand _AddFavCommand;
        public ICommand GetSpecificWeatherInfoCommand
        {
            get
            {
                if (_GetSpecificWeatherInfoCommand == null)
                {
                    // The command is created on first read and cached, so every binding gets the
                    // same instance. All five commands share CanExecute, which always returns
                    // true.
                    _GetSpecificWeatherInfoCommand = new DelegateCommand(GetSpecificWeatherInfo, CanExecute);
                }
                return _GetSpecificWeatherInfoCommand;
            }
        }
        public ICommand SetThemeCommand
        {
            get
            {
                if (_SetThemeCommand == null)
                {
                    _SetThemeCommand = new DelegateCommand(SetTheme, CanExecute);
                }
                return _SetThemeCommand;
            }
        }
        public ICommand SetFavoriteColorCommand
        {
            get
            {
                if (_SetFavoriteColorCommand == null)
                {
                    _SetFavoriteColorCommand = new DelegateCommand(SetFavoriteColor, CanExecute);
                }
                return _SetFavoriteColorCommand;
            }
        }
        public ICommand DelFavCommand
        {
            get
            {
                if (_DelFavCommand == null)
                {
                    _DelFavCommand = new DelegateCommand(DelFav, CanExecute);
                }
                return _DelFavCommand;
            }
        }
        public ICommand AddFavCommand
        {
            get
            {
                if (_AddFavCommand == null)
                {
                    _AddFavCommand = new DelegateCommand(AddFav, CanExecute);
                }
                return _AddFavCommand;
            }
        }


        /// <summary>
        /// The order matters. InitialConfig runs first so the reads after it find a config. The
        /// theme is read before the theme list is built. The location request starts before
        /// ListCity is assigned, and its handler reads ListCity only when the service replies.
        /// </summary>
        public void LoadData()
        {
            XMLProcessor.InitialConfig();
            CurrentTheme = XMLProcessor.ReadCurrentTheme();
            InitialThemeList();
            InitialFavoriteItemList();
            GetlocalCityName();
            ListCity = CityIDMappingProcessor.GetCityIDMappingList();
            // For cities with Scope values "A", "A" and "B", the query gives two groups, holding
            // two cities and one city.
            LongListItems = from cit in ListCity
                            group cit by cit.Scope into c
                            select new GroupingLayer<string, CityIDMapping>(c);
            IsDataLoaded = true;
        }

        private void GetlocalCityName()
        {
            HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create("http://fw.qq.com:80/ipaddress");
            // With buffering on, the whole body is read before the callback runs, which lets
            // RespCallback size its buffer from Length.
            req.AllowReadStreamBuffering = true;
            // RequestState carries the request into the static callback, which stores the response
            // back on it.
            RequestState rs = new RequestState();
            rs.request = req;
            req.BeginGetResponse(new AsyncCallback(RespCallback), rs);
        }
        /// <summary>
        /// This callback is static and runs off the UI thread. It has no view model instance and
        /// only passes data on.
        /// </summary>
        private static void RespCallback(IAsyncResult asynchronousResult)
        {
            // State of request is asynchronous.
            RequestState myRequestState = (RequestState)asynchronousResult.AsyncState;
            try
            {
                myRequestState.response = (HttpWebResponse)myRequestState.request.EndGetResponse(asynchronousResult);
            }
            catch (WebException ex)
            {
                // This callback runs off the UI thread, so the message is shown through the
                // dispatcher.
                Deployment.Current.Dispatcher.BeginInvoke(() => MessageBox.Show(ex.Message));
                return;
            }
            Stream responseStream = myRequestState.response.GetResponseStream();

            // The buffer is sized from the buffered length and filled by a single Read call.
            byte[] bytes = new byte[responseStream.Length];
            responseStream.Read(bytes, 0, bytes.Length);
            myRequestState.response.Close();
            // The raw bytes become Base64 text so they can travel to the service as a string
            // argument.
            string base64 = Convert.ToBase64String(bytes);

            DataSoapClient wc = new DataSoapClient();

            wc.GetLocalCityNameCompleted += new EventHandler<GetLocalCityNameCompletedEventArgs>(wc_GetLocalCityNameCompleted);
            // Started on the UI thread, so that the completion handlers, which change the bound
            // WeatherInfo, run there too.
            Deployment.Current.Dispatcher.BeginInvoke(() => wc.GetLocalCityNameAsync(base64));
        }
        /// <summary>
        /// This handler is static, so it updates App.ViewModel. The city name is set before the ID
        /// lookup, so the name is shown even when no ID matches.
        /// </summary>
        private static void wc_GetLocalCityNameCompleted(object sender, GetLocalCityNameCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
            App.ViewModel.WeatherInfo.city = e.Result;
            // Looks up the city ID by exact name; a name that no ListCity entry has gets no
            // weather.
            var cityidquery = from p in App.ViewModel.ListCity
                              where (p.CityName == e.Result)
                              select p.CityID;
            if (cityidquery.Any())
            {
                // When several cities share the name, the first one in ListCity order is used.
                App.ViewModel.GetWeatherInfoByCityID(cityidquery.First());
            }
        }
        private void GetWeatherInfoByCityID(string aCityID)
        {
            // A new client per call. The completion handler replaces WeatherInfo with the result,
            // or shows the error and keeps the record shown so far.
            DataSoapClient wc = new DataSoapClient();

            wc.GetWeatherInfoByCityIDCompleted += new EventHandler<GetWeatherInfoByCityIDCompletedEventArgs>(wc_GetWeatherInfoByCityIDCompleted);
            wc.GetWeatherInfoByCityIDAsync(aCityID);
        }

        private void wc_GetWeatherInfoByCityIDCompleted(object sender, GetWeatherInfoByCityIDCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
            WeatherInfo = e.Result;
        }

        #region Command Execute

        /// <summary>
        /// The parameter is the city ID as text. A new placeholder record replaces the old one at
        /// once, so the old weather is not shown while the request runs. A null parameter does
        /// nothing.
        /// </summary>
        private void GetSpecificWeatherInfo(object parameter)
        {
            if (parameter != null)
            {
                WeatherInfo = new WeatherInfo_Converted();
                WeatherInfo.city = "Loading";
                GetWeatherInfoByCityID(parameter.ToString());
            }
        }
        private void SetTheme(object parameter)
        {
            // A null or empty parameter is ignored and the store is left unchanged.
            if (parameter != null && parameter.ToString() != string.Empty)
            {
                XMLProcessor.SetCurrentTheme(parameter.ToString());
                // CurrentTheme is read back from the store instead of taken from the parameter, so
                // it matches what was saved.
                CurrentTheme = XMLProcessor.ReadCurrentTheme();
                // The list is rebuilt so it reflects the store after the change.
                InitialThemeList();
            }
        }
        private void SetFavoriteColor(object parameter)
        {
            if (parameter != null && parameter.ToString() != string.Empty)
            {
                XMLProcessor.SetFavoriteColor(parameter.ToString());
                // The favorites are reloaded from the store so the color change shows in the bound
                // list.
                InitialFavoriteItemList();
            }
        }
        private void DelFav(object parameter)
        {
            if (parameter != null && parameter.ToString() != string.Empty)
            {
                XMLProcessor.DelFav(parameter.ToString());
                // The list is rebuilt from the store, which removes the deleted entry from the
                // view.
                InitialFavoriteItemList();
            }
        }
        private void AddFav(object parameter)
        {
            if (parameter != null && parameter.ToString() != string.Empty)
            {
                // The ID is matched back to its city name, because AddFav stores both. The first
                // match is used.
                var cityNameQuery = from p in App.ViewModel.ListCity
                                    where (p.CityID == parameter.ToString())
                                    select p.CityName;
                XMLProcessor.AddFav(parameter.ToString(), cityNameQuery.First());
                InitialFavoriteItemList();
            }
        }

        #endregion



        /// <summary>
        /// DelegateCommand caches its last result starting at false. A constant true therefore
        /// makes the first CanExecute call raise CanExecuteChanged once, and later calls raise
        /// nothing.
        /// </summary>
        private bool CanExecute(object parameter)
        {
            return true;
        }

        #endregion

        /// <summary>
        /// Clearing and refilling keeps the same collection instance, so bound lists stay attached
        /// and receive item notifications instead of a property change.
        /// </summary>
        private void InitialThemeList()
        {
            ThemeConfigList.Clear();
            foreach (string themename in XMLProcessor.GetThemeList())
            {
                ThemeConfigList.Add(new ThemeConfig {ThemeName = themename});
            }
        }
        private void InitialFavoriteItemList()
        {
            FavoriteItemList.Clear();
            foreach (FavoriteItem itm in XMLProcessor.GetFavoriteItemList())
            {
                // Each item is copied into a new FavoriteItem rather than added as returned by the
                // store.
                FavoriteItemList.Add(new FavoriteItem { CityID = itm.CityID, CityName = itm.CityName, bgColor = itm.bgColor });
            }
        }
        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        // Used to notify Silverlight that a property has changed.
        private void NotifyPropertyChanged(String propertyName)
        {
            // The event is null when nothing has subscribed, so the check avoids invoking a null
            // delegate.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
