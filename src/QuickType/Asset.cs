/*
 * Describes the JSON layout of an asset file as plain mutable classes and turns JSON text into
 * them through DufAssetInfo.FromJson, the only method. Newtonsoft.Json fills the whole object
 * graph in one call: the top level holds file version, asset info, image library, material library
 * and scene. Each material property is a channel-and-group pair, and the channel class sets the
 * shape of its value: a double array for DiffuseClass, a single double for the strength, bump and
 * ior kinds, and no value at all for normal. Nothing here validates ranges or cross-references, so
 * callers get exactly what the JSON held.
 */
using System;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;

namespace QuickType
{
    // Generated using https://app.quicktype.io/

    public class DufAssetInfo
    {
        /// <summary>
        /// Each JsonProperty attribute binds a property to the quoted JSON key, so renaming a C#
        /// property is harmless but changing the quoted key breaks reading.
        /// </summary>
        [JsonProperty("file_version")]
        public FileVersion FileVersion { get; set; }

        [JsonProperty("asset_info")]
        public AssetInfo AssetInfo { get; set; }

        /// <summary>
        /// Arrays here have no NullValueHandling setting; if the key is absent the property stays
        /// null rather than an empty array, so loops over it need a null check.
        /// </summary>
        [JsonProperty("image_library")]
        public ImageLibrary[] ImageLibrary { get; set; }

        /// <summary>
        /// Each entry describes one material; most of its optional channel properties stay null
        /// when their key is missing.
        /// </summary>
        [JsonProperty("material_library")]
        public BjElsatiaMaterialLibrary[] MaterialLibrary { get; set; }

        [JsonProperty("scene")]
        public BjElsatiaScene Scene { get; set; }

        /// <summary>
        /// Passes the whole string to JsonConvert.DeserializeObject with the shared
        /// Converter.Settings, so every nested member is read under the same settings; the JSON
        /// literal null yields a null result, and malformed text throws from the reader rather than
        /// returning a partial object.
        /// </summary>
        public static DufAssetInfo FromJson(string json) => JsonConvert.DeserializeObject<DufAssetInfo>(json, QuickType.Converter.Settings);
    }

    /// <summary>
    /// Identifies the asset: id, type, contributor, revision string and modification time.
    /// </summary>
    public class AssetInfo
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("type")]
        public AssetInfoType Type { get; set; }

        [JsonProperty("contributor")]
        public Contributor Contributor { get; set; }

        [JsonProperty("revision")]
        public string Revision { get; set; }

        /// <summary>
        /// DateTimeOffset is a value type, so a missing key leaves default(DateTimeOffset) instead
        /// of null; the offset in the timestamp text is kept with the value.
        /// </summary>
        [JsonProperty("modified")]
        public DateTimeOffset Modified { get; set; }
    }

    /// <summary>
    /// Contact details for the asset; email and website are free strings with no format check.
    /// </summary>
    public class Contributor
    {
        [JsonProperty("author")]
        public Author Author { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("website")]
        public string Website { get; set; }
    }


    /// <summary>
    /// One image reference inside an image_library entry, with a url and a label.
    /// </summary>
    public class Map
    {
        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonProperty("label")]
        public string Label { get; set; }
    }


    /// <summary>
    /// Only id, diffuse, transparency and extra lack NullValueHandling.Ignore; for every other
    /// property a JSON null is skipped, so null and absent both leave the property null.
    /// </summary>
    public class BjElsatiaMaterialLibrary
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("diffuse")]
        public DiffuseClass Diffuse { get; set; }

        [JsonProperty("transparency")]
        public PurpleAmbientStrength Transparency { get; set; }

        [JsonProperty("extra")]
        public PurpleExtra[] Extra { get; set; }

        /// <summary>
        /// Nullable because Type is a value type; without the question mark a missing key would
        /// give its default value instead of null.
        /// </summary>
        [JsonProperty("type", NullValueHandling = NullValueHandling.Ignore)]
        public TypeElement? Type { get; set; }

        /// <summary>
        /// All the strength properties share PurpleAmbientStrength, whose channel carries one
        /// scalar value.
        /// </summary>
        [JsonProperty("diffuse_strength", NullValueHandling = NullValueHandling.Ignore)]
        public PurpleAmbientStrength DiffuseStrength { get; set; }

        /// <summary>
        /// Specular, ambient, reflection and refraction reuse DiffuseClass, so their channel value
        /// is an array like diffuse's rather than a scalar.
        /// </summary>
        [JsonProperty("specular", NullValueHandling = NullValueHandling.Ignore)]
        public DiffuseClass Specular { get; set; }

        [JsonProperty("specular_strength", NullValueHandling = NullValueHandling.Ignore)]
        public PurpleAmbientStrength SpecularStrength { get; set; }

        [JsonProperty("glossiness", NullValueHandling = NullValueHandling.Ignore)]
        public PurpleAmbientStrength Glossiness { get; set; }

        [JsonProperty("ambient", NullValueHandling = NullValueHandling.Ignore)]
        public DiffuseClass Ambient { get; set; }

        [JsonProperty("ambient_strength", NullValueHandling = NullValueHandling.Ignore)]
        public PurpleAmbientStrength AmbientStrength { get; set; }

        [JsonProperty("reflection", NullValueHandling = NullValueHandling.Ignore)]
        public DiffuseClass Reflection { get; set; }

        [JsonProperty("reflection_strength", NullValueHandling = NullValueHandling.Ignore)]
        public PurpleAmbientStrength ReflectionStrength { get; set; }

        [JsonProperty("refraction", NullValueHandling = NullValueHandling.Ignore)]
        public DiffuseClass Refraction { get; set; }

        [JsonProperty("refraction_strength", NullValueHandling = NullValueHandling.Ignore)]
        public PurpleAmbientStrength RefractionStrength { get; set; }

        /// <summary>
        /// Ior has its own class because its channel has clamped and step_size but no mappable or
        /// default_image_gamma keys.
        /// </summary>
        [JsonProperty("ior", NullValueHandling = NullValueHandling.Ignore)]
        public PurpleIor Ior { get; set; }

        /// <summary>
        /// Bump and displacement share PurpleBump, whose channel adds invalid_without_map and whose
        /// group is BumpGroup instead of AmbientGroup.
        /// </summary>
        [JsonProperty("bump", NullValueHandling = NullValueHandling.Ignore)]
        public PurpleBump Bump { get; set; }

        /// <summary>
        /// The min and max limits and the four u/v offset and scale properties all use
        /// PurpleBumpMax, a scalar channel without clamped or mappable flags.
        /// </summary>
        [JsonProperty("bump_min", NullValueHandling = NullValueHandling.Ignore)]
        public PurpleBumpMax BumpMin { get; set; }

        [JsonProperty("bump_max", NullValueHandling = NullValueHandling.Ignore)]
        public PurpleBumpMax BumpMax { get; set; }

        [JsonProperty("displacement", NullValueHandling = NullValueHandling.Ignore)]
        public PurpleBump Displacement { get; set; }

        [JsonProperty("displacement_min", NullValueHandling = NullValueHandling.Ignore)]
        public PurpleBumpMax DisplacementMin { get; set; }

        [JsonProperty("displacement_max", NullValueHandling = NullValueHandling.Ignore)]
        public PurpleBumpMax DisplacementMax { get; set; }

        /// <summary>
        /// Normal uses a channel with no value field at all; only its id, type, name, label and
        /// image gamma are read.
        /// </summary>
        [JsonProperty("normal", NullValueHandling = NullValueHandling.Ignore)]
        public MaterialLibraryNormal Normal { get; set; }

        [JsonProperty("u_offset", NullValueHandling = NullValueHandling.Ignore)]
        public PurpleBumpMax UOffset { get; set; }

        [JsonProperty("u_scale", NullValueHandling = NullValueHandling.Ignore)]
        public PurpleBumpMax UScale { get; set; }

        [JsonProperty("v_offset", NullValueHandling = NullValueHandling.Ignore)]
        public PurpleBumpMax VOffset { get; set; }

        [JsonProperty("v_scale", NullValueHandling = NullValueHandling.Ignore)]
        public PurpleBumpMax VScale { get; set; }
    }

    /// <summary>
    /// Pairs a vector-valued channel with its group; used for every color-like material property.
    /// </summary>
    public class DiffuseClass
    {
        [JsonProperty("channel")]
        public PurpleChannel Channel { get; set; }

        [JsonProperty("group")]
        public AmbientGroup Group { get; set; }
    }

    /// <summary>
    /// Value is an array, so one channel holds several numbers; for example "value": [1, 0.5, 0.25]
    /// reads as a three-element array.
    /// </summary>
    public class PurpleChannel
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
        public double[] Value { get; set; }

        /// <summary>
        /// Unlike Value, CurrentValue ignores a JSON null, so it may be null while Value is set.
        /// </summary>
        [JsonProperty("current_value", NullValueHandling = NullValueHandling.Ignore)]
        public double[] CurrentValue { get; set; }

        /// <summary>
        /// Min and Max are whole numbers here, while the values they bound are doubles.
        /// </summary>
        [JsonProperty("min")]
        public long Min { get; set; }

        [JsonProperty("max")]
        public long Max { get; set; }

        [JsonProperty("clamped")]
        public bool Clamped { get; set; }

        [JsonProperty("default_image_gamma")]
        public long DefaultImageGamma { get; set; }

        [JsonProperty("mappable")]
        public bool Mappable { get; set; }

        /// <summary>
        /// Long nullable, so step_size is optional here, unlike the double step_size required on
        /// the scalar channels.
        /// </summary>
        [JsonProperty("step_size", NullValueHandling = NullValueHandling.Ignore)]
        public long? StepSize { get; set; }
    }

    /// <summary>
    /// Scalar counterpart of DiffuseClass: same channel-and-group pairing, but the channel holds
    /// one double.
    /// </summary>
    public class PurpleAmbientStrength
    {
        [JsonProperty("channel")]
        public FluffyChannel Channel { get; set; }

        [JsonProperty("group")]
        public AmbientGroup Group { get; set; }
    }

    public class FluffyChannel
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

        [JsonProperty("current_value")]
        public double CurrentValue { get; set; }

        [JsonProperty("min")]
        public long Min { get; set; }

        [JsonProperty("max")]
        public long Max { get; set; }

        [JsonProperty("clamped")]
        public bool Clamped { get; set; }

        /// <summary>
        /// DisplayAsPercent is only a flag read from the file; Value and CurrentValue are stored as
        /// read with no percent scaling.
        /// </summary>
        [JsonProperty("display_as_percent")]
        public bool DisplayAsPercent { get; set; }

        [JsonProperty("step_size")]
        public double StepSize { get; set; }

        [JsonProperty("default_image_gamma")]
        public long DefaultImageGamma { get; set; }

        [JsonProperty("mappable")]
        public bool Mappable { get; set; }
    }

    /// <summary>
    /// Channel-and-group pair used for bump and displacement maps.
    /// </summary>
    public class PurpleBump
    {
        [JsonProperty("channel")]
        public TentacledChannel Channel { get; set; }

        [JsonProperty("group")]
        public BumpGroup Group { get; set; }
    }

    public class TentacledChannel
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

        [JsonProperty("current_value")]
        public double CurrentValue { get; set; }

        [JsonProperty("min")]
        public long Min { get; set; }

        [JsonProperty("max")]
        public long Max { get; set; }

        [JsonProperty("clamped")]
        public bool Clamped { get; set; }

        [JsonProperty("display_as_percent")]
        public bool DisplayAsPercent { get; set; }

        [JsonProperty("step_size")]
        public double StepSize { get; set; }

        [JsonProperty("default_image_gamma")]
        public long DefaultImageGamma { get; set; }

        [JsonProperty("mappable")]
        public bool Mappable { get; set; }

        /// <summary>
        /// Read as a plain bool; nothing in these classes checks it against whether a map is
        /// present.
        /// </summary>
        [JsonProperty("invalid_without_map")]
        public bool InvalidWithoutMap { get; set; }
    }

    /// <summary>
    /// Channel-and-group pair for the numeric limits and texture offset and scale settings.
    /// </summary>
    public class PurpleBumpMax
    {
        [JsonProperty("channel")]
        public StickyChannel Channel { get; set; }

        [JsonProperty("group")]
        public BumpGroup Group { get; set; }
    }

    /// <summary>
    /// Has fewer fields than the other scalar channels: there are no clamped, mappable or
    /// default_image_gamma properties.
    /// </summary>
    public class StickyChannel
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
        /// Both Value and CurrentValue are double here, so fractional offsets, scales and min/max
        /// limits for bump and displacement read without loss.
        /// </summary>
        [JsonProperty("value")]
        public double Value { get; set; }

        [JsonProperty("current_value")]
        public double CurrentValue { get; set; }

        [JsonProperty("min")]
        public long Min { get; set; }

        [JsonProperty("max")]
        public long Max { get; set; }

        [JsonProperty("step_size")]
        public double StepSize { get; set; }
    }

    /// <summary>
    /// An extra block has a required type and may carry a definition string, a channels array, both
    /// or neither.
    /// </summary>
    public class PurpleExtra
    {
        [JsonProperty("type")]
        public PurpleType Type { get; set; }

        [JsonProperty("definition", NullValueHandling = NullValueHandling.Ignore)]
        public string Definition { get; set; }

        [JsonProperty("channels", NullValueHandling = NullValueHandling.Ignore)]
        public IndigoChannel[] Channels { get; set; }
    }

    /// <summary>
    /// Wraps one extra channel with its NormalGroup; user_property is nullable so its absence can
    /// be told apart from false.
    /// </summary>
    public class IndigoChannel
    {
        [JsonProperty("channel")]
        public IndecentChannel Channel { get; set; }

        [JsonProperty("group")]
        public NormalGroup Group { get; set; }

        [JsonProperty("user_property", NullValueHandling = NullValueHandling.Ignore)]
        public bool? UserProperty { get; set; }
    }

    /// <summary>
    /// Only id, type and label are always bound; every other member ignores JSON null, because
    /// channels inside an extra block vary in which keys they carry.
    /// </summary>
    public class IndecentChannel
    {
        /// <summary>
        /// Id and Label use LabelEnum here, where the material channels use GeneralScaleId and
        /// NameEnum.
        /// </summary>
        [JsonProperty("id")]
        public LabelEnum Id { get; set; }

        [JsonProperty("type")]
        public GeneralScaleType Type { get; set; }

        [JsonProperty("label")]
        public LabelEnum Label { get; set; }

        /// <summary>
        /// Value and CurrentValue are nullable PurpleValue, so a channel without a value, such as
        /// one with only enum_values, keeps them null.
        /// </summary>
        [JsonProperty("value", NullValueHandling = NullValueHandling.Ignore)]
        public PurpleValue? Value { get; set; }

        [JsonProperty("current_value", NullValueHandling = NullValueHandling.Ignore)]
        public PurpleValue? CurrentValue { get; set; }

        /// <summary>
        /// Min and Max are nullable doubles here, unlike the long limits on the material channels,
        /// so fractional bounds are kept.
        /// </summary>
        [JsonProperty("min", NullValueHandling = NullValueHandling.Ignore)]
        public double? Min { get; set; }

        [JsonProperty("max", NullValueHandling = NullValueHandling.Ignore)]
        public double? Max { get; set; }

        [JsonProperty("clamped", NullValueHandling = NullValueHandling.Ignore)]
        public bool? Clamped { get; set; }

        [JsonProperty("step_size", NullValueHandling = NullValueHandling.Ignore)]
        public double? StepSize { get; set; }

        [JsonProperty("visible", NullValueHandling = NullValueHandling.Ignore)]
        public bool? Visible { get; set; }

        /// <summary>
        /// The allowed entries for a channel that offers a fixed set of choices; null when the key
        /// is absent.
        /// </summary>
        [JsonProperty("enum_values", NullValueHandling = NullValueHandling.Ignore)]
        public TypeElement[] EnumValues { get; set; }

        [JsonProperty("display_as_percent", NullValueHandling = NullValueHandling.Ignore)]
        public bool? DisplayAsPercent { get; set; }

        [JsonProperty("default_image_gamma", NullValueHandling = NullValueHandling.Ignore)]
        public long? DefaultImageGamma { get; set; }

        [JsonProperty("mappable", NullValueHandling = NullValueHandling.Ignore)]
        public bool? Mappable { get; set; }

        [JsonProperty("invalid_without_map", NullValueHandling = NullValueHandling.Ignore)]
        public bool? InvalidWithoutMap { get; set; }

        /// <summary>
        /// FileType and FileFilter are nullable and appear only on channels that carry them;
        /// otherwise they stay null.
        /// </summary>
        [JsonProperty("file_type", NullValueHandling = NullValueHandling.Ignore)]
        public FileType? FileType { get; set; }

        [JsonProperty("file_filter", NullValueHandling = NullValueHandling.Ignore)]
        public FileFilter? FileFilter { get; set; }
    }

    /// <summary>
    /// Channel-and-group pair for the ior material property.
    /// </summary>
    public class PurpleIor
    {
        [JsonProperty("channel")]
        public HilariousChannel Channel { get; set; }

        [JsonProperty("group")]
        public AmbientGroup Group { get; set; }
    }

    public class HilariousChannel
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

        [JsonProperty("current_value")]
        public double CurrentValue { get; set; }

        [JsonProperty("min")]
        public long Min { get; set; }

        [JsonProperty("max")]
        public long Max { get; set; }

        [JsonProperty("clamped")]
        public bool Clamped { get; set; }

        [JsonProperty("step_size")]
        public double StepSize { get; set; }
    }

    /// <summary>
    /// Channel-and-group pair for the normal map; its group type is NormalGroup.
    /// </summary>
    public class MaterialLibraryNormal
    {
        [JsonProperty("channel")]
        public AmbitiousChannel Channel { get; set; }

        [JsonProperty("group")]
        public NormalGroup Group { get; set; }
    }

    public class AmbitiousChannel
    {
        [JsonProperty("id")]
        public GeneralScaleId Id { get; set; }

        [JsonProperty("type")]
        public GeneralScaleType Type { get; set; }

        [JsonProperty("name")]
        public NameEnum Name { get; set; }

        [JsonProperty("label")]
        public NameEnum Label { get; set; }

        [JsonProperty("default_image_gamma")]
        public long DefaultImageGamma { get; set; }
    }

    /// <summary>
    /// Holds the scene's nodes, modifiers and materials as three separate arrays; each is null if
    /// its key is missing.
    /// </summary>
    public class BjElsatiaScene
    {
        [JsonProperty("nodes")]
        public PurpleNode[] Nodes { get; set; }

        [JsonProperty("modifiers")]
        public PurpleModifier[] Modifiers { get; set; }

        [JsonProperty("materials")]
        public PurpleMaterial[] Materials { get; set; }
    }

    /// <summary>
    /// An image_library entry; each map names one image file by url.
    /// </summary>
    public class ImageLibrary
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// A double, so a fractional gamma is kept; a missing key reads as 0 rather than null.
        /// </summary>
        [JsonProperty("map_gamma")]
        public double MapGamma { get; set; }

        /// <summary>
        /// An array, so one library entry can hold several maps.
        /// </summary>
        [JsonProperty("map")]
        public Map[] Map { get; set; }
    }
}
