/*
 * Sends HTTP requests to the store service named by the StoreServiceUri app setting and returns
 * each response body as a string. All three request methods build their target as that setting
 * plus "api/" plus a relative path. Each catches every exception and returns an empty string, so
 * callers see "" both for an empty reply and for a failed call.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace LORREVEX
{
    public class DALRemote
    {
        string baseUrl = System.Configuration.ConfigurationManager.AppSettings["StoreServiceUri"];
        /// <summary>
        /// Only the host name is kept, with no scheme, port or path, so GetPingUrl returns a bare
        /// host. A missing StoreServiceUri setting makes new Uri throw here, so the object cannot
        /// be constructed.
        /// </summary>
        string pingUrl = new Uri(System.Configuration.ConfigurationManager.AppSettings["StoreServiceUri"]).Host;

        /// <summary>
        /// "api/" is appended with no separator, so the setting must end in a slash: a setting
        /// ending in .../store/ gives .../store/api/Sync/GetLoginForRecovery.
        /// </summary>
        string baseApiUrl = System.Configuration.ConfigurationManager.AppSettings["StoreServiceUri"] + "api/";

        public string GetPingUrl()
        {
            return pingUrl;
        }

        public string PostData(string json, string url)
        {
            string ResponseStr = "";
            try
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(baseApiUrl + url);
                httpWebRequest.Method = "POST";

                httpWebRequest.Credentials = CredentialCache.DefaultCredentials;
                httpWebRequest.UserAgent = "Mozilla/5.0 (compatible; MSIE 9.0; Windows NT 7.1; Trident/5.0)";
                httpWebRequest.Accept = "/";
                httpWebRequest.UseDefaultCredentials = true;
                httpWebRequest.Proxy.Credentials = CredentialCache.DefaultCredentials;

                // ContentLength counts encoded bytes, not characters: "é" is one character but two
                // UTF-8 bytes, so the length must come from form_data.
                byte[] form_data = UTF8Encoding.UTF8.GetBytes(json);
                // The body is declared as form data whatever the parameter's name;
                // DALStoreRecorvery passes an already URL-encoded form string here.
                httpWebRequest.ContentType = "application/x-www-form-urlencoded";
                httpWebRequest.ContentLength = form_data.Length;

                // Send the form data to the request.
                Stream requestStream = httpWebRequest.GetRequestStream();
                requestStream.Write(form_data, 0, form_data.Length);
                requestStream.Close();

                // GetResponse throws a WebException for error statuses such as 404 or 500, and the
                // empty catch turns that into an empty return value.
                using (WebResponse webResponse = httpWebRequest.GetResponse())
                {
                    Stream data = webResponse.GetResponseStream();

                    StreamReader sr = new StreamReader(data);
                    ResponseStr = sr.ReadToEnd();

                    sr.Close();
                    data.Close();
                }
            }
            catch (Exception)
            {

            }
            return ResponseStr;
        }
        public string PostJsonData(string json, string url)
        {
            string ResponseStr = "";
            try
            {
                using (var webClient = new System.Net.WebClient())
                {
                    // Unlike PostData, this sends a JSON content type and sets no credentials;
                    // UploadString posts json to the combined address and returns the reply body.
                    webClient.Headers[HttpRequestHeader.ContentType] = "application/json";

                    ResponseStr = webClient.UploadString(baseApiUrl + url, json);
                }
            }
            catch (Exception)
            {

            }
            return ResponseStr;
        }
        public string GetData(string url)
        {
            string ResponseStr = "";
            try
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(baseApiUrl + url);
                httpWebRequest.Method = "GET";

                httpWebRequest.Credentials = CredentialCache.DefaultCredentials;
                httpWebRequest.UserAgent = "Mozilla/5.0 (compatible; MSIE 9.0; Windows NT 7.1; Trident/5.0)";
                httpWebRequest.Accept = "/";
                httpWebRequest.UseDefaultCredentials = true;
                httpWebRequest.Proxy.Credentials = CredentialCache.DefaultCredentials;
                httpWebRequest.ContentType = "application/x-www-form-urlencoded";

                using (WebResponse webResponse = httpWebRequest.GetResponse())
                {
                    Stream data = webResponse.GetResponseStream();

                    StreamReader sr = new StreamReader(data);
                    ResponseStr = sr.ReadToEnd();

                    sr.Close();
                }
            }
            catch (Exception)
            {

            }
            return ResponseStr;
        }
    }
}
