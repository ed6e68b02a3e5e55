/*
 * Models a character file whose material library has its own type, SakuraMaterialLibrary, where
 * the other roots use BjElsatiaMaterialLibrary. Newtonsoft.Json fills the tree from the root down.
 * Library entries carry a full set of channels plus Extra2 records. The scene's CunningMaterial
 * entries carry a geometry reference, groups, diffuse and transparency, along with optional
 * overrides and CunningExtra records. FromJson, in a separate partial declaration, is the single
 * entry point.
 */
namespace QuickType
{
    using System;

    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    public partial class Sakura
    {
        [JsonProperty("file_version")]
        public FileVersion FileVersion { get; set; }

        [JsonProperty("asset_info")]
        public AssetInfo AssetInfo { get; set; }

        [JsonProperty("image_library")]
        public ImageLibrary[] ImageLibrary { get; set; }

        /// <summary>
        /// This root uses SakuraMaterialLibrary, while MilaForGenesis2 and TestKeshi use
        /// BjElsatiaMaterialLibrary, so an edit to either library class affects only the roots that
        /// reference it.
        /// </summary>
        [JsonProperty("material_library")]
        public SakuraMaterialLibrary[] MaterialLibrary { get; set; }

        [JsonProperty("scene")]
        public SakuraScene Scene { get; set; }
    }

    public partial class SakuraMaterialLibrary
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// No member of this class sets NullValueHandling or Required. Every key therefore follows
        /// Converter.Settings, and a missing key simply leaves its property null.
        /// </summary>
        [JsonProperty("type")]
        public TypeElement Type { get; set; }

        [JsonProperty("diffuse")]
        public DiffuseClass Diffuse { get; set; }

        /// <summary>
        /// Strengths, glossiness and transparency share PurpleAmbientStrength. Diffuse, specular,
        /// ambient, reflection and refraction share DiffuseClass. Bounds, offsets and scales share
        /// PurpleBumpMax. A change to one of these types therefore changes every channel that uses
        /// it.
        /// </summary>
        [JsonProperty("diffuse_strength")]
        public PurpleAmbientStrength DiffuseStrength { get; set; }

        [JsonProperty("specular")]
        public DiffuseClass Specular { get; set; }

        [JsonProperty("specular_strength")]
        public PurpleAmbientStrength SpecularStrength { get; set; }

        [JsonProperty("glossiness")]
        public PurpleAmbientStrength Glossiness { get; set; }

        [JsonProperty("ambient")]
        public DiffuseClass Ambient { get; set; }

        [JsonProperty("ambient_strength")]
        public PurpleAmbientStrength AmbientStrength { get; set; }

        [JsonProperty("reflection")]
        public DiffuseClass Reflection { get; set; }

        [JsonProperty("reflection_strength")]
        public PurpleAmbientStrength ReflectionStrength { get; set; }

        [JsonProperty("refraction")]
        public DiffuseClass Refraction { get; set; }

        [JsonProperty("refraction_strength")]
        public PurpleAmbientStrength RefractionStrength { get; set; }

        [JsonProperty("ior")]
        public PurpleIor Ior { get; set; }

        /// <summary>
        /// Bump and displacement each come as a PurpleBump value, with separate min and max members
        /// of PurpleBumpMax, the same type used for the UV offsets and scales below.
        /// </summary>
        [JsonProperty("bump")]
        public PurpleBump Bump { get; set; }

        [JsonProperty("bump_min")]
        public PurpleBumpMax BumpMin { get; set; }

        [JsonProperty("bump_max")]
        public PurpleBumpMax BumpMax { get; set; }

        [JsonProperty("displacement")]
        public PurpleBump Displacement { get; set; }

        [JsonProperty("displacement_min")]
        public PurpleBumpMax DisplacementMin { get; set; }

        [JsonProperty("displacement_max")]
        public PurpleBumpMax DisplacementMax { get; set; }

        [JsonProperty("transparency")]
        public PurpleAmbientStrength Transparency { get; set; }

        [JsonProperty("normal")]
        public MaterialLibraryNormal Normal { get; set; }

        [JsonProperty("u_offset")]
        public PurpleBumpMax UOffset { get; set; }

        [JsonProperty("u_scale")]
        public PurpleBumpMax UScale { get; set; }

        [JsonProperty("v_offset")]
        public PurpleBumpMax VOffset { get; set; }

        [JsonProperty("v_scale")]
        public PurpleBumpMax VScale { get; set; }

        [JsonProperty("extra")]
        public Extra2[] Extra { get; set; }
    }

    public partial class Extra2
    {
        /// <summary>
        /// Extra2 sets no null handling, unlike CunningExtra, whose channels are skipped when null.
        /// Both use PurpleType for the type tag, as Extra1 does.
        /// </summary>
        [JsonProperty("type")]
        public PurpleType Type { get; set; }

        [JsonProperty("channels")]
        public IndigoChannel[] Channels { get; set; }
    }

    public partial class SakuraScene
    {
        [JsonProperty("nodes")]
        public PurpleNode[] Nodes { get; set; }

        [JsonProperty("modifiers")]
        public FluffyModifier[] Modifiers { get; set; }

        [JsonProperty("materials")]
        public CunningMaterial[] Materials { get; set; }
    }

    public partial class CunningMaterial
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }

        /// <summary>
        /// The geometry reference is read into ParentEnum, as in AmbitiousMaterial, rather than
        /// kept as text the way IndecentMaterial keeps it.
        /// </summary>
        [JsonProperty("geometry")]
        public ParentEnum Geometry { get; set; }

        [JsonProperty("groups")]
        public string[] Groups { get; set; }

        [JsonProperty("diffuse")]
        public FluffyDiffuse Diffuse { get; set; }

        /// <summary>
        /// Transparency here is PurpleTransparency. That differs from the PurpleAmbientStrength
        /// used in the library and the DisplacementClass used by AmbitiousMaterial, so values can't
        /// be copied between them directly.
        /// </summary>
        [JsonProperty("transparency")]
        public PurpleTransparency Transparency { get; set; }

        [JsonProperty("uv_set")]
        public string UvSet { get; set; }

        /// <summary>
        /// From Extra onward every member uses NullValueHandling.Ignore. A null in the file is
        /// skipped, the property stays null, and it is left out when the object is written back.
        /// </summary>
        [JsonProperty("extra", NullValueHandling = NullValueHandling.Ignore)]
        public CunningExtra[] Extra { get; set; }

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

        /// <summary>
        /// Bump and Displacement are both DisplacementClass here, while AmbitiousMaterial types
        /// Displacement as BumpClass. Code that moves values between the two material classes must
        /// convert that member.
        /// </summary>
        [JsonProperty("bump", NullValueHandling = NullValueHandling.Ignore)]
        public DisplacementClass Bump { get; set; }

        [JsonProperty("bump_min", NullValueHandling = NullValueHandling.Ignore)]
        public IorClass BumpMin { get; set; }

        [JsonProperty("bump_max", NullValueHandling = NullValueHandling.Ignore)]
        public IorClass BumpMax { get; set; }

        [JsonProperty("displacement", NullValueHandling = NullValueHandling.Ignore)]
        public DisplacementClass Displacement { get; set; }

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

    public partial class Sakura
    {
        /// <summary>
        /// This separate partial declaration merges with the properties above. It passes the text
        /// and Converter.Settings to JsonConvert and returns the built Sakura, or throws on
        /// malformed JSON.
        /// </summary>
        public static Sakura FromJson(string json) => JsonConvert.DeserializeObject<Sakura>(json, Converter.Settings);
    }

    public partial class CunningExtra
    {
        [JsonProperty("type")]
        public PurpleType Type { get; set; }

        /// <summary>
        /// Channels is optional, so a CunningExtra that has only a type leaves it null. Check for
        /// null before iterating.
        /// </summary>
        [JsonProperty("channels", NullValueHandling = NullValueHandling.Ignore)]
        public Channel14[] Channels { get; set; }
    }
}
