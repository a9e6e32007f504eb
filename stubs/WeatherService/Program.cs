// Stand-in for the app's two servers: the IP-location page at fw.qq.com/ipaddress (reached
// through the proxy setting) and the weather service's SOAP endpoint /Data.asmx. It answers from
// ipdata.txt and weather.xml beside it.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace WeatherService
{
    public static class Program
    {
        private static readonly XNamespace Service = "http://DalmeBex.com/WeatherCN";
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        public static void Main()
        {
            Start();
            Console.WriteLine("listening on http://*:8080/");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Listens on port 8080 for any host, and answers each request on the thread pool.
        /// </summary>
        public static HttpListener Start()
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://*:8080/");
            listener.Start();
            Task.Run(async () =>
            {
                while (true)
                {
                    HttpListenerContext context = await listener.GetContextAsync();
                    _ = Task.Run(() => Answer(context));
                }
            });
            return listener;
        }

        private static void Answer(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string text;
            if (request.Url.AbsolutePath.EndsWith("/ipaddress"))
            {
                string address = request.RemoteEndPoint.Address.ToString();
                string[] place = (File.ReadLines(DataFile("ipdata.txt"))
                    .Select(line => line.Split('='))
                    .Where(entry => entry[0] == address)
                    .Select(entry => entry[1])
                    .FirstOrDefault() ?? ",").Split(',');
                text = "var IPData = new Array(\"" + address + "\",\"\",\"" + place[0] + "\",\"" + place[1] + "\");";
                context.Response.ContentType = "text/plain; charset=utf-8";
            }
            else if (request.HttpMethod == "POST" && request.Url.AbsolutePath.EndsWith("/Data.asmx"))
            {
                XElement call = XDocument.Load(request.InputStream).Root.Element(Soap + "Body").Elements().First();
                XElement result = null;
                if (call.Name == Service + "GetLocalCityName")
                {
                    // The parameter is the IP-location page's answer in base64: its fourth string is the city.
                    string ipData = Encoding.UTF8.GetString(Convert.FromBase64String(call.Element(Service + "aStreamParam").Value));
                    result = new XElement(Service + "GetLocalCityNameResult", ipData.Split('"')[7]);
                }
                else if (call.Name == Service + "GetWeatherInfoByCityID")
                {
                    XElement record = XDocument.Load(DataFile("weather.xml")).Root.Elements()
                        .FirstOrDefault(r => r.Element("cityid").Value == call.Element(Service + "aCityID").Value);
                    if (record != null)
                    {
                        result = new XElement(Service + "GetWeatherInfoByCityIDResult",
                            record.Elements().Select(field => new XElement(Service + field.Name.LocalName, field.Value)));
                    }
                }
                else
                {
                    context.Response.StatusCode = 400;
                }
                text = new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                    new XElement(Soap + "Body", new XElement(Service + (call.Name.LocalName + "Response"), result)))).ToString();
                context.Response.ContentType = "text/xml; charset=utf-8";
            }
            else
            {
                context.Response.StatusCode = 404;
                text = "not found";
            }
            byte[] body = Encoding.UTF8.GetBytes(text);
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        private static string DataFile(string name)
        {
            return Path.Combine(AppContext.BaseDirectory, name);
        }
    }
}
