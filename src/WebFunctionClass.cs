/*
 * Wraps the program's network helpers. SourceContains posts a JSON-serialized object to the
 * product API and returns the reply text, ExecuteURL and getURLSource fetch a page by GET, and
 * URLOPEN opens a link on a separate thread. Encrypt and Decrypt scale each character code by the
 * string length. The nested classes are JSON shapes sent to or read from the API. Network failures
 * come back as text rather than as exceptions.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;
using Newtonsoft.Json;

namespace BulkSMSSender
{
    class WebFunctionClass
    {
        // :: Server Endpoints::
        internal static string Machine_Address = "key.keyhost.example";
        internal static string Source = "";
        /// <summary>
        /// ExecuteURL and getURLSource both assign these shared fields, so each call replaces the
        /// request and response of the one before.
        /// </summary>
        private static HttpWebRequest request;
        private static WebResponse response;

        public static string SourceContains(string command, object input)
        {

            try
            {
                using (WebClient client = new WebClient())
                {
                    client.BaseAddress = "https://" + GlobalVariables.ServerName + "/api/v1/";
                    var endpointAddress = command; //api-endpoint

                    // Set Headers
                    client.Headers.Add("user-agent", @"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; .NET CLR 1.0.3705;)");
                    // The API token travels in a header named Custom on every request made here.
                    client.Headers.Add("Custom", GlobalVariables.Token);

                    // Inform server that you are sending the server JSON
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";

                    // Serialize the object to be sent over
                    string sendObj = JsonConvert.SerializeObject(input);

                    // Upload JSONString to Endpoint.
                    string output = client.UploadString(endpointAddress, sendObj);
                    return output;
                }
            }
            catch (Exception ex)
            {
                // Builds {"status":"FAILED","data":"<exception text>"} by hand, so callers get a
                // string on both success and failure and must read status to tell them apart.
                string expCurl = @"{" + '"'.ToString() + "status" + '"'.ToString() + ":" + '"'.ToString() + "FAILED" + '"'.ToString() + "," + '"'.ToString() + "data" + '"'.ToString() + ":" + '"'.ToString() + ex.ToString() + '"'.ToString() + "}";
                return expCurl;
            }
        }

        /// <summary>
        /// Reverses Encrypt. It trims the input, then divides each character code by the length
        /// plus one. For example, two characters coded 195 and 198 give 195/3 = 65 'A' and 198/3 =
        /// 66 'B'. An empty or whitespace-only key returns an empty string.
        /// </summary>
        internal static string Decrypt(string key)
        {
            string realKey = "";
            key = key.Trim();
            if (key != "")
            {
                int n, i, count;
                char[] ch;

                ch = key.ToCharArray();
                i = 0;
                n = 0;
                count = ch.Length;

                while (i < count)
                {
                    n = (int)ch[i];
                    n = n / (count + 1);
                    ch[i] = (char)n;
                    i++;
                }
                realKey = new string(ch);
                ch = null;
            }
            return realKey;
        }
        /// <summary>
        /// Multiplies each character code by the string length plus one (n + n*count). "AB" has
        /// length 2, so 'A' (65) becomes 195 and 'B' (66) becomes 198. An empty key returns an
        /// empty string.
        /// </summary>
        internal static string Encrypt(string key)
        {
            string encKey = "";
            if (key != "")
            {
                int n, i, count;
                char[] ch;

                ch = key.ToCharArray();
                i = 0;
                n = 0;
                count = ch.Length;

                while (i < count)
                {
                    n = (int)ch[i];
                    n = n + (n * count);
                    ch[i] = (char)n;
                    i++;
                }

                encKey = new string(ch);

                ch = null;
            }
            return encKey;
        }
        internal static void ExecuteURL(string url)
        {
            try
            {
                // Performs the same GET as getURLSource, but stores the body in the static Source
                // field instead of returning it. On failure Source holds a fixed connection
                // message.
                request = (HttpWebRequest)WebRequest.Create(url);
                response = request.GetResponse();
                Stream stream = response.GetResponseStream();
                using (StreamReader reader = new StreamReader(stream))
                    Source = reader.ReadToEnd();
                request.Abort();
            }
            catch
            {
                Source = ("Please check your internet connection or firewall settings");
            }
        }
        internal static string getURLSource(string url)
        {
            string getsource = "";
            try
            {
                request = (HttpWebRequest)WebRequest.Create(url);
                response = request.GetResponse();
                Stream stream = response.GetResponseStream();
                // Disposing the reader also closes the response stream, and Abort then ends the
                // request.
                using (StreamReader reader = new StreamReader(stream))
                    getsource = reader.ReadToEnd();
                request.Abort();
            }
            catch
            {
                getsource = "Please check your internet connection or firewall settings";
            }

            return getsource;
        }
        internal static void URLOPEN(string url)
        {
            // Works like BrowseURL: the link opens on a new thread and any exception is dropped.
            Thread thread = new Thread(() =>
            {
                try
                {
                    System.Diagnostics.Process.Start(url);
                }
                catch { }
            });
            thread.Start();
        }
        public class CreateUserObj
        {
            /// <summary>
            /// Each JsonProperty fixes the JSON key text, which here equals the property name, so
            /// renaming a property does not change the key.
            /// </summary>
            [JsonProperty("EmailId")]
            public string EmailId { get; set; }
            [JsonProperty("Password")]
            public string Password { get; set; }
            [JsonProperty("FullName")]
            public string FullName { get; set; }
            [JsonProperty("UserStatus")]
            public string UserStatus { get; set; }
            [JsonProperty("UserType")]
            public string UserType { get; set; }
            [JsonProperty("Trialcode")]
            public string Trialcode { get; set; }

        }
        public class MessageStatus
        {
            /// <summary>
            /// Newtonsoft matches names case-insensitively when deserializing, so the lowercase
            /// status and data keys in SourceContains' failure text would also fill these
            /// properties.
            /// </summary>
            [JsonProperty("Data")]
            public string Data { get; set; }
            [JsonProperty("Status")]
            public string Status { get; set; }
        }
        public class UserObj
        {
            [JsonProperty("Email")]
            public string Email { get; set; }
            [JsonProperty("Passcode")]
            public string Passcode { get; set; }
            [JsonProperty("HddID")]
            public string HddID { get; set; }
            [JsonProperty("MacID")]
            public string MacID { get; set; }
            [JsonProperty("ProcID")]
            public string ProcID { get; set; }
            [JsonProperty("ProductCode")]
            public string ProductCode { get; set; }
            [JsonProperty("Status")]
            public string Status { get; set; }
        }
        public class ActiveObj
        {
            [JsonProperty("Email")]
            public string Email { get; set; }
            [JsonProperty("KeyCode")]
            public string KeyCode { get; set; }
            [JsonProperty("HddID")]
            public string HddID { get; set; }
            [JsonProperty("MacID")]
            public string MacID { get; set; }
            [JsonProperty("ProcID")]
            public string ProcID { get; set; }
            [JsonProperty("ProductCode")]
            public string ProductCode { get; set; }
        }
        public static class StaticItems
        {
            /// <summary>
            /// Evaluated once, when StaticItems is first used, from the value ServerName has at
            /// that moment.
            /// </summary>
            public static string EndPoint = "https://" + GlobalVariables.ServerName + "/api/v1/";
        }
    }

}
