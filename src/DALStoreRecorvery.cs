/*
 * Checks a user name and password with the store service and returns the reply as a RecorveryData,
 * or null on any failure.
 */
using System;

namespace LORREVEX
{
    public class DALStoreRecorvery
    {
        public RecorveryData Authenticate(string userName, string password)
        {
            RecorveryData obj = null;
            try
            {
                DALRemote operationRemote = new DALRemote();

                string url = "Sync/GetLoginForRecovery";
                // Escaping keeps & and = inside values from splitting fields: "a b&c" goes as
                // "a%20b%26c", and null goes as an empty value.
                string sentJson = "Username=" + Uri.EscapeDataString(userName ?? "") + "&Password=" + Uri.EscapeDataString(password ?? "");
                string receivedJson = operationRemote.PostData(sentJson, url);

                obj = Newtonsoft.Json.JsonConvert.DeserializeObject<RecorveryData>(receivedJson); 
            }
            catch (Exception)
            {

            }
            return obj;
        }

    }
}
