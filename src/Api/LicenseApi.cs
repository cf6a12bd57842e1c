/*
 * Sends a username and key as form fields to a URL fixed at construction, and returns the reply as
 * a Response carrying a message. Login blocks until the reply arrives.
 */
using System.Collections.Specialized;
using System.Net;
using System.Runtime.Serialization;

namespace BramezoPanel.Api
{
    public class LicenseApi
    {
        public class Client
        {
            private readonly string url;

            public Client(string url) => this.url = url;

            public Response Login(string username, string key)
            {
                var fields = new NameValueCollection { { "username", username }, { "key", key } };
                // UploadValues posts the fields and waits for the reply bytes, so network or HTTP
                // errors surface from Login as a WebException.
                return (Response)new JsonWrapper(new Response()).Read(new WebClient().UploadValues(url, fields));
            }
        }

        [DataContract]
        public class Response
        {
            [DataMember] public string message;
        }
    }
}
