using Newtonsoft.Json;

namespace DazFileParser
{
    /// <summary>
    /// A material of the scene; Extra is usually present, Diffuse may be absent.
    /// </summary>
    public class MaterialInstance
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("uv_set", NullValueHandling = NullValueHandling.Ignore)]
        public string UvSet { get; set; }

        [JsonProperty("diffuse", NullValueHandling = NullValueHandling.Ignore)]
        public MaterialChannel Diffuse { get; set; }

        [JsonProperty("extra", NullValueHandling = NullValueHandling.Ignore)]
        public MaterialExtra[] Extra { get; set; }
    }

    public class MaterialExtra
    {
        [JsonProperty("channels", NullValueHandling = NullValueHandling.Ignore)]
        public MaterialChannel[] Channels { get; set; }
    }

    /// <summary>
    /// Every material channel sits wrapped as {"channel": {...}}; Id and ImageFile read through to
    /// the wrapped channel.
    /// </summary>
    public class MaterialChannel
    {
        [JsonProperty("channel")]
        public Channel Channel { get; set; }

        [JsonIgnore]
        public string Id => Channel?.Id;

        [JsonIgnore]
        public string ImageFile => Channel?.ImageFile;
    }

    public class Channel
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("image_file", NullValueHandling = NullValueHandling.Ignore)]
        public string ImageFile { get; set; }
    }

    /// <summary>
    /// A float channel: a scene modifier carries current_value, a library modifier value, min and
    /// max.
    /// </summary>
    public class ChannelFloat
    {
        [JsonProperty("label", NullValueHandling = NullValueHandling.Ignore)]
        public string Label { get; set; }

        [JsonProperty("value", NullValueHandling = NullValueHandling.Ignore)]
        public float Value { get; set; }

        [JsonProperty("current_value", NullValueHandling = NullValueHandling.Ignore)]
        public float CurrentValue { get; set; }

        [JsonProperty("min", NullValueHandling = NullValueHandling.Ignore)]
        public float Min { get; set; }

        [JsonProperty("max", NullValueHandling = NullValueHandling.Ignore)]
        public float Max { get; set; }
    }
}
