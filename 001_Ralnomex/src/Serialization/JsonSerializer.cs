/*
 * Serializes objects to JSON with Newtonsoft.Json using camel-case property names, and exposes a
 * replaceable static ISerializer through Serializer.Current.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Ralnomex.Serialization
{
    public class NewtonSerializer : ISerializer
    {
        /// <summary>
        /// A property named FooBar is written as "fooBar".
        /// </summary>
        private JsonSerializerSettings _defaultSerializerSettings = new JsonSerializerSettings
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver()
        };
        
        public string Serialize(object value)
        {
            return JsonConvert.SerializeObject(value, _defaultSerializerSettings);
        }
    }

    public class Serializer
    {
        public static ISerializer Current = new NewtonSerializer();
    }
}
