using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Reflection;

namespace ELLEVIO.Shared.Services
{
    /// <summary>
    /// Serializes every property, also those marked [JsonIgnore], so a whole record can be
    /// exported to a file and read back.
    /// </summary>
    public class JsonIgnoreAttributeIgnorerContractResolver : DefaultContractResolver
    {
        protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
        {
            var propriedade = base.CreateProperty(member, memberSerialization);
            propriedade.Ignored = false;
            return propriedade;
        }
    }
}
