/*
 * Wraps an API reply in a status, optional paging details and an untyped result. Newtonsoft
 * type-name handling writes a $type entry on nested objects, so Result can be read back as its
 * runtime type.
 */
using Newtonsoft.Json;

namespace Garmerio.API.Models.Response
{
    [JsonObject(ItemTypeNameHandling=TypeNameHandling.All)]
    public class APIResponse
    {
        #region Properties

        [JsonProperty(ItemTypeNameHandling = TypeNameHandling.Objects)]
        public Status Status { get; set; }
        
        [JsonProperty(ItemTypeNameHandling = TypeNameHandling.Objects)]
        public Paging Paging { get; set; }
        
        [JsonProperty(ItemTypeNameHandling = TypeNameHandling.Objects)]
        public object Result { get; set; }

        #endregion
    }
}
