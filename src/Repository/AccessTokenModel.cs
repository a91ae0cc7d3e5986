using Newtonsoft.Json;

namespace LORREVEX.Repository
{
    /// <summary>
    /// The access token of a token reply, read from the same body as the signed-in user.
    /// </summary>
    public class AccessTokenModel
    {
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }
    }
}
