/*
 * Carries one user account for sync and is serialized with Newtonsoft.Json. Properties marked with
 * JsonProperty use camel-case keys, and Id is written as userId. RemoteId, StoreId, EntryPoint,
 * Date, ModifiedStatus and ModifiedDate have no attribute, so they keep their C# names. Id and
 * RoleId are decimals, not ints.
 */
using System;

namespace LORREVEX
{
    public class SyncUser
    {
        // search criteria
        [Newtonsoft.Json.JsonProperty(PropertyName = "userId")]
        public decimal Id { get; set; }
        public string RemoteId { get; set; }
        public int StoreId { get; set; }
        public string EntryPoint { get; set; }

        // properties
        [Newtonsoft.Json.JsonProperty(PropertyName = "userName")]
        public string UserName { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "password")]
        public string Password { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "firstName")]
        public string FirstName { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "lastName")]
        public string LastName { get; set; }
        /// <summary>
        /// An int that travels under the key admin.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "admin")]
        public int Admin { get; set; }
        public DateTime Date { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "roleId")]
        public decimal RoleId { get; set; }

        //...sync properties
        public int ModifiedStatus { get; set; }
        public DateTime? ModifiedDate { get; set; }
        /// <summary>
        /// A string that travels under the key active.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "active")]
        public string Active { get; set; }
    }
}
