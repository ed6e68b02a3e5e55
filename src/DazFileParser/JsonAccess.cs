using System;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DazFileParser
{
    public static class JsonAccess
    {
        private static readonly JsonSerializer serializer = JsonSerializer.Create(new JsonSerializerSettings
        {
            Converters = { new TimeValueConverter() }
        });

        /// <summary>
        /// Reads the whole stream as JSON into T and disposes the stream.
        /// </summary>
        public static T ReadFromJSONStream<T>(MemoryStream stream)
        {
            using (StreamReader reader = new StreamReader(stream))
            using (JsonTextReader jsonReader = new JsonTextReader(reader))
            {
                return serializer.Deserialize<T>(jsonReader);
            }
        }

        /// <summary>
        /// An animation key is the array [time, value]; a plain value is unwrapped, an array value
        /// stays a JToken.
        /// </summary>
        private class TimeValueConverter : JsonConverter
        {
            public override bool CanConvert(Type t) => t == typeof(TimeValue);

            public override bool CanWrite => false;

            public override object ReadJson(JsonReader reader, Type t, object existingValue, JsonSerializer serializer)
            {
                JArray key = JArray.Load(reader);
                JToken value = key.Count > 1 ? key[1] : null;
                return new TimeValue(key[0].Value<float>(), value is JValue plain ? plain.Value : value);
            }

            public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
            {
                throw new NotSupportedException();
            }
        }
    }
}
