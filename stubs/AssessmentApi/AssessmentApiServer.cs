// Stand-in for the assessment web API that the assessment program calls through
// Services/WebApiService.cs. It answers POST /Token and the /api calls from its data, which starts
// as seed.json beside the program; the scores that are published are kept in memory only.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AssessmentApi
{
    /// <summary>
    /// Serves one request at a time on its own thread until it is disposed.
    /// </summary>
    public class AssessmentApiServer : IDisposable
    {
        private HttpListener listener = new HttpListener();
        private JObject data;
        /// <summary>
        /// The access tokens handed out by /Token, each with its user's id.
        /// </summary>
        private Dictionary<string, int> tokens = new Dictionary<string, int>();

        public AssessmentApiServer(string address)
        {
            data = JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json")));
            listener.Prefixes.Add(address);
            listener.Start();
            Thread thread = new Thread(Listen);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Listen()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    // The listener was closed.
                    return;
                }
                string body;
                try
                {
                    body = Answer(context.Request, context.Response);
                }
                catch (Exception ex)
                {
                    context.Response.StatusCode = 500;
                    body = ex.Message;
                }
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        /// <summary>
        /// Returns the reply's body and sets its status when that is not 200. Every call but
        /// /Token needs a token from /Token in the header "Authorization: Bearer token".
        /// </summary>
        private string Answer(HttpListenerRequest request, HttpListenerResponse response)
        {
            string route = (request.HttpMethod + " " + request.Url.AbsolutePath.TrimEnd('/')).ToLowerInvariant();
            string body = new StreamReader(request.InputStream).ReadToEnd();
            if (route == "post /token")
            {
                return Token(Form(body), response);
            }
            string authorization = request.Headers["Authorization"] ?? "";
            int tokenUserId;
            if (!authorization.StartsWith("Bearer ") || !tokens.TryGetValue(authorization.Substring(7), out tokenUserId))
            {
                response.StatusCode = 401;
                return "";
            }
            int userId = Convert.ToInt32(request.QueryString["userId"]);
            switch (route)
            {
                case "get /api/user/getallsystemuser":
                    return data["SystemUser"].ToString(Formatting.None);
                case "get /api/hospital/gethospitalbyid":
                    return UserRows("Assessments", userId);
                case "get /api/hospital/assessmentdetailsbyuserid":
                    return UserRows("AssessmentsDetails", userId);
                case "get /api/hospital/gethospitalstandardparameteruserid":
                    return UserRows("HospitalStandardsParameter", userId);
                case "post /api/hospital/publishassessmentscore":
                    return Publish(JArray.Parse(body), tokenUserId);
            }
            response.StatusCode = 404;
            return "";
        }

        /// <summary>
        /// The fields of a form body (name=value&amp;...). Read here rather than by System.Web, which
        /// on Mono takes over the in-process caller's settings once it is loaded.
        /// </summary>
        private static NameValueCollection Form(string body)
        {
            NameValueCollection form = new NameValueCollection();
            foreach (string field in body.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] pair = field.Split(new[] { '=' }, 2);
                form[Uri.UnescapeDataString(pair[0].Replace('+', ' '))] = pair.Length > 1 ? Uri.UnescapeDataString(pair[1].Replace('+', ' ')) : "";
            }
            return form;
        }

        /// <summary>
        /// Signs a user in with the password grant: the user's fields and an access token in one
        /// body. A wrong password or an unknown user gets an empty reply, so the program goes on to
        /// its offline check, which gives the message.
        /// </summary>
        private string Token(NameValueCollection form, HttpListenerResponse response)
        {
            JToken user = data["SystemUser"].FirstOrDefault(x => (string)x["UserName"] == form["username"]);
            if (form["grant_type"] != "password" || user == null || Hash(form["password"], (string)user["Salt"]) != (string)user["Password"])
            {
                response.StatusCode = 400;
                return "";
            }
            string token = Guid.NewGuid().ToString("N");
            tokens[token] = (int)user["UserId"];
            JObject reply = (JObject)user.DeepClone();
            reply["access_token"] = token;
            reply["token_type"] = "bearer";
            return reply.ToString(Formatting.None);
        }

        /// <summary>
        /// SHA-256 of the password followed by the salt (UTF-8), in Base64: what the seed stores as
        /// Password.
        /// </summary>
        private static string Hash(string password, string salt)
        {
            using (SHA256 sha256 = SHA256.Create())
            {
                return Convert.ToBase64String(sha256.ComputeHash(Encoding.UTF8.GetBytes(password + salt)));
            }
        }

        private List<int> AssessmentIds(int userId)
        {
            return data["Assessments"].Where(x => (int)x["UserId"] == userId).Select(x => (int)x["assessmentId"]).ToList();
        }

        /// <summary>
        /// The rows of one list that belong to the user's assessments.
        /// </summary>
        private string UserRows(string list, int userId)
        {
            List<int> assessmentIds = AssessmentIds(userId);
            return new JArray(data[list].Where(x => assessmentIds.Contains((int)x["assessmentId"]))).ToString(Formatting.None);
        }

        /// <summary>
        /// Stores each received score (assessmentId, standardParameterId, ObtainScore, CreatedBy)
        /// on its row, for the token's user's assessments only, and answers a ResponseModel.
        /// </summary>
        private string Publish(JArray scores, int userId)
        {
            List<int> assessmentIds = AssessmentIds(userId);
            int stored = 0;
            foreach (JObject score in scores)
            {
                int assessmentId = (int)score.GetValue("assessmentId", StringComparison.OrdinalIgnoreCase);
                int standardParameterId = (int)score.GetValue("standardParameterId", StringComparison.OrdinalIgnoreCase);
                JToken row = data["HospitalStandardsParameter"].FirstOrDefault(x => (int)x["assessmentId"] == assessmentId && (int)x["standardParameterId"] == standardParameterId);
                if (row != null && assessmentIds.Contains(assessmentId))
                {
                    row["ObtainScore"] = score.GetValue("ObtainScore", StringComparison.OrdinalIgnoreCase);
                    row["CreatedBy"] = score.GetValue("CreatedBy", StringComparison.OrdinalIgnoreCase);
                    stored++;
                }
            }
            JObject reply = new JObject();
            reply["IsSuccess"] = stored > 0;
            reply["ReturnMessage"] = stored > 0 ? stored + " scores published." : "No score of your assessments was received.";
            reply["ReturnInteger"] = stored;
            return reply.ToString(Formatting.None);
        }
    }
}
