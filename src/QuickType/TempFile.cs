/*
 * Maps JSON documents onto typed object graphs with Newtonsoft.Json and writes them back out. Root
 * classes describe a whole document: file version, asset info, image and material libraries, and a
 * scene whose nodes, modifiers and materials are nested classes. JsonProperty attributes bind each
 * snake_case key to a property. Many small classes hold only a static FromJson that reads into one
 * of a few shared root types, and Serialize supplies the matching ToJson extension methods. Every
 * read and write uses the one Converter.Settings instance, whose list includes converters named
 * after each union struct declared here.
 */
namespace QuickType
{
    using System;

    using System.Globalization;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    /// <summary>
    /// One material entry. The first seven properties have no NullValueHandling, so a null is
    /// written out as null and a JSON null is stored as null. Every property from extra onward uses
    /// NullValueHandling.Ignore, so a null is left out when writing, and a JSON null is skipped
    /// when reading, which leaves the property's prior value. Several keys share one class: each
    /// *_strength key, glossiness and displacement use BumpClass, while ior and each min, max,
    /// offset and scale key use IorClass. A change to either class therefore affects all of those
    /// keys.
    /// </summary>
    public class MagentaMaterial
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonProperty("geometry")]
        public ParentEnum Geometry { get; set; }

        /// <summary>
        /// A missing groups key leaves this null rather than an empty array, so check it before
        /// iterating.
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
        /// Stays null when the key is absent, and because nulls are ignored it is also omitted on
        /// write, so an absent key round-trips as absent.
        /// </summary>
        [JsonProperty("extra", NullValueHandling = NullValueHandling.Ignore)]
        public IndecentExtra[] Extra { get; set; }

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
        /// The bump key binds to DisplacementClass and the displacement key to BumpClass, so build
        /// either value from the declared property type, not from the class name.
        /// </summary>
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

    /// <summary>
    /// Root of a document with five top-level keys. None of them ignores nulls, so ToJson writes
    /// all five even when unset. Arrays whose key is missing stay null, not empty.
    /// </summary>
    public class A3CristinaG2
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
        public A3CristinaFaceAScene Scene { get; set; }

        /// <summary>
        /// Passing Converter.Settings matters: default settings would lack the registered custom
        /// converters and the metadata and date handling set there. A JSON text of null yields a
        /// null result.
        /// </summary>
        public static A3CristinaG2 FromJson(string json) => JsonConvert.DeserializeObject<A3CristinaG2>(json, QuickType.Converter.Settings);
    }

    /// <summary>
    /// Scene section reused by both A3CristinaG2 and Alter3GoCinziaG2Reset, so changing it changes
    /// both roots. Its nodes are PurpleNode and its modifiers FluffyModifier, which differs from
    /// Alter3GoCinziaG2Scene.
    /// </summary>
    public class A3CristinaFaceAScene
    {
        [JsonProperty("nodes")]
        public PurpleNode[] Nodes { get; set; }

        [JsonProperty("modifiers")]
        public FluffyModifier[] Modifiers { get; set; }

        [JsonProperty("materials")]
        public PurpleMaterial[] Materials { get; set; }
    }

    /// <summary>
    /// Same keys as A3CristinaG2 plus modifier_library. Reading does not depend on the order of
    /// keys in the JSON text, so either layout is accepted as long as the key names match.
    /// </summary>
    public class Alter3GoCinziaG2Reset
    {
        [JsonProperty("file_version")]
        public FileVersion FileVersion { get; set; }

        [JsonProperty("asset_info")]
        public AssetInfo AssetInfo { get; set; }

        [JsonProperty("modifier_library")]
        public ModifierLibrary[] ModifierLibrary { get; set; }

        [JsonProperty("image_library")]
        public ImageLibrary[] ImageLibrary { get; set; }

        [JsonProperty("material_library")]
        public BjElsatiaMaterialLibrary[] MaterialLibrary { get; set; }

        [JsonProperty("scene")]
        public A3CristinaFaceAScene Scene { get; set; }

        public static Alter3GoCinziaG2Reset FromJson(string json) => JsonConvert.DeserializeObject<Alter3GoCinziaG2Reset>(json, QuickType.Converter.Settings);
    }

    /// <summary>
    /// Root whose scene is Alter3GoCinziaG2Scene rather than A3CristinaFaceAScene. The other four
    /// keys use the same types as the other two roots.
    /// </summary>
    public class Alter3GoCinziaG2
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
        public Alter3GoCinziaG2Scene Scene { get; set; }

        public static Alter3GoCinziaG2 FromJson(string json) => JsonConvert.DeserializeObject<Alter3GoCinziaG2>(json, QuickType.Converter.Settings);
    }

    /// <summary>
    /// Nodes here are IndecentNode and modifiers PurpleModifier, while materials stay
    /// PurpleMaterial as in A3CristinaFaceAScene.
    /// </summary>
    public class Alter3GoCinziaG2Scene
    {
        [JsonProperty("nodes")]
        public IndecentNode[] Nodes { get; set; }

        [JsonProperty("modifiers")]
        public PurpleModifier[] Modifiers { get; set; }

        [JsonProperty("materials")]
        public PurpleMaterial[] Materials { get; set; }
    }

    /// <summary>
    /// Scene node. Only geometries and parent ignore nulls, so a node without a parent is written
    /// with no parent key. A missing preview or extra is still written as an explicit null.
    /// </summary>
    public class IndecentNode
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
        public Extra3[] Extra { get; set; }

        /// <summary>
        /// Kept as the raw string from the JSON; no lookup of the node it names happens in this
        /// class.
        /// </summary>
        [JsonProperty("parent", NullValueHandling = NullValueHandling.Ignore)]
        public string Parent { get; set; }
    }

    /// <summary>
    /// Version is a non-nullable long, so a missing version key reads as 0. A JSON null in that
    /// slot makes deserialization fail, since a long cannot hold null.
    /// </summary>
    public class Extra3
    {
        [JsonProperty("type")]
        public FluffyType Type { get; set; }

        [JsonProperty("version")]
        public long Version { get; set; }

        [JsonProperty("channels")]
        public Channel22[] Channels { get; set; }
    }

    /// <summary>
    /// Holds one JSON value that may be a boolean, a number, a number array or a string. Each
    /// implicit operator fills exactly one field and leaves the rest null, and a default instance
    /// has none set. Example: PurpleValue v = 1.5 sets Double to 1.5 and leaves Bool, DoubleArray
    /// and String null. A bare null literal matches both the double[] and the string operator, so
    /// it does not compile without a cast.
    /// </summary>
    public struct PurpleValue
    {
        public bool? Bool;
        public double? Double;
        public double[] DoubleArray;
        public string String;

        public static implicit operator PurpleValue(bool Bool) => new PurpleValue { Bool = Bool };
        public static implicit operator PurpleValue(double Double) => new PurpleValue { Double = Double };
        public static implicit operator PurpleValue(double[] DoubleArray) => new PurpleValue { DoubleArray = DoubleArray };
        public static implicit operator PurpleValue(string String) => new PurpleValue { String = String };
    }

    /// <summary>
    /// Either a number or a number array. Example: assigning new[] { 1.0, 1.0, 1.0 } sets
    /// DoubleArray to three entries and leaves Double null. A default instance has both fields
    /// null.
    /// </summary>
    public struct GeneralScaleCurrentValue
    {
        public double? Double;
        public double[] DoubleArray;

        public static implicit operator GeneralScaleCurrentValue(double Double) => new GeneralScaleCurrentValue { Double = Double };
        public static implicit operator GeneralScaleCurrentValue(double[] DoubleArray) => new GeneralScaleCurrentValue { DoubleArray = DoubleArray };
    }

    /// <summary>
    /// Keeps whole numbers apart from fractional ones. An int argument goes through the long
    /// operator, because long is the more specific source type. So FluffyValue f = 3 sets Integer
    /// to 3, while f = 3.0 sets Double.
    /// </summary>
    public struct FluffyValue
    {
        public double? Double;
        public long? Integer;

        public static implicit operator FluffyValue(double Double) => new FluffyValue { Double = Double };
        public static implicit operator FluffyValue(long Integer) => new FluffyValue { Integer = Integer };
    }

    /// <summary>
    /// Boolean or integer. Example: assigning true sets Bool and leaves Integer null; assigning an
    /// int such as 7 converts through the long operator and sets Integer.
    /// </summary>
    public struct PurpleCurrentValue
    {
        public bool? Bool;
        public long? Integer;

        public static implicit operator PurpleCurrentValue(bool Bool) => new PurpleCurrentValue { Bool = Bool };
        public static implicit operator PurpleCurrentValue(long Integer) => new PurpleCurrentValue { Integer = Integer };
    }

    /// <summary>
    /// Same four cases as PurpleValue, with an IsNull check added for the state where no case is
    /// filled.
    /// </summary>
    public struct Key
    {
        public bool? Bool;
        public double? Double;
        public double[] DoubleArray;
        public string String;

        public static implicit operator Key(bool Bool) => new Key { Bool = Bool };
        public static implicit operator Key(double Double) => new Key { Double = Double };
        public static implicit operator Key(double[] DoubleArray) => new Key { DoubleArray = DoubleArray };
        public static implicit operator Key(string String) => new Key { String = String };
        /// <summary>
        /// True only when all four fields are null. That is the case for default(Key), and for a
        /// Key built from (string)null or (double[])null, since those operators store the null they
        /// receive. Example: Key k = false gives IsNull false, because Bool has a value even though
        /// that value is false.
        /// </summary>
        public bool IsNull => DoubleArray == null && Bool == null && Double == null && String == null;
    }

    /// <summary>
    /// Boolean, number or string; unlike PurpleValue it has no array case.
    /// </summary>
    public struct TentacledValue
    {
        public bool? Bool;
        public double? Double;
        public string String;

        public static implicit operator TentacledValue(bool Bool) => new TentacledValue { Bool = Bool };
        public static implicit operator TentacledValue(double Double) => new TentacledValue { Double = Double };
        public static implicit operator TentacledValue(string String) => new TentacledValue { String = String };
    }

    /// <summary>
    /// Number, number array or string; it has no boolean field at all.
    /// </summary>
    public struct FluffyCurrentValue
    {
        public double? Double;
        public double[] DoubleArray;
        public string String;

        public static implicit operator FluffyCurrentValue(double Double) => new FluffyCurrentValue { Double = Double };
        public static implicit operator FluffyCurrentValue(double[] DoubleArray) => new FluffyCurrentValue { DoubleArray = DoubleArray };
        public static implicit operator FluffyCurrentValue(string String) => new FluffyCurrentValue { String = String };
    }

    /// <summary>
    /// Number or string only. An int argument reaches the double operator, so StickyValue s = 2
    /// stores Double as 2.0.
    /// </summary>
    public struct StickyValue
    {
        public double? Double;
        public string String;

        public static implicit operator StickyValue(double Double) => new StickyValue { Double = Double };
        public static implicit operator StickyValue(string String) => new StickyValue { String = String };
    }

    /// <summary>
    /// Boolean, integer or integer array. All numeric cases are integral, so unlike FluffyValue
    /// there is no field for a fractional number.
    /// </summary>
    public struct TentacledCurrentValue
    {
        public bool? Bool;
        public long? Integer;
        public long[] IntegerArray;

        public static implicit operator TentacledCurrentValue(bool Bool) => new TentacledCurrentValue { Bool = Bool };
        public static implicit operator TentacledCurrentValue(long Integer) => new TentacledCurrentValue { Integer = Integer };
        public static implicit operator TentacledCurrentValue(long[] IntegerArray) => new TentacledCurrentValue { IntegerArray = IntegerArray };
    }

    /// <summary>
    /// Holds no state. Its FromJson returns a DufAssetInfo rather than a BjElsatia, so the class
    /// acts only as a named entry point.
    /// </summary>
    public class BjElsatia
    {
        public static DufAssetInfo FromJson(string json) => JsonConvert.DeserializeObject<DufAssetInfo>(json, QuickType.Converter.Settings);
    }

    /// <summary>
    /// This and the wrapper classes after it each return a shared root type rather than their own
    /// type. Many different names lead to Alter3GoCinziaG2MatPreset, so their results can share one
    /// code path and one ToJson overload.
    /// </summary>
    public class DelishA
    {
        public static Alter3GoCinziaG2MatPreset FromJson(string json) => JsonConvert.DeserializeObject<Alter3GoCinziaG2MatPreset>(json, QuickType.Converter.Settings);
    }

    public class DelishB
    {
        public static Alter3GoCinziaG2MatPreset FromJson(string json) => JsonConvert.DeserializeObject<Alter3GoCinziaG2MatPreset>(json, QuickType.Converter.Settings);
    }

    /// <summary>
    /// Returns TestCharacter, the same type that RivenTEst and TestCharacterPreset return.
    /// </summary>
    public class EmmaWatsonHermioneForG2FCharacterPreset
    {
        public static TestCharacter FromJson(string json) => JsonConvert.DeserializeObject<TestCharacter>(json, QuickType.Converter.Settings);
    }

    public class EvelynnAMakeup1
    {
        public static Alter3GoCinziaG2MatPreset FromJson(string json) => JsonConvert.DeserializeObject<Alter3GoCinziaG2MatPreset>(json, QuickType.Converter.Settings);
    }

    public class EvelynnAMakeup2
    {
        public static Alter3GoCinziaG2MatPreset FromJson(string json) => JsonConvert.DeserializeObject<Alter3GoCinziaG2MatPreset>(json, QuickType.Converter.Settings);
    }

    public class EvelynnAMakeup3
    {
        public static Alter3GoCinziaG2MatPreset FromJson(string json) => JsonConvert.DeserializeObject<Alter3GoCinziaG2MatPreset>(json, QuickType.Converter.Settings);
    }

    public class EvelynnAMakeup4
    {
        public static Alter3GoCinziaG2MatPreset FromJson(string json) => JsonConvert.DeserializeObject<Alter3GoCinziaG2MatPreset>(json, QuickType.Converter.Settings);
    }

    public class EvelynnATatooNails
    {
        public static Alter3GoCinziaG2MatPreset FromJson(string json) => JsonConvert.DeserializeObject<Alter3GoCinziaG2MatPreset>(json, QuickType.Converter.Settings);
    }

    public class EvelynnAVariation
    {
        public static Alter3GoCinziaG2MatPreset FromJson(string json) => JsonConvert.DeserializeObject<Alter3GoCinziaG2MatPreset>(json, QuickType.Converter.Settings);
    }

    public class EvelynnBTattooNoNails
    {
        public static Alter3GoCinziaG2MatPreset FromJson(string json) => JsonConvert.DeserializeObject<Alter3GoCinziaG2MatPreset>(json, QuickType.Converter.Settings);
    }

    public class EvelynnCNoTattoo
    {
        public static Alter3GoCinziaG2MatPreset FromJson(string json) => JsonConvert.DeserializeObject<Alter3GoCinziaG2MatPreset>(json, QuickType.Converter.Settings);
    }

    public class PurpleEvelynnAMakeup1
    {
        public static Alter3GoCinziaG2MatPreset FromJson(string json) => JsonConvert.DeserializeObject<Alter3GoCinziaG2MatPreset>(json, QuickType.Converter.Settings);
    }

    /// <summary>
    /// Each MilaMaterial letter class reads into the same MilaMaterialN type and differs from the
    /// others only by its name.
    /// </summary>
    public class MilaMaterialA
    {
        public static MilaMaterialN FromJson(string json) => JsonConvert.DeserializeObject<MilaMaterialN>(json, QuickType.Converter.Settings);
    }

    public class MilaMaterialB
    {
        public static MilaMaterialN FromJson(string json) => JsonConvert.DeserializeObject<MilaMaterialN>(json, QuickType.Converter.Settings);
    }

    public class MilaMaterialC
    {
        public static MilaMaterialN FromJson(string json) => JsonConvert.DeserializeObject<MilaMaterialN>(json, QuickType.Converter.Settings);
    }

    public class MilaMaterialD
    {
        public static MilaMaterialN FromJson(string json) => JsonConvert.DeserializeObject<MilaMaterialN>(json, QuickType.Converter.Settings);
    }

    public class MilaMaterialE
    {
        public static MilaMaterialN FromJson(string json) => JsonConvert.DeserializeObject<MilaMaterialN>(json, QuickType.Converter.Settings);
    }

    public class MilaMaterialF
    {
        public static MilaMaterialN FromJson(string json) => JsonConvert.DeserializeObject<MilaMaterialN>(json, QuickType.Converter.Settings);
    }

    public class MilaMaterialG
    {
        public static MilaMaterialN FromJson(string json) => JsonConvert.DeserializeObject<MilaMaterialN>(json, QuickType.Converter.Settings);
    }

    public class MilaMaterialH
    {
        public static MilaMaterialN FromJson(string json) => JsonConvert.DeserializeObject<MilaMaterialN>(json, QuickType.Converter.Settings);
    }

    public class MilaMaterialI
    {
        public static MilaMaterialN FromJson(string json) => JsonConvert.DeserializeObject<MilaMaterialN>(json, QuickType.Converter.Settings);
    }

    public class MilaMaterialJ
    {
        public static MilaMaterialN FromJson(string json) => JsonConvert.DeserializeObject<MilaMaterialN>(json, QuickType.Converter.Settings);
    }

    public class MilaMaterialK
    {
        public static MilaMaterialN FromJson(string json) => JsonConvert.DeserializeObject<MilaMaterialN>(json, QuickType.Converter.Settings);
    }

    public class MilaMaterialM
    {
        public static MilaMaterialN FromJson(string json) => JsonConvert.DeserializeObject<MilaMaterialN>(json, QuickType.Converter.Settings);
    }

    /// <summary>
    /// Reads TestCharacter, like the character-preset wrapper above and TestCharacterPreset below.
    /// </summary>
    public class RivenTEst
    {
        public static TestCharacter FromJson(string json) => JsonConvert.DeserializeObject<TestCharacter>(json, QuickType.Converter.Settings);
    }

    public class TestCharacterPreset
    {
        public static TestCharacter FromJson(string json) => JsonConvert.DeserializeObject<TestCharacter>(json, QuickType.Converter.Settings);
    }

    /// <summary>
    /// Unlike the B and C variants below, this reads the full A3CristinaG2 root, giving the same
    /// result as A3CristinaG2.FromJson.
    /// </summary>
    public class A3CristinaFaceA
    {
        public static A3CristinaG2 FromJson(string json) => JsonConvert.DeserializeObject<A3CristinaG2>(json, QuickType.Converter.Settings);
    }

    /// <summary>
    /// B and C read Alter3GoCinziaG2MatPreset instead of a scene root.
    /// </summary>
    public class A3CristinaFaceB
    {
        public static Alter3GoCinziaG2MatPreset FromJson(string json) => JsonConvert.DeserializeObject<Alter3GoCinziaG2MatPreset>(json, QuickType.Converter.Settings);
    }

    public class A3CristinaFaceC
    {
        public static Alter3GoCinziaG2MatPreset FromJson(string json) => JsonConvert.DeserializeObject<Alter3GoCinziaG2MatPreset>(json, QuickType.Converter.Settings);
    }

    /// <summary>
    /// Writes root objects back to JSON with the same settings used for reading, so a value read by
    /// a FromJson and written by the matching ToJson passes through the same converters. Overloads
    /// are picked from the compile-time type of the receiver, so a variable typed as object has no
    /// ToJson here.
    /// </summary>
    public static class Serialize
    {
        public static string ToJson(this DufAssetInfo self) => JsonConvert.SerializeObject(self, QuickType.Converter.Settings);
        public static string ToJson(this Alter3GoCinziaG2MatPreset self) => JsonConvert.SerializeObject(self, QuickType.Converter.Settings);
        public static string ToJson(this DelishG2 self) => JsonConvert.SerializeObject(self, QuickType.Converter.Settings);
        public static string ToJson(this Delish self) => JsonConvert.SerializeObject(self, QuickType.Converter.Settings);
        public static string ToJson(this TestCharacter self) => JsonConvert.SerializeObject(self, QuickType.Converter.Settings);
        public static string ToJson(this EmmaWatsonHermioneForG2FMatPreset self) => JsonConvert.SerializeObject(self, QuickType.Converter.Settings);
        public static string ToJson(this EmmaWatsonHermioneForG8F3Duk self) => JsonConvert.SerializeObject(self, QuickType.Converter.Settings);
        public static string ToJson(this Evelynn self) => JsonConvert.SerializeObject(self, QuickType.Converter.Settings);
        public static string ToJson(this HermioneForG8F self) => JsonConvert.SerializeObject(self, QuickType.Converter.Settings);
        public static string ToJson(this MilaMaterialN self) => JsonConvert.SerializeObject(self, QuickType.Converter.Settings);
        public static string ToJson(this MilaForGenesis2 self) => JsonConvert.SerializeObject(self, QuickType.Converter.Settings);
        public static string ToJson(this Sakura self) => JsonConvert.SerializeObject(self, QuickType.Converter.Settings);
        public static string ToJson(this TestKeshi self) => JsonConvert.SerializeObject(self, QuickType.Converter.Settings);
        public static string ToJson(this A3CristinaG2 self) => JsonConvert.SerializeObject(self, QuickType.Converter.Settings);
        public static string ToJson(this Alter3GoCinziaG2Reset self) => JsonConvert.SerializeObject(self, QuickType.Converter.Settings);
        public static string ToJson(this Alter3GoCinziaG2 self) => JsonConvert.SerializeObject(self, QuickType.Converter.Settings);
    }

    /// <summary>
    /// Holds the single settings instance shared by every FromJson and ToJson in the file. The
    /// field is readonly, but the object and its Converters collection can still be changed, so
    /// adding or removing a converter at run time changes every later read and write.
    /// </summary>
    internal static class Converter
    {
        /// <summary>
        /// MetadataPropertyHandling.Ignore treats keys such as $type, $id and $ref as ordinary
        /// properties rather than serializer directives. DateParseHandling.None keeps date-like
        /// strings as strings when they land in untyped tokens. The closing IsoDateTimeConverter
        /// with AssumeUniversal treats a date string without an offset as UTC for typed date
        /// properties. Json.NET uses the first converter in this list whose CanConvert accepts a
        /// type, so if two entries claim the same type, their order decides which one runs.
        /// </summary>
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            Converters =
            {
                AuthorConverter.Singleton,
                AssetInfoTypeConverter.Singleton,
                FileVersionConverter.Singleton,
                GeneralScaleIdConverter.Singleton,
                NameEnumConverter.Singleton,
                GeneralScaleTypeConverter.Singleton,
                AmbientGroupConverter.Singleton,
                BumpGroupConverter.Singleton,
                PurpleValueConverter.Singleton,
                TypeElementConverter.Singleton,
                FileFilterConverter.Singleton,
                FileTypeConverter.Singleton,
                LabelEnumConverter.Singleton,
                NormalGroupConverter.Singleton,
                PurpleTypeConverter.Singleton,
                GeneralScaleCurrentValueConverter.Singleton,
                ParentEnumConverter.Singleton,
                FluffyValueConverter.Singleton,
                PurpleCurrentValueConverter.Singleton,
                PurpleIdConverter.Singleton,
                PurpleLabelConverter.Singleton,
                PurpleGroupConverter.Singleton,
                FluffyTypeConverter.Singleton,
                EdgeInterpolationModeConverter.Singleton,
                TentacledTypeConverter.Singleton,
                GeometryIdConverter.Singleton,
                GeometryLabelConverter.Singleton,
                GeometryNameConverter.Singleton,
                SubdNormalSmoothingModeConverter.Singleton,
                GeometryTypeConverter.Singleton,
                RotationOrderConverter.Singleton,
                PreviewTypeConverter.Singleton,
                KeyConverter.Singleton,
                ChannelNameConverter.Singleton,
                FluffyIdConverter.Singleton,
                TentacledValueConverter.Singleton,
                TentacledGeometryConverter.Singleton,
                OpConverter.Singleton,
                UrlConverter.Singleton,
                PresentationTypeConverter.Singleton,
                FluffyCurrentValueConverter.Singleton,
                StickyValueConverter.Singleton,
                FluffyGroupConverter.Singleton,
                StickyTypeConverter.Singleton,
                VersionConverter.Singleton,
                StickyGeometryConverter.Singleton,
                TentacledCurrentValueConverter.Singleton,
                ExtraNameConverter.Singleton,
                new IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AssumeUniversal },
            },
        };
    }

    /// <summary>
    /// Pairs a channel with an optional group. Group is a nullable value type with
    /// NullValueHandling.Ignore, so a missing group key reads as null, and a null group is left out
    /// on write instead of being written as null. Channel has no such setting, so it is always
    /// written.
    /// </summary>
    public class Channel22
    {
        [JsonProperty("channel")]
        public Channel6 Channel { get; set; }

        [JsonProperty("group", NullValueHandling = NullValueHandling.Ignore)]
        public PurpleGroup? Group { get; set; }
    }
}
