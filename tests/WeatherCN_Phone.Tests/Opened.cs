using System;
using System.Diagnostics;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Xml.Linq;
using WeatherCN_Phone.WeatherCNData;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WeatherCN_Phone.Tests
{
    /// <summary>
    /// Opens the page once, as the phone stand-in does, with the service stand-in started in
    /// this process and the store's Config.xml removed first.
    /// </summary>
    internal static class Opened
    {
        /// <summary>
        /// Set once by the static constructor, which runs the first time any test touches Opened,
        /// so the first such test pays for the startup.
        /// </summary>
        public static readonly MainPage Page;
        public static readonly WeatherInfo_Converted DetectedWeather;

        static Opened()
        {
            WeatherService.Program.Start();
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:8080");
            // Any Config.xml left by an earlier run would carry its theme and favourites into this
            // one, since a stored config is kept on load; tests expect the Default theme and no
            // favourites.
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
            {
                if (store.FileExists("Config.xml"))
                {
                    store.DeleteFile("Config.xml");
                }
            }
            Page = new MainPage();
            Page.RaiseLoaded();
            // Taken once here, so later tests that switch the city cannot change what the
            // detection test sees.
            DetectedWeather = WaitForWeather(null);
        }

        /// <summary>
        /// Waits until App.ViewModel holds a record from the service (of the given city, if named).
        /// </summary>
        public static WeatherInfo_Converted WaitForWeather(string cityID)
        {
            // Polls every 50 ms for up to 30 s. A non-null cityid marks a record from the service,
            // as opposed to a placeholder such as the "Loading" one or a city named without
            // weather; with cityID null, any such record will do.
            Stopwatch waited = Stopwatch.StartNew();
            while (waited.Elapsed < TimeSpan.FromSeconds(30))
            {
                WeatherInfo_Converted weather = App.ViewModel.WeatherInfo;
                if (weather != null && weather.cityid != null && (cityID == null || weather.cityid == cityID))
                {
                    return weather;
                }
                Thread.Sleep(50);
            }
            throw new TimeoutException("no weather for " + cityID);
        }

        /// <summary>
        /// Runs the action and waits for the message box that it leads to (the phone stand-in
        /// writes its text); with the weather service reached through the given proxy, if named.
        /// </summary>
        public static string ShownMessage(string serviceProxy, Action action)
        {
            TextWriter console = Console.Out;
            IWebProxy proxy = HttpClient.DefaultProxy;
            StringWriter shown = new StringWriter();
            Console.SetOut(shown);
            if (serviceProxy != null)
            {
                HttpClient.DefaultProxy = new WebProxy(serviceProxy);
            }
            try
            {
                action();
                Stopwatch waited = Stopwatch.StartNew();
                // Returns as soon as any text appears, or after 30 s with an empty string.
                while (shown.ToString() == string.Empty && waited.Elapsed < TimeSpan.FromSeconds(30))
                {
                    Thread.Sleep(50);
                }
                return shown.ToString();
            }
            finally
            {
                // Restored even if the action throws, because the console and proxy are
                // process-wide and later tests rely on them.
                Console.SetOut(console);
                HttpClient.DefaultProxy = proxy;
            }
        }

        public static void Tap(string line)
        {
            PhoneStandIn.Phone.Tap(Page, line);
        }

        public static XElement StoredConfig()
        {
            // FileMode.Open throws when the page has not written Config.xml yet.
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
            using (Stream stream = store.OpenFile("Config.xml", FileMode.Open, FileAccess.Read))
            {
                return XDocument.Load(stream).Root;
            }
        }

        public static XElement WeatherRecord(string cityID)
        {
            // Single throws if the city is missing from weather.xml or listed twice.
            return XDocument.Load(Path.Combine(AppContext.BaseDirectory, "weather.xml")).Root.Elements()
                .Single(record => record.Element("cityid").Value == cityID);
        }

        public static void AssertShows(XElement record, WeatherInfo_Converted weather)
        {
            // Every field but IsNight needs a property of the same name, since GetProperty returns
            // null for a missing one and GetValue then throws.
            foreach (XElement field in record.Elements().Where(field => field.Name != "IsNight"))
            {
                Assert.Equal(field.Value, typeof(WeatherInfo_Converted).GetProperty(field.Name.LocalName).GetValue(weather));
            }
        }
    }
}
