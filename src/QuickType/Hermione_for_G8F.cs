/*
 * Maps the JSON of two character asset files onto C# objects with Newtonsoft.Json. Each root's
 * FromJson passes the text to JsonConvert with the shared QuickType.Converter.Settings, which
 * builds the root, then its scene, and then the scene's nodes, modifiers and materials in their
 * own classes. Both roots use the same scene class, so a change to HermioneForG8FScene or to any
 * class under it changes how both kinds of file parse.
 */
namespace QuickType
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    public partial class HermioneForG8FScene
    {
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
        /// NullValueHandling.Ignore skips a JSON null here, so the property keeps its default of
        /// null. A node reads the same whether the key is absent or null, and callers must check
        /// for null rather than expect an empty array.
        /// </summary>
        [JsonProperty("geometries", NullValueHandling = NullValueHandling.Ignore)]
        public PurpleGeometry[] Geometries { get; set; }

        [JsonProperty("preview")]
        public Preview Preview { get; set; }

        [JsonProperty("extra")]
        public MischievousExtra[] Extra { get; set; }

        /// <summary>
        /// Parent is optional. A null or missing value leaves it null, and when the object is
        /// written back a null Parent is left out instead of written as null.
        /// </summary>
        [JsonProperty("parent", NullValueHandling = NullValueHandling.Ignore)]
        public string Parent { get; set; }
    }

    /// <summary>
    /// Root of a Genesis 8 character; same top-level layout as the other roots.
    /// </summary>
    public partial class HermioneForG8F
    {
        [JsonProperty("file_version")]
        public FileVersion FileVersion { get; set; }

        [JsonProperty("asset_info")]
        public AssetInfo AssetInfo { get; set; }

        [JsonProperty("image_library")]
        public ImageLibrary[] ImageLibrary { get; set; }

        [JsonProperty("material_library")]
        public BjElsatiaMaterialLibrary[] MaterialLibrary { get; set; }

        [JsonProperty("scene")]
        public HermioneForG8FScene Scene { get; set; }

        /// <summary>
        /// Parsing goes through QuickType.Converter.Settings rather than Newtonsoft's defaults, so
        /// whatever that shared settings object configures applies to every nested type parsed
        /// under this root.
        /// </summary>
        public static HermioneForG8F FromJson(string json) => JsonConvert.DeserializeObject<HermioneForG8F>(json, QuickType.Converter.Settings);
    }

    /// <summary>
    /// Same layout as HermioneForG8F, with the character's modifier library.
    /// </summary>
    public partial class EmmaWatsonHermioneForG8F3Duk
    {
        [JsonProperty("file_version")]
        public FileVersion FileVersion { get; set; }

        [JsonProperty("asset_info")]
        public AssetInfo AssetInfo { get; set; }

        [JsonProperty("image_library")]
        public ImageLibrary[] ImageLibrary { get; set; }

        [JsonProperty("material_library")]
        public BjElsatiaMaterialLibrary[] MaterialLibrary { get; set; }

        [JsonProperty("scene")]
        public HermioneForG8FScene Scene { get; set; }

        /// <summary>
        /// A file without this key, or with a null value, leaves ModifierLibrary null. Code that
        /// handles both roots alike must check it before use.
        /// </summary>
        [JsonProperty("modifier_library", NullValueHandling = NullValueHandling.Ignore)]
        public ModifierLibrary[] ModifierLibrary { get; set; }

        public static EmmaWatsonHermioneForG8F3Duk FromJson(string json) => JsonConvert.DeserializeObject<EmmaWatsonHermioneForG8F3Duk>(json, QuickType.Converter.Settings);
    }

    /// <summary>
    /// A scene material of a Genesis 8 figure; its geometry is kept as text.
    /// </summary>
    public partial class IndecentMaterial
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonProperty("geometry")]
        public string Geometry { get; set; }

        [JsonProperty("groups")]
        public string[] Groups { get; set; }

        [JsonProperty("diffuse", NullValueHandling = NullValueHandling.Ignore)]
        public FluffyDiffuse Diffuse { get; set; }

        [JsonProperty("uv_set", NullValueHandling = NullValueHandling.Ignore)]
        public string UvSet { get; set; }

        [JsonProperty("extra", NullValueHandling = NullValueHandling.Ignore)]
        public IndecentExtra[] Extra { get; set; }
    }

    public partial class MischievousExtra
    {
        [JsonProperty("type")]
        public FluffyType Type { get; set; }

        /// <summary>
        /// Version is a nullable long, so a missing or null version reads as null instead of 0.
        /// </summary>
        [JsonProperty("version", NullValueHandling = NullValueHandling.Ignore)]
        public long? Version { get; set; }

        [JsonProperty("channels", NullValueHandling = NullValueHandling.Ignore)]
        public Channel5[] Channels { get; set; }
    }
}
