/*
 * Handles the app's settings XML in isolated storage and looks up theme icon names in bundled
 * resources. InitialConfig has to run first: it copies the bundled Assets/Config.xml into storage
 * once. When the stored file is missing, each reader returns an empty result and each writer does
 * nothing. Writers follow one pattern: load the whole document, close the stream, change it in
 * memory, then delete the file and save a fresh copy. The stored document is read as a config root
 * holding CurrentTheme, ThemeList and Favorite children.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Media;
using System.Windows.Resources;
using System.Xml;
using System.Xml.Linq;
using WeatherCN_Phone.Models;

namespace WeatherCN_Phone.Infrastructure
{
    public static class XMLProcessor
    {
        /// <summary>
        /// The same name serves as the isolated-storage file name and as the resource name under
        /// Assets/.
        /// </summary>
        private static string ConfigFile = "Config.xml";

        /// <summary>
        /// Scans the theme's ThemeConfig.xml for Icon elements whose Weather attribute equals
        /// WeatherName and returns the inner XML of a match. A later match replaces an earlier one,
        /// and an empty string is returned when nothing matches.
        /// </summary>
        public static string GetWeatherIconFileName(string ThemeName, string WeatherName)
        {
            string retRes = string.Empty;
            Uri Uri_WeatherIconMapping = new Uri("Assets/WeatherIcon/" + ThemeName + "/ThemeConfig.xml", UriKind.Relative);
            StreamResourceInfo ResourceInfo_WeatherIconMapping = Application.GetResourceStream(Uri_WeatherIconMapping);
            using (XmlReader reader = XmlReader.Create(ResourceInfo_WeatherIconMapping.Stream))
            {
                while (reader.Read())
                {
                    if (reader.Name == "Icon" && reader.GetAttribute("Weather") == WeatherName)
                    {
                        retRes = reader.ReadInnerXml();
                    }
                }
            }
            return retRes;
        }

        public static void InitialConfig()
        {
            using (IsolatedStorageFile iso = IsolatedStorageFile.GetUserStoreForApplication())
            {
                // An existing stored file is never overwritten, so changes written by the other
                // methods survive later calls.
                if (!iso.FileExists(ConfigFile))
                {
                    using (var isoStream = new IsolatedStorageFileStream(ConfigFile, FileMode.CreateNew, iso))
                    {
                        using (BinaryWriter writer = new BinaryWriter(isoStream))
                        {
                            Uri uri = new Uri("Assets/" + ConfigFile, UriKind.Relative);
                            StreamResourceInfo sr = Application.GetResourceStream(uri);
                            using (BinaryReader reader = new BinaryReader(sr.Stream))
                            {
                                // Copies the resource one byte at a time for its full length.
                                long inLength = sr.Stream.Length;
                                for (long index = 0; index < inLength; index++)
                                {
                                    writer.Write(reader.ReadByte());
                                }
                            }
                        }
                    }
                }
            }
        }

        public static string ReadCurrentTheme()
        {
            string retRes = string.Empty;
            using (var iso = IsolatedStorageFile.GetUserStoreForApplication())
            {
                if (iso.FileExists(ConfigFile))
                {
                    using (var stream = iso.OpenFile(ConfigFile, FileMode.Open, FileAccess.ReadWrite))
                    {
                        XDocument doc = XDocument.Load(stream);
                        // If the config or CurrentTheme element or the ThemeName attribute is
                        // missing, this throws rather than returning an empty string.
                        retRes = doc.Element("config").Element("CurrentTheme").Attribute("ThemeName").Value;
                        stream.Dispose();
                    }
                }
            }
            return retRes;
        }

        public static void SetCurrentTheme(string NewThemeName)
        {
            using (var iso = IsolatedStorageFile.GetUserStoreForApplication())
            {
                if (iso.FileExists(ConfigFile))
                {
                    using (var stream = iso.OpenFile(ConfigFile, FileMode.Open, FileAccess.ReadWrite))
                    {
                        XDocument doc = XDocument.Load(stream);
                        // The read stream is closed before the delete and recreate below, so they
                        // do not act on a file still open here.
                        stream.Dispose();
                        // Only the document held in memory changes here; storage is updated by the
                        // save below.
                        doc.Element("config").Element("CurrentTheme").Attribute("ThemeName").Value = NewThemeName;
                        iso.DeleteFile(ConfigFile);
                        using (var newStream = iso.CreateFile(ConfigFile))
                        {
                            doc.Save(newStream);
                            newStream.Dispose();
                        }
                    }
                }
            }
        }

        public static List<string> GetThemeList()
        {
            List<string> retRes = new List<string>();

            using (var iso = IsolatedStorageFile.GetUserStoreForApplication())
            {
                if (iso.FileExists(ConfigFile))
                {
                    using (var stream = iso.OpenFile(ConfigFile, FileMode.Open, FileAccess.ReadWrite))
                    {
                        XDocument doc = XDocument.Load(stream);
                        // Takes the child nodes of every ThemeList element. Each one must be an
                        // element with a ThemeName attribute, because a comment or text node would
                        // fail the cast to XElement.
                        foreach (XElement ele in doc.Element("config").Elements("ThemeList").Nodes())
                        {
                            retRes.Add(ele.Attribute("ThemeName").Value);
                        }
                        stream.Dispose();
                    }
                }
            }
            return retRes;
        }

        public static List<FavoriteItem> GetFavoriteItemList()
        {
            List<FavoriteItem> retRes = new List<FavoriteItem>();
            using (var iso = IsolatedStorageFile.GetUserStoreForApplication())
            {
                if (iso.FileExists(ConfigFile))
                {
                    using (var stream = iso.OpenFile(ConfigFile, FileMode.Open, FileAccess.ReadWrite))
                    {
                        XDocument doc = XDocument.Load(stream);
                        foreach (XElement ele in doc.Element("config").Elements("Favorite").Nodes())
                        {
                            // Background holds decimal "r,g,b", for example "255,128,0", which
                            // becomes an opaque brush with red 255, green 128 and blue 0. The byte
                            // cast wraps values above 255, so 300 becomes 44.
                            string[] rgb = ele.Attribute("Background").Value.Split(',');
                            SolidColorBrush sb = new SolidColorBrush(Color.FromArgb(Byte.MaxValue, (byte)int.Parse(rgb[0]), (byte)int.Parse(rgb[1]), (byte)int.Parse(rgb[2])));
                            retRes.Add(new FavoriteItem { CityID = ele.Attribute("CityID").Value, CityName = ele.Attribute("CityName").Value, bgColor = sb });
                        }
                        stream.Dispose();
                    }
                }
            }
            return retRes;
        }

        public static void SetFavoriteColor(string aCityID)
        {
            using (var iso = IsolatedStorageFile.GetUserStoreForApplication())
            {
                if (iso.FileExists(ConfigFile))
                {
                    using (var stream = iso.OpenFile(ConfigFile, FileMode.Open, FileAccess.ReadWrite))
                    {
                        XDocument doc = XDocument.Load(stream);
                        stream.Dispose();
                        // Every favorite whose CityID matches gets a new random color, so
                        // duplicate entries each change.
                        foreach (XElement ele in doc.Element("config").Elements("Favorite").Nodes())
                        {
                            if (ele.Attribute("CityID").Value == aCityID)
                            {
                                ele.Attribute("Background").Value = CreateRandomColor();
                            }
                        }
                        iso.DeleteFile(ConfigFile);
                        using (var newStream = iso.CreateFile(ConfigFile))
                        {
                            doc.Save(newStream);
                            newStream.Dispose();
                        }
                    }
                }
            }
        }

        public static void DelFav(string aCityID)
        {
            using (var iso = IsolatedStorageFile.GetUserStoreForApplication())
            {
                if (iso.FileExists(ConfigFile))
                {
                    using (var stream = iso.OpenFile(ConfigFile, FileMode.Open, FileAccess.ReadWrite))
                    {
                        XDocument doc = XDocument.Load(stream);
                        stream.Dispose();
                        // The nodes are copied into a list first, because removing nodes while
                        // walking the live Nodes() sequence would disturb the iteration.
                        foreach (XElement ele in new List<XNode>(doc.Element("config").Elements("Favorite").Nodes()))
                        {
                            if (ele.Attribute("CityID").Value == aCityID)
                            {
                                ele.Remove();
                            }
                        }
                        iso.DeleteFile(ConfigFile);
                        using (var newStream = iso.CreateFile(ConfigFile))
                        {
                            doc.Save(newStream);
                            newStream.Dispose();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a favorite without checking for an existing CityID, so calling it twice stores two
        /// entries with different random colors.
        /// </summary>
        public static void AddFav(string aCityID, string aCityName)
        {
            using (var iso = IsolatedStorageFile.GetUserStoreForApplication())
            {
                if (iso.FileExists(ConfigFile))
                {
                    using (var stream = iso.OpenFile(ConfigFile, FileMode.Open, FileAccess.ReadWrite))
                    {
                        XDocument doc = XDocument.Load(stream);
                        stream.Dispose();

                        XElement xe = new XElement("FavoriteItem");
                        xe.SetAttributeValue("CityID", aCityID);
                        xe.SetAttributeValue("CityName", aCityName);
                        xe.SetAttributeValue("Background", CreateRandomColor());

                        // The item goes under the first Favorite element, and this throws if
                        // config has no such child.
                        doc.Element("config").Element("Favorite").Add(xe);

                        iso.DeleteFile(ConfigFile);
                        using (var newStream = iso.CreateFile(ConfigFile))
                        {
                            doc.Save(newStream);
                            newStream.Dispose();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the "r,g,b" text that GetFavoriteItemList parses. Next(256) keeps each part
        /// within 0 to 255, giving text such as "12,200,77".
        /// </summary>
        public static string CreateRandomColor()
        {
            Random rnd = new Random();
            return rnd.Next(256) + "," + rnd.Next(256) + "," + rnd.Next(256);
        }
    }
}
