/*
 * Turns JSON documents into plain C# object graphs through Newtonsoft.Json. Five root classes each
 * have a static FromJson that deserializes a whole string with the shared
 * QuickType.Converter.Settings. The remaining classes are nested shapes for channels, materials,
 * nodes, geometries, modifiers and morphs. JsonProperty ties each property to a fixed JSON key, so
 * a C# name can be renamed freely but the key string cannot. Members only get and set values, with
 * no shared state or call order, and optional keys use NullValueHandling.Ignore with nullable or
 * reference types.
 */
namespace QuickType
{
    using Newtonsoft.Json;

    public partial class FluffyBump
    {
        /// <summary>
        /// Wraps one Channel10 with a BumpGroup. FluffyBumpMax has the same two keys but uses
        /// Channel11, so adding a key to one channel shape does not reach the other.
        /// </summary>
        [JsonProperty("channel")]
        public Channel10 Channel { get; set; }

        [JsonProperty("group")]
        public BumpGroup Group { get; set; }
    }

    public partial class Channel10
    {
        /// <summary>
        /// None of Channel10's keys uses NullValueHandling.Ignore, so serialization writes every
        /// property. An absent key leaves a value-type property at its default, for example Value
        /// at 0 or Clamped at false.
        /// </summary>
        [JsonProperty("id")]
        public GeneralScaleId Id { get; set; }

        [JsonProperty("type")]
        public GeneralScaleType Type { get; set; }

        [JsonProperty("name")]
        public NameEnum Name { get; set; }

        [JsonProperty("label")]
        public NameEnum Label { get; set; }

        /// <summary>
        /// Value and StepSize are double while Min and Max are long. For example, min 0, max 1 and
        /// step_size 0.01 allow a value of 0.35 to be kept as a fraction, while the bounds stay
        /// whole numbers.
        /// </summary>
        [JsonProperty("value")]
        public double Value { get; set; }

        [JsonProperty("min")]
        public long Min { get; set; }

        [JsonProperty("max")]
        public long Max { get; set; }

        /// <summary>
        /// Clamped and DisplayAsPercent are only read and stored. Nothing in this class limits
        /// Value to Min..Max or scales it to a percent, so code that uses the channel has to apply
        /// these flags itself.
        /// </summary>
        [JsonProperty("clamped")]
        public bool Clamped { get; set; }

        [JsonProperty("display_as_percent")]
        public bool DisplayAsPercent { get; set; }

        [JsonProperty("step_size")]
        public double StepSize { get; set; }

        /// <summary>
        /// A long with no nullable form, so a document without this key reads as gamma 0 rather
        /// than as "not given".
        /// </summary>
        [JsonProperty("default_image_gamma")]
        public long DefaultImageGamma { get; set; }

        [JsonProperty("mappable")]
        public bool Mappable { get; set; }

        [JsonProperty("invalid_without_map")]
        public bool InvalidWithoutMap { get; set; }
    }

    public partial class FluffyBumpMax
    {
        /// <summary>
        /// Uses Channel11, which has no properties for clamped, display_as_percent,
        /// default_image_gamma or the map flags, so those keys have nowhere to land in this shape.
        /// </summary>
        [JsonProperty("channel")]
        public Channel11 Channel { get; set; }

        [JsonProperty("group")]
        public BumpGroup Group { get; set; }
    }

    public partial class Channel11
    {
        [JsonProperty("id")]
        public GeneralScaleId Id { get; set; }

        [JsonProperty("type")]
        public GeneralScaleType Type { get; set; }

        [JsonProperty("name")]
        public NameEnum Name { get; set; }

        [JsonProperty("label")]
        public NameEnum Label { get; set; }

        /// <summary>
        /// Double here, so values such as 0.5 parse; keep the two types distinct rather than
        /// merging them.
        /// </summary>
        [JsonProperty("value")]
        public double Value { get; set; }

        /// <summary>
        /// Whole-number bounds, with absent keys read as 0. Because of that, a channel that omits
        /// both min and max reads as the range 0..0.
        /// </summary>
        [JsonProperty("min")]
        public long Min { get; set; }

        [JsonProperty("max")]
        public long Max { get; set; }

        [JsonProperty("step_size")]
        public double StepSize { get; set; }
    }

    public partial class FluffyIor
    {
        /// <summary>
        /// Pairs its channel with an AmbientGroup instead of the BumpGroup used by the two bump
        /// wrappers.
        /// </summary>
        [JsonProperty("channel")]
        public Channel12 Channel { get; set; }

        [JsonProperty("group")]
        public AmbientGroup Group { get; set; }
    }

    public partial class Channel12
    {
        [JsonProperty("id")]
        public GeneralScaleId Id { get; set; }

        [JsonProperty("type")]
        public GeneralScaleType Type { get; set; }

        [JsonProperty("name")]
        public NameEnum Name { get; set; }

        [JsonProperty("label")]
        public NameEnum Label { get; set; }

        [JsonProperty("value")]
        public double Value { get; set; }

        [JsonProperty("min")]
        public long Min { get; set; }

        [JsonProperty("max")]
        public long Max { get; set; }

        /// <summary>
        /// Channel12 adds clamped to Channel11's keys but still lacks display_as_percent and the
        /// image keys.
        /// </summary>
        [JsonProperty("clamped")]
        public bool Clamped { get; set; }

        [JsonProperty("step_size")]
        public double StepSize { get; set; }
    }

    public partial class DelishAScene
    {
        /// <summary>
        /// Scene shape of the material preset root. It lists materials and animations and has no
        /// nodes or modifiers.
        /// </summary>
        [JsonProperty("materials")]
        public FluffyMaterial[] Materials { get; set; }

        [JsonProperty("animations")]
        public Animation[] Animations { get; set; }
    }

    public partial class Animation
    {
        /// <summary>
        /// Url is a plain string that is stored as read. A missing key leaves it null.
        /// </summary>
        [JsonProperty("url")]
        public string Url { get; set; }

        /// <summary>
        /// A jagged array, so the inner arrays may have different lengths. An empty outer array
        /// gives Length 0, while an absent key leaves Keys null, so callers must check both cases.
        /// </summary>
        [JsonProperty("keys")]
        public Key[][] Keys { get; set; }
    }

    public partial class FluffyMaterial
    {
        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonProperty("groups")]
        public string[] Groups { get; set; }

        /// <summary>
        /// With Ignore, a JSON null or a missing extra key both leave Extra null. Iteration
        /// therefore needs a null check, and a null Extra is left out when writing.
        /// </summary>
        [JsonProperty("extra", NullValueHandling = NullValueHandling.Ignore)]
        public IndigoExtra[] Extra { get; set; }
    }

    public partial class IndigoExtra
    {
        /// <summary>
        /// Only the type key of an extra entry is captured here. Any other keys in that entry have
        /// no property in this shape.
        /// </summary>
        [JsonProperty("type")]
        public PurpleType Type { get; set; }
    }

    public partial class DelishG2
    {
        /// <summary>
        /// A root that shares file_version, asset_info and image_library with the other roots. It
        /// differs in its material library element type and its scene type.
        /// </summary>
        [JsonProperty("file_version")]
        public FileVersion FileVersion { get; set; }

        [JsonProperty("asset_info")]
        public AssetInfo AssetInfo { get; set; }

        [JsonProperty("image_library")]
        public ImageLibrary[] ImageLibrary { get; set; }

        [JsonProperty("material_library")]
        public BjElsatiaMaterialLibrary[] MaterialLibrary { get; set; }

        [JsonProperty("scene")]
        public DelishG2Scene Scene { get; set; }

        /// <summary>
        /// Deserializes the whole string into a DelishG2 graph. It passes the same
        /// Converter.Settings object as every other root, so all roots decode shared nested types
        /// the same way.
        /// </summary>
        public static DelishG2 FromJson(string json) => JsonConvert.DeserializeObject<DelishG2>(json, QuickType.Converter.Settings);
    }

    public partial class DelishG2Scene
    {
        [JsonProperty("nodes")]
        public PurpleNode[] Nodes { get; set; }

        /// <summary>
        /// Uvs uses PurpleModifier, the same element type that DelishScene uses for its modifiers,
        /// so the two arrays have identical entry shapes.
        /// </summary>
        [JsonProperty("uvs")]
        public PurpleModifier[] Uvs { get; set; }

        [JsonProperty("modifiers")]
        public FluffyModifier[] Modifiers { get; set; }

        [JsonProperty("materials")]
        public PurpleMaterial[] Materials { get; set; }
    }

    public partial class FluffyModifier
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }

        /// <summary>
        /// Parent is decoded into ParentEnum here. ModifierLibrary keeps its parent as a free
        /// string, so the same key name maps to different types across classes.
        /// </summary>
        [JsonProperty("parent")]
        public ParentEnum Parent { get; set; }

        /// <summary>
        /// Optional: a missing or null channel leaves Channel null, so code reading Channel.Value
        /// must null-check first.
        /// </summary>
        [JsonProperty("channel", NullValueHandling = NullValueHandling.Ignore)]
        public Channel13 Channel { get; set; }
    }

    public partial class Channel13
    {
        [JsonProperty("id")]
        public GeneralScaleId Id { get; set; }

        [JsonProperty("type")]
        public GeneralScaleType Type { get; set; }

        /// <summary>
        /// Name uses ChannelName, not the NameEnum used by the other channel shapes. Values valid
        /// for one type are not interchangeable with the other.
        /// </summary>
        [JsonProperty("name")]
        public ChannelName Name { get; set; }

        [JsonProperty("value")]
        public double Value { get; set; }

        /// <summary>
        /// Value and CurrentValue are stored side by side with nothing linking them. A file may set
        /// them to different numbers, such as 1 and 0.4, and both are kept.
        /// </summary>
        [JsonProperty("current_value")]
        public double CurrentValue { get; set; }

        /// <summary>
        /// A bool? so that "absent" (null) stays distinct from an explicit false.
        /// </summary>
        [JsonProperty("clamped", NullValueHandling = NullValueHandling.Ignore)]
        public bool? Clamped { get; set; }
    }

    public partial class Delish
    {
        [JsonProperty("file_version")]
        public FileVersion FileVersion { get; set; }

        [JsonProperty("asset_info")]
        public AssetInfo AssetInfo { get; set; }

        [JsonProperty("image_library")]
        public ImageLibrary[] ImageLibrary { get; set; }

        /// <summary>
        /// DelishMaterialLibrary entries carry id, diffuse, transparency and extra. DelishG2 and
        /// TestCharacter instead use BjElsatiaMaterialLibrary for this key.
        /// </summary>
        [JsonProperty("material_library")]
        public DelishMaterialLibrary[] MaterialLibrary { get; set; }

        [JsonProperty("scene")]
        public DelishScene Scene { get; set; }

        /// <summary>
        /// Same deserialization path as the other FromJson methods, producing a Delish root whose
        /// scene uses FluffyNode and TentacledMaterial.
        /// </summary>
        public static Delish FromJson(string json) => JsonConvert.DeserializeObject<Delish>(json, QuickType.Converter.Settings);
    }

    public partial class DelishMaterialLibrary
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("diffuse")]
        public DiffuseClass Diffuse { get; set; }

        [JsonProperty("transparency")]
        public PurpleAmbientStrength Transparency { get; set; }

        [JsonProperty("extra")]
        public PurpleExtra[] Extra { get; set; }
    }

    public partial class DelishScene
    {
        [JsonProperty("nodes")]
        public FluffyNode[] Nodes { get; set; }

        /// <summary>
        /// Modifiers here are PurpleModifier, unlike the FluffyModifier arrays used by
        /// DelishG2Scene and the preset scene.
        /// </summary>
        [JsonProperty("modifiers")]
        public PurpleModifier[] Modifiers { get; set; }

        [JsonProperty("materials")]
        public TentacledMaterial[] Materials { get; set; }
    }

    public partial class TentacledMaterial
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonProperty("geometry")]
        public TentacledGeometry Geometry { get; set; }

        /// <summary>
        /// Groups is a string array stored as read. An empty JSON array gives Length 0, and a
        /// missing key gives null.
        /// </summary>
        [JsonProperty("groups")]
        public string[] Groups { get; set; }

        [JsonProperty("diffuse")]
        public FluffyDiffuse Diffuse { get; set; }

        [JsonProperty("transparency")]
        public PurpleTransparency Transparency { get; set; }

        [JsonProperty("uv_set")]
        public string UvSet { get; set; }

        /// <summary>
        /// Extra has no Ignore setting, so a null Extra is written out as "extra": null when
        /// serializing.
        /// </summary>
        [JsonProperty("extra")]
        public IndecentExtra[] Extra { get; set; }
    }

    public partial class FluffyDiffuse
    {
        [JsonProperty("channel")]
        public MischievousChannel Channel { get; set; }

        /// <summary>
        /// A nullable enum with Ignore, so a diffuse entry without a group keeps Group null instead
        /// of defaulting to the enum's first value.
        /// </summary>
        [JsonProperty("group", NullValueHandling = NullValueHandling.Ignore)]
        public AmbientGroup? Group { get; set; }
    }

    public partial class IndecentExtra
    {
        [JsonProperty("type")]
        public PurpleType Type { get; set; }

        /// <summary>
        /// Optional channels: an extra entry with only a type reads with Channels null.
        /// </summary>
        [JsonProperty("channels", NullValueHandling = NullValueHandling.Ignore)]
        public Channel14[] Channels { get; set; }
    }

    public partial class Channel14
    {
        [JsonProperty("channel")]
        public Channel15 Channel { get; set; }

        /// <summary>
        /// Both keys are optional nullable values, so null means "not present in the file" rather
        /// than false or a default group.
        /// </summary>
        [JsonProperty("group", NullValueHandling = NullValueHandling.Ignore)]
        public NormalGroup? Group { get; set; }

        [JsonProperty("user_property", NullValueHandling = NullValueHandling.Ignore)]
        public bool? UserProperty { get; set; }
    }

    public partial class Channel15
    {
        /// <summary>
        /// Id uses FluffyId, not the GeneralScaleId used by most channel shapes.
        /// </summary>
        [JsonProperty("id")]
        public FluffyId Id { get; set; }

        [JsonProperty("type")]
        public GeneralScaleType Type { get; set; }

        /// <summary>
        /// CurrentValue and Value use two separate nullable types, PurpleValue? and
        /// TentacledValue?. Values cannot be copied between them without conversion.
        /// </summary>
        [JsonProperty("current_value", NullValueHandling = NullValueHandling.Ignore)]
        public PurpleValue? CurrentValue { get; set; }

        [JsonProperty("image_file", NullValueHandling = NullValueHandling.Ignore)]
        public string ImageFile { get; set; }

        [JsonProperty("label", NullValueHandling = NullValueHandling.Ignore)]
        public LabelEnum? Label { get; set; }

        [JsonProperty("value", NullValueHandling = NullValueHandling.Ignore)]
        public TentacledValue? Value { get; set; }

        [JsonProperty("step_size", NullValueHandling = NullValueHandling.Ignore)]
        public double? StepSize { get; set; }

        [JsonProperty("default_image_gamma", NullValueHandling = NullValueHandling.Ignore)]
        public long? DefaultImageGamma { get; set; }

        /// <summary>
        /// Typed as object with no Ignore. A JSON null stays null, a JSON object or array becomes a
        /// Newtonsoft JToken, and the key is always written on serialization.
        /// </summary>
        [JsonProperty("image")]
        public object Image { get; set; }

        [JsonProperty("mappable", NullValueHandling = NullValueHandling.Ignore)]
        public bool? Mappable { get; set; }
    }

    public partial class PurpleTransparency
    {
        [JsonProperty("channel")]
        public Channel16 Channel { get; set; }

        /// <summary>
        /// Same optional AmbientGroup? pattern as FluffyDiffuse.Group.
        /// </summary>
        [JsonProperty("group", NullValueHandling = NullValueHandling.Ignore)]
        public AmbientGroup? Group { get; set; }
    }

    public partial class Channel16
    {
        [JsonProperty("id")]
        public GeneralScaleId Id { get; set; }

        [JsonProperty("type")]
        public GeneralScaleType Type { get; set; }

        [JsonProperty("name")]
        public NameEnum Name { get; set; }

        /// <summary>
        /// Only current_value is captured for this channel, with no value, min or max. A missing
        /// key therefore reads as 0.
        /// </summary>
        [JsonProperty("current_value")]
        public double CurrentValue { get; set; }

        [JsonProperty("image_file", NullValueHandling = NullValueHandling.Ignore)]
        public string ImageFile { get; set; }

        [JsonProperty("default_image_gamma", NullValueHandling = NullValueHandling.Ignore)]
        public long? DefaultImageGamma { get; set; }

        [JsonProperty("image")]
        public object Image { get; set; }
    }

    public partial class FluffyNode
    {
        /// <summary>
        /// Four required string keys followed by optional ones. Parent uses Ignore, so a node
        /// without a parent key keeps Parent null.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("label")]
        public string Label { get; set; }

        /// <summary>
        /// Optional: nodes without geometry keep Geometries null rather than an empty array.
        /// </summary>
        [JsonProperty("geometries", NullValueHandling = NullValueHandling.Ignore)]
        public FluffyGeometry[] Geometries { get; set; }

        [JsonProperty("preview")]
        public Preview Preview { get; set; }

        [JsonProperty("extra")]
        public HilariousExtra[] Extra { get; set; }

        [JsonProperty("parent", NullValueHandling = NullValueHandling.Ignore)]
        public string Parent { get; set; }
    }

    public partial class HilariousExtra
    {
        /// <summary>
        /// One class for several kinds of node extra. Every key except type is optional and
        /// nullable, so any entry may carry any subset of version, channels, pin, mass, stiffness
        /// and hidden.
        /// </summary>
        [JsonProperty("type")]
        public FluffyType Type { get; set; }

        [JsonProperty("version", NullValueHandling = NullValueHandling.Ignore)]
        public long? Version { get; set; }

        [JsonProperty("channels", NullValueHandling = NullValueHandling.Ignore)]
        public Channel5[] Channels { get; set; }

        [JsonProperty("pin", NullValueHandling = NullValueHandling.Ignore)]
        public bool? Pin { get; set; }

        /// <summary>
        /// Mass and Stiffness are long?, so a JSON null or missing key gives null, while
        /// whole-number values are kept as given.
        /// </summary>
        [JsonProperty("mass", NullValueHandling = NullValueHandling.Ignore)]
        public long? Mass { get; set; }

        [JsonProperty("stiffness", NullValueHandling = NullValueHandling.Ignore)]
        public long? Stiffness { get; set; }

        [JsonProperty("hidden", NullValueHandling = NullValueHandling.Ignore)]
        public bool? Hidden { get; set; }
    }

    public partial class FluffyGeometry
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("label")]
        public GeometryLabel Label { get; set; }

        [JsonProperty("type")]
        public GeometryType Type { get; set; }

        /// <summary>
        /// Required long with no nullable form. A geometry without this key reads as level 0.
        /// </summary>
        [JsonProperty("current_subdivision_level")]
        public long CurrentSubdivisionLevel { get; set; }

        [JsonProperty("edge_interpolation_mode")]
        public EdgeInterpolationMode EdgeInterpolationMode { get; set; }

        [JsonProperty("subd_normal_smoothing_mode")]
        public SubdNormalSmoothingMode SubdNormalSmoothingMode { get; set; }

        /// <summary>
        /// Extra is required and has no Ignore setting. A JSON null still deserializes to null and
        /// is written back as null.
        /// </summary>
        [JsonProperty("extra")]
        public AmbitiousExtra[] Extra { get; set; }
    }

    public partial class AmbitiousExtra
    {
        [JsonProperty("type")]
        public TentacledType Type { get; set; }

        /// <summary>
        /// Each element wraps a single RotationElement under the channel key.
        /// </summary>
        [JsonProperty("channels")]
        public DiffuseElement[] Channels { get; set; }
    }

    public partial class DiffuseElement
    {
        [JsonProperty("channel")]
        public RotationElement Channel { get; set; }
    }

    public partial class RotationElement
    {
        [JsonProperty("id")]
        public GeneralScaleId Id { get; set; }

        [JsonProperty("type")]
        public GeneralScaleType Type { get; set; }

        /// <summary>
        /// Nearly every key is optional here. Only id, type and image are required, and image may
        /// still hold a JSON null.
        /// </summary>
        [JsonProperty("name", NullValueHandling = NullValueHandling.Ignore)]
        public NameEnum? Name { get; set; }

        /// <summary>
        /// CurrentValue and Value share the type GeneralScaleCurrentValue?, so either one can be
        /// copied to the other directly.
        /// </summary>
        [JsonProperty("current_value", NullValueHandling = NullValueHandling.Ignore)]
        public GeneralScaleCurrentValue? CurrentValue { get; set; }

        [JsonProperty("image")]
        public object Image { get; set; }

        [JsonProperty("image_file", NullValueHandling = NullValueHandling.Ignore)]
        public string ImageFile { get; set; }

        [JsonProperty("value", NullValueHandling = NullValueHandling.Ignore)]
        public GeneralScaleCurrentValue? Value { get; set; }

        /// <summary>
        /// Only an optional max is captured, with no matching min.
        /// </summary>
        [JsonProperty("max", NullValueHandling = NullValueHandling.Ignore)]
        public long? Max { get; set; }

        [JsonProperty("clamped", NullValueHandling = NullValueHandling.Ignore)]
        public bool? Clamped { get; set; }

        [JsonProperty("default_image_gamma", NullValueHandling = NullValueHandling.Ignore)]
        public long? DefaultImageGamma { get; set; }

        [JsonProperty("label", NullValueHandling = NullValueHandling.Ignore)]
        public NameEnum? Label { get; set; }
    }

    public partial class TestCharacter
    {
        /// <summary>
        /// Same member types as Evelynn. Because they are separate classes, an instance of one
        /// cannot be assigned to the other without copying.
        /// </summary>
        [JsonProperty("file_version")]
        public FileVersion FileVersion { get; set; }

        [JsonProperty("asset_info")]
        public AssetInfo AssetInfo { get; set; }

        [JsonProperty("image_library")]
        public ImageLibrary[] ImageLibrary { get; set; }

        [JsonProperty("material_library")]
        public BjElsatiaMaterialLibrary[] MaterialLibrary { get; set; }

        [JsonProperty("scene")]
        public EmmaWatsonHermioneForG2FCharacterPresetScene Scene { get; set; }

        /// <summary>
        /// Optional: files without a modifier library keep ModifierLibrary null and are omitted
        /// from output.
        /// </summary>
        [JsonProperty("modifier_library", NullValueHandling = NullValueHandling.Ignore)]
        public ModifierLibrary[] ModifierLibrary { get; set; }

        /// <summary>
        /// Deserializes into TestCharacter using the shared Converter.Settings.
        /// </summary>
        public static TestCharacter FromJson(string json) => JsonConvert.DeserializeObject<TestCharacter>(json, QuickType.Converter.Settings);
    }

    public partial class ModifierLibrary
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Parent is a free string here, not an enum, so any value in the file is kept.
        /// </summary>
        [JsonProperty("parent")]
        public string Parent { get; set; }

        [JsonProperty("presentation")]
        public Presentation Presentation { get; set; }

        [JsonProperty("channel")]
        public ModifierLibraryChannel Channel { get; set; }

        /// <summary>
        /// Region and Source are optional, while Group is required. A missing group still reads as
        /// null because the property is a string.
        /// </summary>
        [JsonProperty("region", NullValueHandling = NullValueHandling.Ignore)]
        public string Region { get; set; }

        [JsonProperty("group")]
        public string Group { get; set; }

        /// <summary>
        /// Formulas are kept in the JSON array order. A reader that evaluates them relies on that
        /// order.
        /// </summary>
        [JsonProperty("formulas")]
        public Formula[] Formulas { get; set; }

        /// <summary>
        /// Morph has no Ignore setting, so a missing or null morph leaves it null and it is written
        /// back as null.
        /// </summary>
        [JsonProperty("morph")]
        public Morph Morph { get; set; }

        [JsonProperty("source", NullValueHandling = NullValueHandling.Ignore)]
        public string Source { get; set; }
    }

    public partial class ModifierLibraryChannel
    {
        /// <summary>
        /// This channel combines the keys of the smaller channel shapes. Value, Min, Max and
        /// StepSize are required, and the rest are nullable, so absent flags stay null rather than
        /// false.
        /// </summary>
        [JsonProperty("id")]
        public GeneralScaleId Id { get; set; }

        [JsonProperty("type")]
        public GeneralScaleType Type { get; set; }

        [JsonProperty("name")]
        public NameEnum Name { get; set; }

        [JsonProperty("label")]
        public NameEnum Label { get; set; }

        [JsonProperty("value")]
        public double Value { get; set; }

        /// <summary>
        /// CurrentValue is a double?. It stays null when missing, unlike Value, which reads as 0
        /// when missing.
        /// </summary>
        [JsonProperty("current_value", NullValueHandling = NullValueHandling.Ignore)]
        public double? CurrentValue { get; set; }

        [JsonProperty("min")]
        public long Min { get; set; }

        [JsonProperty("max")]
        public long Max { get; set; }

        [JsonProperty("clamped", NullValueHandling = NullValueHandling.Ignore)]
        public bool? Clamped { get; set; }

        [JsonProperty("display_as_percent", NullValueHandling = NullValueHandling.Ignore)]
        public bool? DisplayAsPercent { get; set; }

        [JsonProperty("step_size")]
        public double StepSize { get; set; }

        [JsonProperty("default_image_gamma", NullValueHandling = NullValueHandling.Ignore)]
        public long? DefaultImageGamma { get; set; }

        [JsonProperty("mappable", NullValueHandling = NullValueHandling.Ignore)]
        public bool? Mappable { get; set; }

        [JsonProperty("invalid_without_map", NullValueHandling = NullValueHandling.Ignore)]
        public bool? InvalidWithoutMap { get; set; }

        [JsonProperty("auto_follow", NullValueHandling = NullValueHandling.Ignore)]
        public bool? AutoFollow { get; set; }
    }

    public partial class Formula
    {
        /// <summary>
        /// Output is a string, and Operations keeps each step in file order.
        /// </summary>
        [JsonProperty("output")]
        public string Output { get; set; }

        [JsonProperty("operations")]
        public Operation[] Operations { get; set; }
    }

    public partial class Operation
    {
        /// <summary>
        /// Each operation has an Op enum plus an optional Url and an optional Val. For an operation
        /// that has only a val of 2.5, Url stays null and Val holds 2.5.
        /// </summary>
        [JsonProperty("op")]
        public Op Op { get; set; }

        [JsonProperty("url", NullValueHandling = NullValueHandling.Ignore)]
        public Url? Url { get; set; }

        [JsonProperty("val", NullValueHandling = NullValueHandling.Ignore)]
        public double? Val { get; set; }
    }

    public partial class Morph
    {
        /// <summary>
        /// VertexCount is a long read as stored. Nothing here compares it with the number of delta
        /// rows.
        /// </summary>
        [JsonProperty("vertex_count")]
        public long VertexCount { get; set; }

        [JsonProperty("deltas")]
        public Deltas Deltas { get; set; }
    }

    public partial class Deltas
    {
        /// <summary>
        /// Count is read as its own field and is not derived from Values. For a file with count 3
        /// and three rows, Count is 3 and Values.Length is 3 only because the file says so.
        /// </summary>
        [JsonProperty("count")]
        public long Count { get; set; }

        /// <summary>
        /// Jagged array of doubles: each inner array is one row, and rows may differ in length.
        /// </summary>
        [JsonProperty("values")]
        public double[][] Values { get; set; }
    }

    public partial class Presentation
    {
        [JsonProperty("type")]
        public PresentationType Type { get; set; }

        [JsonProperty("label")]
        public string Label { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("icon_large")]
        public string IconLarge { get; set; }

        /// <summary>
        /// Colors is a jagged double array, so each inner array may hold a different number of
        /// components.
        /// </summary>
        [JsonProperty("colors")]
        public double[][] Colors { get; set; }
    }

    /// <summary>
    /// Scene of a character preset: the figure's nodes, the modifiers set on it and its materials.
    /// </summary>
    public partial class EmmaWatsonHermioneForG2FCharacterPresetScene
    {
        /// <summary>
        /// Same node, modifier and material types as DelishG2Scene, but with no uvs key.
        /// </summary>
        [JsonProperty("nodes")]
        public PurpleNode[] Nodes { get; set; }

        [JsonProperty("modifiers")]
        public FluffyModifier[] Modifiers { get; set; }

        [JsonProperty("materials")]
        public PurpleMaterial[] Materials { get; set; }
    }

    /// <summary>
    /// Root of a material preset; same layout as Alter3GoCinziaG2MatPreset.
    /// </summary>
    public partial class EmmaWatsonHermioneForG2FMatPreset
    {
        [JsonProperty("file_version")]
        public FileVersion FileVersion { get; set; }

        [JsonProperty("asset_info")]
        public AssetInfo AssetInfo { get; set; }

        [JsonProperty("image_library")]
        public ImageLibrary[] ImageLibrary { get; set; }

        /// <summary>
        /// Uses DelishAMaterialLibrary entries and the DelishAScene scene, unlike the character
        /// roots.
        /// </summary>
        [JsonProperty("material_library")]
        public DelishAMaterialLibrary[] MaterialLibrary { get; set; }

        [JsonProperty("scene")]
        public DelishAScene Scene { get; set; }

        /// <summary>
        /// Deserializes into the material preset root with the shared Converter.Settings.
        /// </summary>
        public static EmmaWatsonHermioneForG2FMatPreset FromJson(string json) => JsonConvert.DeserializeObject<EmmaWatsonHermioneForG2FMatPreset>(json, QuickType.Converter.Settings);
    }

    /// <summary>
    /// Root of a Genesis character file with its morphs; same layout as TestCharacter.
    /// </summary>
    public partial class Evelynn
    {
        /// <summary>
        /// Holds the same file_version, asset_info, image_library, material_library, scene and
        /// modifier_library shapes as TestCharacter.
        /// </summary>
        [JsonProperty("file_version")]
        public FileVersion FileVersion { get; set; }

        [JsonProperty("asset_info")]
        public AssetInfo AssetInfo { get; set; }

        [JsonProperty("image_library")]
        public ImageLibrary[] ImageLibrary { get; set; }

        [JsonProperty("material_library")]
        public BjElsatiaMaterialLibrary[] MaterialLibrary { get; set; }

        [JsonProperty("scene")]
        public EmmaWatsonHermioneForG2FCharacterPresetScene Scene { get; set; }

        [JsonProperty("modifier_library", NullValueHandling = NullValueHandling.Ignore)]
        public ModifierLibrary[] ModifierLibrary { get; set; }

        /// <summary>
        /// Deserializes into Evelynn, following the same path as TestCharacter.FromJson.
        /// </summary>
        public static Evelynn FromJson(string json) => JsonConvert.DeserializeObject<Evelynn>(json, QuickType.Converter.Settings);
    }
}
