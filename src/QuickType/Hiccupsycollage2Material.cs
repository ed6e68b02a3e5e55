/*
 * Describes, as plain Newtonsoft.Json data classes, the JSON layout of a material preset document
 * and the material, node, geometry and modifier records that share its building blocks.
 * Alter3GoCinziaG2MatPreset.FromJson is the only entry point with code: it hands the text to
 * JsonConvert.DeserializeObject with the settings object on Converter, and the serializer builds
 * each class through its parameterless constructor and public setters, matching keys by the names
 * in the JsonProperty attributes. Most shading properties are a one-member wrapper around a
 * "channel" object, and the wrapper's type decides the shape of that channel's current_value. The
 * classes hold no shared state and need no call order.
 */
namespace QuickType
{
    using System;

    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    /// <summary>
    /// One material record. The seven keys without NullValueHandling.Ignore are written as JSON
    /// null when unset. The rest are skipped on read when null and left out on write when null, so
    /// an object with only those seven set serializes to just those keys. The wrapper type fixes
    /// the value shape: PurpleDiffuse gives a double array, MaterialAmbient a long array, and
    /// BumpClass, IorClass and DisplacementClass a single double.
    /// </summary>
    public class PurpleMaterial
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonProperty("geometry")]
        public ParentEnum Geometry { get; set; }

        /// <summary>
        /// A missing or null "groups" key leaves this null, while "[]" gives an empty array, so
        /// readers must handle both.
        /// </summary>
        [JsonProperty("groups")]
        public string[] Groups { get; set; }

        [JsonProperty("diffuse")]
        public PurpleDiffuse Diffuse { get; set; }

        [JsonProperty("transparency")]
        public DisplacementClass Transparency { get; set; }

        [JsonProperty("uv_set")]
        public string UvSet { get; set; }

        /// <summary>
        /// Optional list of typed extras; each FluffyExtra may carry its own channel list.
        /// </summary>
        [JsonProperty("extra", NullValueHandling = NullValueHandling.Ignore)]
        public FluffyExtra[] Extra { get; set; }

        /// <summary>
        /// The strength-style scalars (diffuse, specular, ambient, reflection and refraction
        /// strength, glossiness, bump, displacement) all use BumpClass, whose channel holds one
        /// double plus an image slot.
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

        /// <summary>
        /// IorClass channels declare no image member, unlike BumpClass channels, so ior and the
        /// bump and displacement limits can hold only a number.
        /// </summary>
        [JsonProperty("ior", NullValueHandling = NullValueHandling.Ignore)]
        public IorClass Ior { get; set; }

        [JsonProperty("bump", NullValueHandling = NullValueHandling.Ignore)]
        public BumpClass Bump { get; set; }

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

        /// <summary>
        /// The normal channel (Channel2) has no current_value member, so only its image slot can
        /// carry data.
        /// </summary>
        [JsonProperty("normal", NullValueHandling = NullValueHandling.Ignore)]
        public MaterialNormal Normal { get; set; }

        /// <summary>
        /// The four UV offset and scale entries share the IorClass shape, one double each; an
        /// absent key leaves the whole wrapper null, not a zero value.
        /// </summary>
        [JsonProperty("u_offset", NullValueHandling = NullValueHandling.Ignore)]
        public IorClass UOffset { get; set; }

        [JsonProperty("u_scale", NullValueHandling = NullValueHandling.Ignore)]
        public IorClass UScale { get; set; }

        [JsonProperty("v_offset", NullValueHandling = NullValueHandling.Ignore)]
        public IorClass VOffset { get; set; }

        [JsonProperty("v_scale", NullValueHandling = NullValueHandling.Ignore)]
        public IorClass VScale { get; set; }
    }

    /// <summary>
    /// Wrapper used for specular, ambient, reflection and refraction. Its channel keeps
    /// current_value as whole numbers.
    /// </summary>
    public class MaterialAmbient
    {
        [JsonProperty("channel")]
        public CunningChannel Channel { get; set; }
    }

    /// <summary>
    /// Channel with an array value. Image is typed object, so Newtonsoft stores whatever token
    /// appears: null stays null, a string or number becomes a boxed primitive, and an object or
    /// array becomes a JObject or JArray.
    /// </summary>
    public class CunningChannel
    {
        [JsonProperty("id")]
        public GeneralScaleId Id { get; set; }

        [JsonProperty("type")]
        public GeneralScaleType Type { get; set; }

        [JsonProperty("name")]
        public NameEnum Name { get; set; }

        /// <summary>
        /// Holds an array of longs, so [255, 128, 0] loads as three longs. PurpleDiffuse's channel
        /// uses a double array for the same key.
        /// </summary>
        [JsonProperty("current_value")]
        public long[] CurrentValue { get; set; }

        [JsonProperty("image")]
        public object Image { get; set; }
    }

    /// <summary>
    /// Wrapper whose channel pairs a single double value with an image slot.
    /// </summary>
    public class BumpClass
    {
        [JsonProperty("channel")]
        public MagentaChannel Channel { get; set; }
    }

    public class MagentaChannel
    {
        [JsonProperty("id")]
        public GeneralScaleId Id { get; set; }

        [JsonProperty("type")]
        public GeneralScaleType Type { get; set; }

        [JsonProperty("name")]
        public NameEnum Name { get; set; }

        /// <summary>
        /// Non-nullable, so a missing key leaves 0.0, and a stored zero cannot be told apart from
        /// an absent one.
        /// </summary>
        [JsonProperty("current_value")]
        public double CurrentValue { get; set; }

        [JsonProperty("image")]
        public object Image { get; set; }
    }

    /// <summary>
    /// Wrapper for number-only parameters, with no image member.
    /// </summary>
    public class IorClass
    {
        [JsonProperty("channel")]
        public FriskyChannel Channel { get; set; }
    }

    /// <summary>
    /// Same id, type and name triple as the other channels, plus one double value and nothing else.
    /// </summary>
    public class FriskyChannel
    {
        [JsonProperty("id")]
        public GeneralScaleId Id { get; set; }

        [JsonProperty("type")]
        public GeneralScaleType Type { get; set; }

        [JsonProperty("name")]
        public NameEnum Name { get; set; }

        [JsonProperty("current_value")]
        public double CurrentValue { get; set; }
    }

    /// <summary>
    /// Wrapper for the diffuse entry, whose channel holds a double array and an optional image file
    /// name.
    /// </summary>
    public class PurpleDiffuse
    {
        [JsonProperty("channel")]
        public MischievousChannel Channel { get; set; }
    }

    public class MischievousChannel
    {
        [JsonProperty("id")]
        public GeneralScaleId Id { get; set; }

        [JsonProperty("type")]
        public GeneralScaleType Type { get; set; }

        [JsonProperty("name")]
        public NameEnum Name { get; set; }

        [JsonProperty("current_value")]
        public double[] CurrentValue { get; set; }

        /// <summary>
        /// On write, ImageFile is dropped when null, while Image has no Ignore setting and is
        /// written as "image": null.
        /// </summary>
        [JsonProperty("image_file", NullValueHandling = NullValueHandling.Ignore)]
        public string ImageFile { get; set; }

        [JsonProperty("image")]
        public object Image { get; set; }
    }

    /// <summary>
    /// Extra block tagged by type. Channels is optional, so a block carrying only a type keeps
    /// Channels null.
    /// </summary>
    public class FluffyExtra
    {
        [JsonProperty("type")]
        public PurpleType Type { get; set; }

        [JsonProperty("channels", NullValueHandling = NullValueHandling.Ignore)]
        public BraggadociousChannel[] Channels { get; set; }
    }

    /// <summary>
    /// One-member wrapper so that each list element matches a {"channel": {...}} object.
    /// </summary>
    public class BraggadociousChannel
    {
        [JsonProperty("channel")]
        public Channel1 Channel { get; set; }
    }

    public class Channel1
    {
        /// <summary>
        /// Typed LabelEnum, where the other channel classes in this file use GeneralScaleId for id.
        /// </summary>
        [JsonProperty("id")]
        public LabelEnum Id { get; set; }

        [JsonProperty("type")]
        public GeneralScaleType Type { get; set; }

        /// <summary>
        /// Nullable, so a missing or null current_value stays null instead of taking a default.
        /// </summary>
        [JsonProperty("current_value", NullValueHandling = NullValueHandling.Ignore)]
        public GeneralScaleCurrentValue? CurrentValue { get; set; }

        /// <summary>
        /// Not ignored when null, so serializing writes "image_file": null when unset.
        /// </summary>
        [JsonProperty("image_file")]
        public string ImageFile { get; set; }
    }

    public class MaterialNormal
    {
        [JsonProperty("channel")]
        public Channel2 Channel { get; set; }
    }

    /// <summary>
    /// Channel with identity and image only; a current_value key in the JSON has no property to
    /// land in.
    /// </summary>
    public class Channel2
    {
        [JsonProperty("id")]
        public GeneralScaleId Id { get; set; }

        [JsonProperty("type")]
        public GeneralScaleType Type { get; set; }

        [JsonProperty("name")]
        public NameEnum Name { get; set; }

        [JsonProperty("image")]
        public object Image { get; set; }
    }

    public class DisplacementClass
    {
        [JsonProperty("channel")]
        public Channel3 Channel { get; set; }
    }

    /// <summary>
    /// Shaped like MagentaChannel, with an added image_file name that is dropped on write when
    /// null.
    /// </summary>
    public class Channel3
    {
        [JsonProperty("id")]
        public GeneralScaleId Id { get; set; }

        [JsonProperty("type")]
        public GeneralScaleType Type { get; set; }

        [JsonProperty("name")]
        public NameEnum Name { get; set; }

        [JsonProperty("current_value")]
        public double CurrentValue { get; set; }

        [JsonProperty("image")]
        public object Image { get; set; }

        [JsonProperty("image_file", NullValueHandling = NullValueHandling.Ignore)]
        public string ImageFile { get; set; }
    }

    /// <summary>
    /// Modifier record tied to a parent through ParentEnum, the same type as
    /// PurpleMaterial.Geometry. Its channel is optional and stays null when absent.
    /// </summary>
    public class PurpleModifier
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonProperty("parent")]
        public ParentEnum Parent { get; set; }

        [JsonProperty("channel", NullValueHandling = NullValueHandling.Ignore)]
        public Channel4 Channel { get; set; }
    }

    public class Channel4
    {
        [JsonProperty("id")]
        public GeneralScaleId Id { get; set; }

        [JsonProperty("type")]
        public GeneralScaleType Type { get; set; }

        [JsonProperty("name")]
        public NameEnum Name { get; set; }

        /// <summary>
        /// Value and CurrentValue share the FluffyValue type, so both keys accept the same JSON
        /// forms.
        /// </summary>
        [JsonProperty("value")]
        public FluffyValue Value { get; set; }

        [JsonProperty("current_value")]
        public FluffyValue CurrentValue { get; set; }
    }

    /// <summary>
    /// Scene node record. Parent here is a plain string, unlike PurpleModifier's ParentEnum.
    /// Geometries and Parent may be absent, while Preview and Extra are written even when null.
    /// </summary>
    public class PurpleNode
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("label")]
        public string Label { get; set; }

        [JsonProperty("geometries", NullValueHandling = NullValueHandling.Ignore)]
        public PurpleGeometry[] Geometries { get; set; }

        [JsonProperty("preview")]
        public Preview Preview { get; set; }

        [JsonProperty("extra")]
        public TentacledExtra[] Extra { get; set; }

        [JsonProperty("parent", NullValueHandling = NullValueHandling.Ignore)]
        public string Parent { get; set; }

        /// <summary>
        /// Rotation is a list of GeneralScale entries, the loosest channel shape here, in which
        /// almost every member is optional.
        /// </summary>
        [JsonProperty("rotation", NullValueHandling = NullValueHandling.Ignore)]
        public GeneralScale[] Rotation { get; set; }
    }

    /// <summary>
    /// Versioned extra on a node. Version is a non-nullable long, so a missing key reads as 0.
    /// </summary>
    public class TentacledExtra
    {
        [JsonProperty("type")]
        public FluffyType Type { get; set; }

        [JsonProperty("version")]
        public long Version { get; set; }

        [JsonProperty("channels")]
        public Channel5[] Channels { get; set; }

        [JsonProperty("favorites", NullValueHandling = NullValueHandling.Ignore)]
        public string[] Favorites { get; set; }
    }

    public class Channel5
    {
        [JsonProperty("channel")]
        public Channel6 Channel { get; set; }

        /// <summary>
        /// Nullable, so entries without a group keep null and are left out on write.
        /// </summary>
        [JsonProperty("group", NullValueHandling = NullValueHandling.Ignore)]
        public PurpleGroup? Group { get; set; }
    }

    public class Channel6
    {
        [JsonProperty("id")]
        public PurpleId Id { get; set; }

        [JsonProperty("type")]
        public GeneralScaleType Type { get; set; }

        [JsonProperty("current_value")]
        public PurpleCurrentValue CurrentValue { get; set; }

        /// <summary>
        /// Three states: true, false, or null when the key is absent or null.
        /// </summary>
        [JsonProperty("needs_node", NullValueHandling = NullValueHandling.Ignore)]
        public bool? NeedsNode { get; set; }

        /// <summary>
        /// Untyped like the Image members, so it keeps null, a boxed primitive or a JToken,
        /// depending on the JSON.
        /// </summary>
        [JsonProperty("node")]
        public object Node { get; set; }

        [JsonProperty("label", NullValueHandling = NullValueHandling.Ignore)]
        public PurpleLabel? Label { get; set; }
    }

    /// <summary>
    /// Geometry record. Its id, name, label and type go through their own types, and the
    /// subdivision settings are required-shaped.
    /// </summary>
    public class PurpleGeometry
    {
        [JsonProperty("id")]
        public GeometryId Id { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonProperty("name")]
        public GeometryName Name { get; set; }

        [JsonProperty("label")]
        public GeometryLabel Label { get; set; }

        [JsonProperty("type")]
        public GeometryType Type { get; set; }

        /// <summary>
        /// A long with no nullable wrapper, so an absent level reads as 0.
        /// </summary>
        [JsonProperty("current_subdivision_level")]
        public long CurrentSubdivisionLevel { get; set; }

        [JsonProperty("edge_interpolation_mode")]
        public EdgeInterpolationMode EdgeInterpolationMode { get; set; }

        [JsonProperty("subd_normal_smoothing_mode")]
        public SubdNormalSmoothingMode SubdNormalSmoothingMode { get; set; }

        [JsonProperty("extra", NullValueHandling = NullValueHandling.Ignore)]
        public StickyExtra[] Extra { get; set; }
    }

    /// <summary>
    /// Typed extra on a geometry, each holding a list of integer channels.
    /// </summary>
    public class StickyExtra
    {
        [JsonProperty("type")]
        public TentacledType Type { get; set; }

        [JsonProperty("channels")]
        public Channel7[] Channels { get; set; }
    }

    public class Channel7
    {
        [JsonProperty("channel")]
        public Channel8 Channel { get; set; }
    }

    /// <summary>
    /// Integer channel with a current value and a max but no min. Nothing here checks CurrentValue
    /// against Max, so 5 with max 3 loads unchanged.
    /// </summary>
    public class Channel8
    {
        [JsonProperty("id")]
        public GeneralScaleId Id { get; set; }

        [JsonProperty("type")]
        public GeneralScaleType Type { get; set; }

        [JsonProperty("current_value")]
        public long CurrentValue { get; set; }

        [JsonProperty("max")]
        public long Max { get; set; }
    }

    /// <summary>
    /// Preview placement. The point arrays accept any length, so [0, 1] and [0, 1, 2] both load
    /// without complaint.
    /// </summary>
    public class Preview
    {
        [JsonProperty("type")]
        public PreviewType Type { get; set; }

        /// <summary>
        /// Optional; a node preview without a box keeps null here.
        /// </summary>
        [JsonProperty("oriented_box", NullValueHandling = NullValueHandling.Ignore)]
        public OrientedBox OrientedBox { get; set; }

        [JsonProperty("center_point")]
        public double[] CenterPoint { get; set; }

        [JsonProperty("end_point")]
        public double[] EndPoint { get; set; }

        [JsonProperty("rotation_order")]
        public RotationOrder RotationOrder { get; set; }
    }

    /// <summary>
    /// Box corners as double arrays with no length check and no check that Min is below Max.
    /// </summary>
    public class OrientedBox
    {
        [JsonProperty("min")]
        public double[] Min { get; set; }

        [JsonProperty("max")]
        public double[] Max { get; set; }
    }

    /// <summary>
    /// Catch-all channel shape. Every member except id, type and image is nullable and ignored when
    /// null, so one class can hold channels with different subsets of keys.
    /// </summary>
    public class GeneralScale
    {
        [JsonProperty("id")]
        public GeneralScaleId Id { get; set; }

        [JsonProperty("type")]
        public GeneralScaleType Type { get; set; }

        /// <summary>
        /// Name and Label share the NameEnum type and are read independently, so either, both or
        /// neither may be present.
        /// </summary>
        [JsonProperty("name", NullValueHandling = NullValueHandling.Ignore)]
        public NameEnum? Name { get; set; }

        [JsonProperty("label", NullValueHandling = NullValueHandling.Ignore)]
        public NameEnum? Label { get; set; }

        [JsonProperty("default_image_gamma", NullValueHandling = NullValueHandling.Ignore)]
        public long? DefaultImageGamma { get; set; }

        [JsonProperty("current_value", NullValueHandling = NullValueHandling.Ignore)]
        public GeneralScaleCurrentValue? CurrentValue { get; set; }

        [JsonProperty("clamped", NullValueHandling = NullValueHandling.Ignore)]
        public bool? Clamped { get; set; }

        [JsonProperty("image")]
        public object Image { get; set; }

        /// <summary>
        /// Value is a plain double, while CurrentValue goes through GeneralScaleCurrentValue, so
        /// both keys can coexist with different shapes.
        /// </summary>
        [JsonProperty("value", NullValueHandling = NullValueHandling.Ignore)]
        public double? Value { get; set; }

        [JsonProperty("image_file", NullValueHandling = NullValueHandling.Ignore)]
        public string ImageFile { get; set; }

        [JsonProperty("max", NullValueHandling = NullValueHandling.Ignore)]
        public long? Max { get; set; }
    }

    /// <summary>
    /// Root of the preset document: version, asset info, image and material libraries, and a scene.
    /// None of its properties is ignored when null, so every key is written on serialization.
    /// </summary>
    public class Alter3GoCinziaG2MatPreset
    {
        [JsonProperty("file_version")]
        public FileVersion FileVersion { get; set; }

        [JsonProperty("asset_info")]
        public AssetInfo AssetInfo { get; set; }

        [JsonProperty("image_library")]
        public ImageLibrary[] ImageLibrary { get; set; }

        [JsonProperty("material_library")]
        public DelishAMaterialLibrary[] MaterialLibrary { get; set; }

        [JsonProperty("scene")]
        public DelishAScene Scene { get; set; }

        /// <summary>
        /// Passing null throws ArgumentNullException and malformed text throws JsonReaderException.
        /// The literal text "null" returns null, so callers should check the result.
        /// </summary>
        public static Alter3GoCinziaG2MatPreset FromJson(string json) => JsonConvert.DeserializeObject<Alter3GoCinziaG2MatPreset>(json, QuickType.Converter.Settings);      
    }
    
    /// <summary>
    /// Material library entry. Unlike PurpleMaterial, it has no url, geometry, groups or uv_set,
    /// and its scalar entries are FluffyAmbientStrength wrappers that also carry a group.
    /// </summary>
    public class DelishAMaterialLibrary
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("diffuse")]
        public DiffuseClass Diffuse { get; set; }

        [JsonProperty("transparency")]
        public FluffyAmbientStrength Transparency { get; set; }

        [JsonProperty("extra")]
        public PurpleExtra[] Extra { get; set; }

        /// <summary>
        /// Nullable, so an entry without a type keeps null and is left out on write.
        /// </summary>
        [JsonProperty("type", NullValueHandling = NullValueHandling.Ignore)]
        public TypeElement? Type { get; set; }

        [JsonProperty("diffuse_strength", NullValueHandling = NullValueHandling.Ignore)]
        public FluffyAmbientStrength DiffuseStrength { get; set; }

        [JsonProperty("specular", NullValueHandling = NullValueHandling.Ignore)]
        public DiffuseClass Specular { get; set; }

        [JsonProperty("specular_strength", NullValueHandling = NullValueHandling.Ignore)]
        public FluffyAmbientStrength SpecularStrength { get; set; }

        [JsonProperty("glossiness", NullValueHandling = NullValueHandling.Ignore)]
        public FluffyAmbientStrength Glossiness { get; set; }

        [JsonProperty("ambient", NullValueHandling = NullValueHandling.Ignore)]
        public DiffuseClass Ambient { get; set; }

        [JsonProperty("ambient_strength", NullValueHandling = NullValueHandling.Ignore)]
        public FluffyAmbientStrength AmbientStrength { get; set; }

        [JsonProperty("reflection", NullValueHandling = NullValueHandling.Ignore)]
        public DiffuseClass Reflection { get; set; }

        [JsonProperty("reflection_strength", NullValueHandling = NullValueHandling.Ignore)]
        public FluffyAmbientStrength ReflectionStrength { get; set; }

        [JsonProperty("refraction", NullValueHandling = NullValueHandling.Ignore)]
        public DiffuseClass Refraction { get; set; }

        [JsonProperty("refraction_strength", NullValueHandling = NullValueHandling.Ignore)]
        public FluffyAmbientStrength RefractionStrength { get; set; }

        /// <summary>
        /// The ior, bump, bump and displacement limits, and UV entries use their own Fluffy wrapper
        /// types instead of the FluffyAmbientStrength shape.
        /// </summary>
        [JsonProperty("ior", NullValueHandling = NullValueHandling.Ignore)]
        public FluffyIor Ior { get; set; }

        [JsonProperty("bump", NullValueHandling = NullValueHandling.Ignore)]
        public FluffyBump Bump { get; set; }

        [JsonProperty("bump_min", NullValueHandling = NullValueHandling.Ignore)]
        public FluffyBumpMax BumpMin { get; set; }

        [JsonProperty("bump_max", NullValueHandling = NullValueHandling.Ignore)]
        public FluffyBumpMax BumpMax { get; set; }

        [JsonProperty("displacement", NullValueHandling = NullValueHandling.Ignore)]
        public FluffyBump Displacement { get; set; }

        [JsonProperty("displacement_min", NullValueHandling = NullValueHandling.Ignore)]
        public FluffyBumpMax DisplacementMin { get; set; }

        [JsonProperty("displacement_max", NullValueHandling = NullValueHandling.Ignore)]
        public FluffyBumpMax DisplacementMax { get; set; }

        [JsonProperty("normal", NullValueHandling = NullValueHandling.Ignore)]
        public MaterialLibraryNormal Normal { get; set; }

        [JsonProperty("u_offset", NullValueHandling = NullValueHandling.Ignore)]
        public FluffyBumpMax UOffset { get; set; }

        [JsonProperty("u_scale", NullValueHandling = NullValueHandling.Ignore)]
        public FluffyBumpMax UScale { get; set; }

        [JsonProperty("v_offset", NullValueHandling = NullValueHandling.Ignore)]
        public FluffyBumpMax VOffset { get; set; }

        [JsonProperty("v_scale", NullValueHandling = NullValueHandling.Ignore)]
        public FluffyBumpMax VScale { get; set; }
    }

    /// <summary>
    /// Scalar wrapper that pairs a channel with range metadata (Channel9) and a group. Group has no
    /// Ignore setting, so a null group is written as "group": null.
    /// </summary>
    public class FluffyAmbientStrength
    {
        [JsonProperty("channel")]
        public Channel9 Channel { get; set; }

        [JsonProperty("group")]
        public AmbientGroup Group { get; set; }
    }

    /// <summary>
    /// Channel with full slider metadata. Every member is a non-nullable type, so absent keys give
    /// 0 or false instead of null.
    /// </summary>
    public class Channel9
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
        /// Min and Max are longs. A fractional Min or Max would not fit these types, while Value and
        /// StepSize are doubles.
        /// </summary>
        [JsonProperty("value")]
        public double Value { get; set; }

        [JsonProperty("min")]
        public long Min { get; set; }

        [JsonProperty("max")]
        public long Max { get; set; }

        /// <summary>
        /// Only stores the flag; nothing here keeps Value within Min..Max, so a value of 1.5 with a
        /// max of 1 loads and saves unchanged.
        /// </summary>
        [JsonProperty("clamped")]
        public bool Clamped { get; set; }

        /// <summary>
        /// Only stores the flag; Value is not rescaled here, so 0.25 stays 0.25 whatever the flag
        /// says.
        /// </summary>
        [JsonProperty("display_as_percent")]
        public bool DisplayAsPercent { get; set; }

        [JsonProperty("step_size")]
        public double StepSize { get; set; }

        /// <summary>
        /// Non-nullable long here, while GeneralScale declares the same key as a nullable long.
        /// </summary>
        [JsonProperty("default_image_gamma")]
        public long DefaultImageGamma { get; set; }

        /// <summary>
        /// A missing key reads as false, the same result as an explicit false.
        /// </summary>
        [JsonProperty("mappable")]
        public bool Mappable { get; set; }
    }
    
}
