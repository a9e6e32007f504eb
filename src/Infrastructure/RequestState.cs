/*
 * Bundles a web request, its response and response stream with a 1024-byte read buffer and a text
 * accumulator, so they can be passed around as one state object.
 */
using System.IO;
using System.Net;
using System.Text;

namespace WeatherCN_Phone.Infrastructure
{
    public class RequestState
    {
        // This class stores the State of the request.
        private const int BUFFER_SIZE = 1024;

        public StringBuilder requestData;
        public byte[] BufferRead;
        public HttpWebRequest request;
        public HttpWebResponse response;
        public Stream streamResponse;

        /// <summary>
        /// The response field is left at its default null.
        /// </summary>
        public RequestState()
        {
            BufferRead = new byte[BUFFER_SIZE];
            requestData = new StringBuilder("");
            request = null;
            streamResponse = null;
        }
    }
}
