/*
 * Models a Genesis 2 character file for Newtonsoft.Json. The root holds file and asset metadata,
 * image and material libraries, and a scene. The scene lists nodes, modifiers and
 * AmbitiousMaterial entries, and those materials carry Extra1 records. The root is split into two
 * partial declarations, and the second adds FromJson, which parses the whole tree in one call
 * using Converter.Settings.
 */
namespace QuickType
{
    using System;

    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    public partial class MilaForGenesis2
    {
        [JsonProperty("file_version")]
        public FileVersion FileVersion { get; set; }

        [JsonProperty("asset_info")]
        public AssetInfo AssetInfo { get; set; }

        [JsonProperty("image_library")]
        public ImageLibrary[] ImageLibrary { get; set; }

        /// <summary>
        /// BjElsatiaMaterialLibrary is the same library type the Hermione roots use, so a change to
        /// it also changes how those files parse.
        /// </summary>
        [JsonProperty("material_library")]
        public BjElsatiaMaterialLibrary[] MaterialLibrary { get; set; }

        [JsonProperty("scene")]
        public MilaForGenesis2_Scene Scene { get; set; }
    }

    public partial class MilaForGenesis2_Scene
    {
        [JsonProperty("nodes")]
        public PurpleNode[] Nodes { get; set; }

        [JsonProperty("modifiers")]
        public FluffyModifier[] Modifiers { get; set; }

        [JsonProperty("materials")]
        public AmbitiousMaterial[] Materials { get; set; }
    }

    public partial class AmbitiousMaterial
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }

        /// <summary>
        /// Unlike IndecentMaterial, which keeps geometry as a plain string, this class reads it
        /// into ParentEnum, the same type CunningMaterial uses.
        /// </summary>
        [JsonProperty("geometry")]
        public ParentEnum Geometry { get; set; }

        [JsonProperty("groups")]
        public string[] Groups { get; set; }

        /// <summary>
        /// The members from here through Extra set no NullValueHandling, so they follow whatever
        /// Converter.Settings chooses. The members after Extra set Ignore explicitly, so a null in
        /// any of them is skipped on reading and left out on writing, whatever the settings say.
        /// </summary>
        [JsonProperty("diffuse")]
        public PurpleDiffuse Diffuse { get; set; }

        [JsonProperty("transparency")]
        public DisplacementClass Transparency { get; set; }

        [JsonProperty("uv_set")]
        public string UvSet { get; set; }

        [JsonProperty("extra")]
        public Extra1[] Extra { get; set; }

        /// <summary>
        /// The optional channels use BumpClass, MaterialAmbient, IorClass, DisplacementClass and
        /// MaterialNormal. Bump is a DisplacementClass but Displacement is a BumpClass, so values
        /// can't be copied between those two members directly.
        /// </summary>
        [JsonProperty("diffuse_strength", NullValueHandling = NullValueHandling.Ignore)]
        public BumpClass DiffuseStrength { get; set; }

        [JsonProperty("specular", NullValueHandling = NullValueHandling.Ignore)]
        public MaterialAmbient Specular { get; set; }

        [JsonProperty("specular_strength", NullValueHandling = NullValueHandling.Ignore)]
        public BumpClass SpecularStrength { get; set; }

        [JsonProperty("glossiness", NullValueHandling = NullValueHandling.Ignore)]
        public BumpClass Glossiness { get; set; }

        [JsonProperty("ambient", NullValueHandling = NullValueHandling.Ignore)]
        public MaterialAmbient Ambient { get; set; }

        [JsonProperty("ambient_strength", NullValueHandling = NullValueHandling.Ignore)]
        public BumpClass AmbientStrength { get; set; }

        [JsonProperty("reflection", NullValueHandling = NullValueHandling.Ignore)]
        public MaterialAmbient Reflection { get; set; }

        [JsonProperty("reflection_strength", NullValueHandling = NullValueHandling.Ignore)]
        public BumpClass ReflectionStrength { get; set; }

        [JsonProperty("refraction", NullValueHandling = NullValueHandling.Ignore)]
        public MaterialAmbient Refraction { get; set; }

        [JsonProperty("refraction_strength", NullValueHandling = NullValueHandling.Ignore)]
        public BumpClass RefractionStrength { get; set; }

        [JsonProperty("ior", NullValueHandling = NullValueHandling.Ignore)]
        public IorClass Ior { get; set; }

        [JsonProperty("bump", NullValueHandling = NullValueHandling.Ignore)]
        public DisplacementClass Bump { get; set; }

        [JsonProperty("bump_min", NullValueHandling = NullValueHandling.Ignore)]
        public IorClass BumpMin { get; set; }

        [JsonProperty("bump_max", NullValueHandling = NullValueHandling.Ignore)]
        public IorClass BumpMax { get; set; }

        [JsonProperty("displacement", NullValueHandling = NullValueHandling.Ignore)]
        public BumpClass Displacement { get; set; }

        [JsonProperty("displacement_min", NullValueHandling = NullValueHandling.Ignore)]
        public IorClass DisplacementMin { get; set; }

        [JsonProperty("displacement_max", NullValueHandling = NullValueHandling.Ignore)]
        public IorClass DisplacementMax { get; set; }

        [JsonProperty("normal", NullValueHandling = NullValueHandling.Ignore)]
        public MaterialNormal Normal { get; set; }

        [JsonProperty("u_offset", NullValueHandling = NullValueHandling.Ignore)]
        public IorClass UOffset { get; set; }

        [JsonProperty("u_scale", NullValueHandling = NullValueHandling.Ignore)]
        public IorClass UScale { get; set; }

        [JsonProperty("v_offset", NullValueHandling = NullValueHandling.Ignore)]
        public IorClass VOffset { get; set; }

        [JsonProperty("v_scale", NullValueHandling = NullValueHandling.Ignore)]
        public IorClass VScale { get; set; }
    }

    public partial class Extra1
    {
        [JsonProperty("type")]
        public PurpleType Type { get; set; }

        /// <summary>
        /// PLORDAZS is read through ParseStringConverter into a nullable long, instead of through
        /// Newtonsoft's default number handling. A missing key or a null leaves it null.
        /// </summary>
        [JsonProperty("PLORDAZS", NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(ParseStringConverter))]
        public long? Plordazs { get; set; }

        /// <summary>
        /// ExtraName is a value type, so the nullable wrapper lets an absent name read as null
        /// rather than as the type's default value.
        /// </summary>
        [JsonProperty("name", NullValueHandling = NullValueHandling.Ignore)]
        public ExtraName? Name { get; set; }

        [JsonProperty("settings", NullValueHandling = NullValueHandling.Ignore)]
        public FluffySettings Settings { get; set; }

        [JsonProperty("channels", NullValueHandling = NullValueHandling.Ignore)]
        public BraggadociousChannel[] Channels { get; set; }
    }

    public partial class MilaForGenesis2
    {
        /// <summary>
        /// This separate partial declaration merges with the properties above at compile time.
        /// FromJson returns the root built from the text, and malformed JSON makes Newtonsoft throw
        /// instead of returning a partial object.
        /// </summary>
        public static MilaForGenesis2 FromJson(string json) => JsonConvert.DeserializeObject<MilaForGenesis2>(json, Converter.Settings);
    }
}
