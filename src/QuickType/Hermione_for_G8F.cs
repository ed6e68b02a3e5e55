namespace QuickType
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    public partial class HermioneForG8FScene
    {
        /// <summary>
        /// Scene section for this figure; each array is null if its key is missing from the file.
        /// </summary>
        [JsonProperty("nodes")]
        public IndigoNode[] Nodes { get; set; }

        [JsonProperty("modifiers")]
        public FluffyModifier[] Modifiers { get; set; }

        [JsonProperty("materials")]
        public IndecentMaterial[] Materials { get; set; }
    }

    public partial class IndigoNode
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("label")]
        public string Label { get; set; }

        /// <summary>
        /// Geometries is present only on nodes that carry a mesh, so it is often null.
        /// </summary>
        [JsonProperty("geometries", NullValueHandling = NullValueHandling.Ignore)]
        public PurpleGeometry[] Geometries { get; set; }

        [JsonProperty("preview")]
        public Preview Preview { get; set; }

        [JsonProperty("extra")]
        public MischievousExtra[] Extra { get; set; }

        /// <summary>
        /// Parent is left null on a root node; otherwise it refers to another node.
        /// </summary>
        [JsonProperty("parent", NullValueHandling = NullValueHandling.Ignore)]
        public string Parent { get; set; }
    }
}
