/*
 * Defines the scene section of the parsed JSON: presentation, nodes, UV sets, modifiers,
 * materials, animations and an extra channel, with the modifier, animation key and UV set records
 * they hold. The character converter reads Modifiers and Materials, and the skin preset converter
 * reads Animations, matching entries by id, parent and url strings.
 */
using Newtonsoft.Json;

namespace DazFileParser
{
    public class Scene
    {
        [JsonProperty("presentation", NullValueHandling = NullValueHandling.Ignore)]
        public string Presentation { get; set; }

        [JsonProperty("nodes", NullValueHandling = NullValueHandling.Ignore)]
        public Node[] Nodes { get; set; }

        [JsonProperty("uvs", NullValueHandling = NullValueHandling.Ignore)]
        public UvSet[] Uvs { get; set; }

        [JsonProperty("modifiers", NullValueHandling = NullValueHandling.Ignore)]
        public SceneModifiers[] Modifiers { get; set; }

        [JsonProperty("materials", NullValueHandling = NullValueHandling.Ignore)]
        public MaterialInstance[] Materials { get; set; }

        [JsonProperty("animations", NullValueHandling = NullValueHandling.Ignore)]
        public ChannelAnimation[] Animations { get; set; }

        [JsonProperty("extra", NullValueHandling = NullValueHandling.Ignore)]
        public Channel extra { get; set; }
    }

    public class SceneModifiers
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("parent")]
        public string Parent { get; set; }
        
        [JsonProperty("url")]
        public string Url { get; set; }

        /// <summary>
        /// Modifiers without a channel leave this null; the character converter skips those and
        /// reads CurrentValue from the rest as the morph value.
        /// </summary>
        [JsonProperty("channel", NullValueHandling = NullValueHandling.Ignore)]
        public ChannelFloat channel { get; set; }
    }

    public class ChannelAnimation
    {
        [JsonProperty("url")]
        public string Url { get; set; }
        /// <summary>
        /// The texture converter reads only Keys[0] and turns its Value into a string.
        /// </summary>
        [JsonProperty("keys")]
        public TimeValue[] Keys { get; set; }
    }

    public class TimeValue
    {
        /// <summary>
        /// Time is a public field, not a property; Json.NET still maps public fields by default.
        /// </summary>
        public float Time;
        public object Value { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public TimeValue extra { get; set; }

        /// <summary>
        /// Json.NET can build TimeValue through this constructor, matching parameters to JSON
        /// members by name; Value is object, so its runtime type follows whatever the JSON holds.
        /// </summary>
        public TimeValue(float Time, object Value, TimeValue extra = null)
        {
            this.Time = Time;
            this.Value = Value;
            this.extra = extra;
        }
    }

    public class UvSet
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonProperty("parent")]
        public string Parent { get; set; }
    }
}
