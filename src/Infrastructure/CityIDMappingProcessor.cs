/*
 * Builds a flat list of city mappings from the bundled text resource Assets/CityID.txt, reading it
 * line by line. A line without '=' is a scope heading that applies to every following line until
 * the next heading. A line of the form id=name becomes one mapping tagged with that heading.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Resources;
using WeatherCN_Phone.Models;

namespace WeatherCN_Phone.Infrastructure
{
    public static class CityIDMappingProcessor
    {
        public static List<CityIDMapping> GetCityIDMappingList()
        {
            Uri uri = new Uri("Assets/CityID.txt", UriKind.Relative);
            StreamResourceInfo sr = Application.GetResourceStream(uri);
            using (StreamReader streamReader = new StreamReader(sr.Stream))
            {
                string inLine = string.Empty;
                string scope = string.Empty;
                List<CityIDMapping> retCityIDMappingList = new List<CityIDMapping>();
                while ((inLine = streamReader.ReadLine()) != null)
                {
                    if (inLine.IndexOf('=') != -1)
                    {
                        // Only the first two '='-separated pieces are kept, so for "a=b=c" the
                        // name is "b" and "c" is dropped.
                        retCityIDMappingList.Add(new CityIDMapping { Scope = scope, CityID = inLine.Split('=')[0], CityName = inLine.Split('=')[1] });
                    }
                    else
                    {
                        // Any line without '=' replaces the scope, including a blank line.
                        scope = inLine;
                    }
                }
                return retCityIDMappingList;
            }
        }
    }
}
