/*
 * Thin wrappers over Json.NET with default settings. REST.Get and BaseResponse.ToJson reach
 * Json.NET through them.
 */
using Newtonsoft.Json;

namespace Utilities
{
    public static class JSonConverter
    {
        public static T ConvertJSonToObject<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }

        public static string ConvertObjectToJSon(object value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }
}
