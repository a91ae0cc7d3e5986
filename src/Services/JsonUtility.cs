/*
 * Builds Json.NET serializer settings that keep shared object references and serialize types by
 * their members, not through ISerializable or the [Serializable] attribute.
 */
using Newtonsoft.Json;

namespace LORREVEX.Services
{
    public class JsonUtility
    {
        public JsonSerializerSettings ConfigureJSon()
        {
            var jsonSerializerSettings = new JsonSerializerSettings();

            // An object met twice is written once with $id and later as a $ref, so cyclic graphs
            // do not recurse endlessly.
            jsonSerializerSettings.PreserveReferencesHandling = PreserveReferencesHandling.Objects;

            jsonSerializerSettings.ContractResolver = new Newtonsoft.Json.Serialization.DefaultContractResolver()
            {
                IgnoreSerializableInterface = true,
                IgnoreSerializableAttribute = true,
            };

            return jsonSerializerSettings;
        }
    }
}
