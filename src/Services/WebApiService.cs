/*
 * Sends REST calls to a web API whose base address comes from the WebApiUri app setting, adding a
 * bearer token from Information.AccessToken to each request. Authenticate posts a password grant
 * to a /Token endpoint beside the API root, switching the shared client's base address for that
 * call and then restoring it. GetResponse needs a token set first; without one it returns null,
 * and without a configured client it returns an empty response.
 */
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Configuration;
using System.Text.RegularExpressions;
using System.Windows;

namespace LORREVEX.Services
{
    public class WebApiService
    {
        private RestClient client;
        private string WebApiUri;

        private JsonUtility ju;

        public WebApiService()
        {
            WebApiUri = ConfigurationManager.AppSettings["WebApiUri"];

            // An address of five characters or fewer leaves client and ju null, so later calls
            // return empty responses instead of sending anything.
            if (WebApiUri.Length > 5)
            {
                client = new RestClient();
                Uri baseUri = new Uri(WebApiUri);
                client.BaseUrl = baseUri;

                ju = new JsonUtility();
            }



        }

        public IRestResponse GetResponse(RestRequest request)
        {



            if (Information.AccessToken != null)
            {
                string accessToken = Information.AccessToken;

                request.AddParameter("Authorization", string.Format("Bearer {0}", accessToken), ParameterType.HttpHeader);

                IRestResponse response = new RestResponse();

                if (client != null)
                {
                    response = client.Execute(request);
                }

                return response;
            }
            else
                return null;
        }

        public IRestResponse Authenticate(string userName, string password)
        {
            // Without a client, an empty response, as GetResponse gives.
            if (client == null) return new RestResponse();
            string tempUri = WebApiUri;
            // The token endpoint sits beside the API root, so the last "/api" is removed from the
            // base address for this one request; the host name may begin with "api" too.
            tempUri = Regex.Replace(tempUri, "/api(?!.*/api)", "/");

            Uri baseUri = new Uri(tempUri);
            client.BaseUrl = baseUri;


            RestRequest request = new RestRequest();
            request.Method = Method.POST;

            request.Resource = "/Token";
            // On a POST these parameters go as form fields in the body, the shape of an OAuth
            // password grant.
            request.AddParameter("grant_type", "password");
            request.AddParameter("username", userName);
            request.AddParameter("password", password);

            IRestResponse response = client.Execute(request);

            // Restoring the configured address sends later GetResponse calls back to the API root.
            client.BaseUrl = new Uri(WebApiUri);


            return response;
        }
    }
}
