/*
 * Logs a user in online, with a fallback to a local LiteDB file. ValidateUser authenticates
 * through the web API. When the reply yields a user with a positive id, it stores token, id and
 * name in the shared Information state, then fetches the user list and replaces the local
 * SystemUser collection with it. When the reply deserializes to null, it instead checks the name
 * and salted hash against that local copy, and any exception becomes a result carrying the
 * exception message.
 */
using LORREVEX.commonservice;
using LORREVEX.Model;
using LORREVEX.Repository;
using LORREVEX.Services;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LORREVEX.Services
{
    public class UserService
    {
        WebApiService ws;
        JsonUtility ju;
        /// <summary>
        /// Made anew by each call, so no flag or message is left over from an earlier one.
        /// </summary>
        private LORREVEX.Model.ResponseModel responseModel = null;

        public UserService()
        {
            responseModel = new Model.ResponseModel();
            ws = new WebApiService();
            ju = new JsonUtility();
        }

        public ResponseModel ValidateUser(string userName, string password)
        {
            responseModel = new Model.ResponseModel();
            try
            {
                var response = ws.Authenticate(userName, password);
                // The same response body is read twice, once as the user and once as the token
                // model, so one reply supplies both.
                SystemUser suserModel = JsonConvert.DeserializeObject<SystemUser>(response.Content, ju.ConfigureJSon());

                AccessTokenModel accessTokenModel = new AccessTokenModel();
                accessTokenModel = JsonConvert.DeserializeObject<AccessTokenModel>(response.Content, ju.ConfigureJSon());
                // Newtonsoft returns null for an empty body, so that case also takes the local
                // check below.
                if (suserModel != null)
                {
                    // A user object with id 0 or less leaves IsSuccess false and sets no message.
                    if (suserModel.UserId > 0)
                    {
                        // The local path below sets id and name but not the token.
                        Information.AccessToken = accessTokenModel.AccessToken;
                        Information.UserId = suserModel.UserId;
                        Information.UserName = suserModel.UserName;
                        // Success is set before the user list is fetched, so if the fetch or the
                        // save throws, the catch keeps IsSuccess true and adds the exception
                        // message.
                        responseModel.IsSuccess = true;

                        var request = new RestRequest();
                        request.Method = RestSharp.Method.GET;
                        request.Resource = "/User/GetAllSystemUser";
                        var result = ws.GetResponse(request);
                        var systemUserResult = JsonConvert.DeserializeObject<List<SystemUser>>(result.Content, ju.ConfigureJSon());
                        // Throwing here, before the delete, keeps a missing list from wiping the
                        // stored users.
                        if (systemUserResult == null) throw new InvalidOperationException("No users were received.");
                        using (var db = new LiteDB.LiteDatabase("LORREVEXHospital.db"))
                        {
                            var users = db.GetCollection<SystemUser>("SystemUser", LiteDB.BsonAutoId.ObjectId);
                            // Delete then bulk insert replaces the whole cache, so users absent
                            // from the server list also disappear locally.
                            users.DeleteAll();
                            users.InsertBulk(systemUserResult);
                        }
                    }
                }
                else //  if response is null then validate user from Lite DB
                {
                    var userInDb = new SystemUser();

                    using (var db = new LiteDB.LiteDatabase("LORREVEXHospital.db"))
                    {
                        var users = db.GetCollection<SystemUser>("SystemUser", LiteDB.BsonAutoId.ObjectId);
                        // Null when no stored user has this name, for example before any
                        // successful online login has filled the cache.
                        userInDb = users.FindOne(x => x.UserName == userName);
                        if (userInDb == null)
                        {
                            responseModel.ReturnMessage = "Either user is not register in system or Internet connection is required for first login.Please check your internet connection.";
                        }
                        else
                        {
                            // Checks the typed password against the hash and salt stored from the
                            // server's user list.
                            if (Helper.verifyHashSalt(password, userInDb.Password, userInDb.Salt))
                            {
                                responseModel.IsSuccess = true;
                                Information.UserId = userInDb.UserId;
                                Information.UserName = userInDb.UserName;
                            }
                            else
                            {
                                responseModel.ReturnMessage = "Invalid User Name or Password!.";
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Network, parse and database failures all end here, returning the exception text
                // as the message.
                responseModel.ReturnMessage = ex.Message;
            }
            return responseModel;
        }

       
        
    }

   
}
