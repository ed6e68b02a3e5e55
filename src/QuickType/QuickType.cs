/*
 * Maps JSON string tokens to enum values and back through a set of Newtonsoft.Json converters,
 * plus one converter for a value that may be a number, boolean, string or number array. Each enum
 * converter follows the same path: ReadJson turns a JSON null into null, otherwise reads a string
 * and matches it exactly against a fixed table, and WriteJson runs the same table in reverse. Any
 * text or enum value not in a table raises a plain Exception rather than falling back to a
 * default. Each converter exposes a static Singleton instance with no per-instance state, so one
 * object can be attached wherever the matching type is serialized.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace QuickType
{
    /// <summary>
    /// Translates Author values to and from two fixed JSON strings. ReadJson and WriteJson carry
    /// mirrored tables, so a new Author member needs a case in both or it round-trips in one
    /// direction only.
    /// </summary>
    internal class AuthorConverter : JsonConverter
    {
        /// <summary>
        /// Shared instance; the class has no fields, so reusing it across serializers carries no
        /// state between calls.
        /// </summary>
        public static readonly AuthorConverter Singleton = new AuthorConverter();
        /// <summary>
        /// Both the plain type and its Nullable form are accepted, because a nullable property
        /// reports typeof(Author?) rather than typeof(Author) when the serializer asks.
        /// </summary>
        public override bool CanConvert(Type t) => t == typeof(Author) || t == typeof(Author?);
        /// <summary>
        /// Returns a boxed Author, or null for a JSON null; any other string fails with an
        /// exception instead of producing a default member.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            // A JSON null is answered before any string is read, which is what lets a nullable
            // Author property come back empty.
            if (reader.TokenType == JsonToken.Null) return null;
            // The whole token is read as a string, so matching below works on the exact text,
            // including case.
            var value = serializer.Deserialize<string>(reader);
            // Matching is exact and case-sensitive, so a value differing only in letter case from
            // a listed string falls through to the exception.
            switch (value)
            {
                case "sample_creator_a":
                    return Author.Alter3Go;
                case "sample_creator_b":
                    return Author.Gowibicowi;
            }
            // Reached for any string not listed above; a plain Exception is used, so callers
            // cannot tell this failure apart by type from other mapping errors.
            throw new Exception("Cannot unmarshal type Author");
        }
        /// <summary>
        /// Writes the JSON string for an Author, or a JSON null when the value is null.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            // A null value yields a JSON null literal, mirroring the null check in ReadJson so a
            // null nullable property round-trips.
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }
            // The cast unboxes the value; CanConvert only admits Author and Author?, so the boxed
            // value is an Author here.
            var value = (Author)untypedValue;
            // Each member is written as the same string ReadJson accepts for it, keeping a
            // read-then-write round trip unchanged.
            switch (value)
            {
                case Author.Alter3Go:
                    serializer.Serialize(writer, "sample_creator_a");
                    return;
                case Author.Gowibicowi:
                    serializer.Serialize(writer, "sample_creator_b");
                    return;
            }
            // Reached for a numeric value outside the named members, for example one produced by
            // casting an integer to Author.
            throw new Exception("Cannot marshal type Author");
        }
    }
    /// <summary>
    /// Maps the two asset kinds to the JSON strings "character" and "preset_material" and back; the
    /// JSON form uses snake_case while the members use PascalCase, so the two tables must be edited
    /// together.
    /// </summary>
    internal class AssetInfoTypeConverter : JsonConverter
    {
        public static readonly AssetInfoTypeConverter Singleton = new AssetInfoTypeConverter();
        /// <summary>
        /// Accepts AssetInfoType and AssetInfoType? so nullable and non-nullable properties both
        /// route here.
        /// </summary>
        public override bool CanConvert(Type t) => t == typeof(AssetInfoType) || t == typeof(AssetInfoType?);
        public override object ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            // JSON null maps to null before any string is read, so a missing-but-present null
            // value does not hit the exception.
            if (reader.TokenType == JsonToken.Null) return null;
            var value = serializer.Deserialize<string>(reader);
            // Exact, case-sensitive match; "Character" or "preset-material" would both throw.
            switch (value)
            {
                case "character":
                    return AssetInfoType.Character;
                case "preset_material":
                    return AssetInfoType.PresetMaterial;
            }
            // Any unlisted asset kind stops deserialization here with a plain Exception.
            throw new Exception("Cannot unmarshal type AssetInfoType");
        }
        /// <summary>
        /// Writes null for a null value, otherwise the snake_case string for the member, matching
        /// the ReadJson table.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }
            // Unboxes to AssetInfoType; CanConvert limits what reaches here to this enum or its
            // nullable form.
            var value = (AssetInfoType)untypedValue;
            switch (value)
            {
                case AssetInfoType.Character:
                    serializer.Serialize(writer, "character");
                    return;
                case AssetInfoType.PresetMaterial:
                    serializer.Serialize(writer, "preset_material");
                    return;
            }
            // Thrown for numeric values that are not one of the two named members.
            throw new Exception("Cannot marshal type AssetInfoType");
        }
    }
    internal class FileVersionConverter : JsonConverter
    {
        public static readonly FileVersionConverter Singleton = new FileVersionConverter();
        public override bool CanConvert(Type t) => t == typeof(FileVersion) || t == typeof(FileVersion?);
        public override object ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            // JSON null returns null ahead of the version check.
            if (reader.TokenType == JsonToken.Null) return null;
            var value = serializer.Deserialize<string>(reader);
            if (value == "0.6.0.0")
            {
                return FileVersion.The0600;
            }
            // Any version other than the one above stops deserialization here with a plain
            // Exception.
            throw new Exception("Cannot unmarshal type FileVersion");
        }
        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }
            var value = (FileVersion)untypedValue;
            // Only The0600 has a JSON form; every other numeric value of the type reaches the
            // exception below.
            if (value == FileVersion.The0600)
            {
                serializer.Serialize(writer, "0.6.0.0");
                return;
            }
            // Thrown for FileVersion values other than The0600, such as a cast integer.
            throw new Exception("Cannot marshal type FileVersion");
        }
    }
    /// <summary>
    /// Maps thirty JSON identifiers to GeneralScaleId members. Most use lower snake_case, but
    /// "SubDRenderLevel" keeps its mixed-case form, so new entries must copy the JSON text exactly
    /// rather than follow a naming pattern.
    /// </summary>
    internal class GeneralScaleIdConverter : JsonConverter
    {
        public static readonly GeneralScaleIdConverter Singleton = new GeneralScaleIdConverter();
        public override bool CanConvert(Type t) => t == typeof(GeneralScaleId) || t == typeof(GeneralScaleId?);
        /// <summary>
        /// Returns null for JSON null, a GeneralScaleId for a listed string, and throws for
        /// anything else.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            var value = serializer.Deserialize<string>(reader);
            // Case-sensitive lookup; for example "u_scale" maps to UScale, while "U_Scale" throws.
            switch (value)
            {
                // The one mixed-case identifier in this table; its lower-case spelling is not
                // accepted.
                case "SubDRenderLevel":
                    return GeneralScaleId.SubDRenderLevel;
                case "ambient":
                    return GeneralScaleId.Ambient;
                case "ambient_strength":
                    return GeneralScaleId.AmbientStrength;
                case "bump":
                    return GeneralScaleId.Bump;
                case "bump_max":
                    return GeneralScaleId.BumpMax;
                case "bump_min":
                    return GeneralScaleId.BumpMin;
                case "diffuse":
                    return GeneralScaleId.Diffuse;
                case "diffuse_strength":
                    return GeneralScaleId.DiffuseStrength;
                case "displacement":
                    return GeneralScaleId.Displacement;
                case "displacement_max":
                    return GeneralScaleId.DisplacementMax;
                case "displacement_min":
                    return GeneralScaleId.DisplacementMin;
                case "general_scale":
                    return GeneralScaleId.GeneralScale;
                case "glossiness":
                    return GeneralScaleId.Glossiness;
                case "ior":
                    return GeneralScaleId.Ior;
                case "normal":
                    return GeneralScaleId.Normal;
                case "reflection":
                    return GeneralScaleId.Reflection;
                case "reflection_strength":
                    return GeneralScaleId.ReflectionStrength;
                case "refraction":
                    return GeneralScaleId.Refraction;
                case "refraction_strength":
                    return GeneralScaleId.RefractionStrength;
                case "specular":
                    return GeneralScaleId.Specular;
                case "specular_strength":
                    return GeneralScaleId.SpecularStrength;
                case "transparency":
                    return GeneralScaleId.Transparency;
                case "u_offset":
                    return GeneralScaleId.UOffset;
                case "u_scale":
                    return GeneralScaleId.UScale;
                case "v_offset":
                    return GeneralScaleId.VOffset;
                case "v_scale":
                    return GeneralScaleId.VScale;
                // The JSON text "value" maps to the member named Value, distinct from any numeric
                // payload handled elsewhere.
                case "value":
                    return GeneralScaleId.Value;
                case "x":
                    return GeneralScaleId.X;
                case "y":
                    return GeneralScaleId.Y;
                case "z":
                    return GeneralScaleId.Z;
            }
            // Any identifier outside the thirty listed stops deserialization with a plain
            // Exception.
            throw new Exception("Cannot unmarshal type GeneralScaleId");
        }
        /// <summary>
        /// Writes null for a null value, otherwise the same identifier string that ReadJson maps to
        /// this member.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }
            // Unboxes to GeneralScaleId; only this enum or its nullable form passes CanConvert.
            var value = (GeneralScaleId)untypedValue;
            // This table must list the same pairs as the read table, in the reverse direction, or
            // a value read from JSON will not be written back identically.
            switch (value)
            {
                // Written in its mixed-case form to match the read table exactly.
                case GeneralScaleId.SubDRenderLevel:
                    serializer.Serialize(writer, "SubDRenderLevel");
                    return;
                case GeneralScaleId.Ambient:
                    serializer.Serialize(writer, "ambient");
                    return;
                case GeneralScaleId.AmbientStrength:
                    serializer.Serialize(writer, "ambient_strength");
                    return;
                case GeneralScaleId.Bump:
                    serializer.Serialize(writer, "bump");
                    return;
                case GeneralScaleId.BumpMax:
                    serializer.Serialize(writer, "bump_max");
                    return;
                case GeneralScaleId.BumpMin:
                    serializer.Serialize(writer, "bump_min");
                    return;
                case GeneralScaleId.Diffuse:
                    serializer.Serialize(writer, "diffuse");
                    return;
                case GeneralScaleId.DiffuseStrength:
                    serializer.Serialize(writer, "diffuse_strength");
                    return;
                case GeneralScaleId.Displacement:
                    serializer.Serialize(writer, "displacement");
                    return;
                case GeneralScaleId.DisplacementMax:
                    serializer.Serialize(writer, "displacement_max");
                    return;
                case GeneralScaleId.DisplacementMin:
                    serializer.Serialize(writer, "displacement_min");
                    return;
                case GeneralScaleId.GeneralScale:
                    serializer.Serialize(writer, "general_scale");
                    return;
                case GeneralScaleId.Glossiness:
                    serializer.Serialize(writer, "glossiness");
                    return;
                case GeneralScaleId.Ior:
                    serializer.Serialize(writer, "ior");
                    return;
                case GeneralScaleId.Normal:
                    serializer.Serialize(writer, "normal");
                    return;
                case GeneralScaleId.Reflection:
                    serializer.Serialize(writer, "reflection");
                    return;
                case GeneralScaleId.ReflectionStrength:
                    serializer.Serialize(writer, "reflection_strength");
                    return;
                case GeneralScaleId.Refraction:
                    serializer.Serialize(writer, "refraction");
                    return;
                case GeneralScaleId.RefractionStrength:
                    serializer.Serialize(writer, "refraction_strength");
                    return;
                case GeneralScaleId.Specular:
                    serializer.Serialize(writer, "specular");
                    return;
                case GeneralScaleId.SpecularStrength:
                    serializer.Serialize(writer, "specular_strength");
                    return;
                case GeneralScaleId.Transparency:
                    serializer.Serialize(writer, "transparency");
                    return;
                case GeneralScaleId.UOffset:
                    serializer.Serialize(writer, "u_offset");
                    return;
                case GeneralScaleId.UScale:
                    serializer.Serialize(writer, "u_scale");
                    return;
                case GeneralScaleId.VOffset:
                    serializer.Serialize(writer, "v_offset");
                    return;
                case GeneralScaleId.VScale:
                    serializer.Serialize(writer, "v_scale");
                    return;
                case GeneralScaleId.Value:
                    serializer.Serialize(writer, "value");
                    return;
                case GeneralScaleId.X:
                    serializer.Serialize(writer, "x");
                    return;
                case GeneralScaleId.Y:
                    serializer.Serialize(writer, "y");
                    return;
                case GeneralScaleId.Z:
                    serializer.Serialize(writer, "z");
                    return;
            }
            // Thrown for numeric values not matching any named member.
            throw new Exception("Cannot marshal type GeneralScaleId");
        }
    }
    /// <summary>
    /// Maps display names, many containing spaces such as "Ambient Color", to NameEnum members and
    /// back. The JSON text is free-form, mixing spaced words, run-together capitals and leading
    /// underscores, so each pair must be copied exactly.
    /// </summary>
    internal class NameEnumConverter : JsonConverter
    {
        public static readonly NameEnumConverter Singleton = new NameEnumConverter();
        public override bool CanConvert(Type t) => t == typeof(NameEnum) || t == typeof(NameEnum?);
        /// <summary>
        /// Returns null for JSON null, the matching NameEnum for a listed display name, and throws
        /// otherwise.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            var value = serializer.Deserialize<string>(reader);
            // Case- and whitespace-sensitive match; "Ambient color" or "Ambient  Color" with two
            // spaces both fall through to the exception.
            switch (value)
            {
                case "Ambient Color":
                    return NameEnum.AmbientColor;
                case "Ambient Strength":
                    return NameEnum.AmbientStrength;
                case "Base Color":
                    return NameEnum.BaseColor;
                case "Bump Strength":
                    return NameEnum.BumpStrength;
                case "CTRLKeiko6":
                    return NameEnum.CtrlKeiko6;
                case "Diffuse Color":
                    return NameEnum.DiffuseColor;
                case "Diffuse Strength":
                    return NameEnum.DiffuseStrength;
                case "Displacement Strength":
                    return NameEnum.DisplacementStrength;
                case "Evelynn BODY no":
                    return NameEnum.EvelynnBodyNo;
                case "Glossiness":
                    return NameEnum.Glossiness;
                case "Horizontal Offset":
                    return NameEnum.HorizontalOffset;
                case "Horizontal Tiles":
                    return NameEnum.HorizontalTiles;
                // The lower-case "of" is part of the accepted text; "Index Of Refraction" would
                // not match.
                case "Index of Refraction":
                    return NameEnum.IndexOfRefraction;
                case "Lucille Body":
                    return NameEnum.LucilleBody;
                case "Maximum Displacement":
                    return NameEnum.MaximumDisplacement;
                case "Minimum Displacement":
                    return NameEnum.MinimumDisplacement;
                case "Negative Bump":
                    return NameEnum.NegativeBump;
                case "Normal Map":
                    return NameEnum.NormalMap;
                case "Opacity Strength":
                    return NameEnum.OpacityStrength;
                case "Positive Bump":
                    return NameEnum.PositiveBump;
                case "Reflection Color":
                    return NameEnum.ReflectionColor;
                case "Reflection Strength":
                    return NameEnum.ReflectionStrength;
                case "Refraction Color":
                    return NameEnum.RefractionColor;
                case "Refraction Strength":
                    return NameEnum.RefractionStrength;
                case "SCLPropagatingHead":
                    return NameEnum.SclPropagatingHead;
                case "Scale":
                    return NameEnum.Scale;
                case "Specular Color":
                    return NameEnum.SpecularColor;
                case "Specular Strength":
                    return NameEnum.SpecularStrength;
                case "Value":
                    return NameEnum.Value;
                case "Vertical Offset":
                    return NameEnum.VerticalOffset;
                case "Vertical Tiles":
                    return NameEnum.VerticalTiles;
                case "XRotate":
                    return NameEnum.XRotate;
                case "XScale":
                    return NameEnum.XScale;
                case "XTranslate":
                    return NameEnum.XTranslate;
                case "YRotate":
                    return NameEnum.YRotate;
                case "YScale":
                    return NameEnum.YScale;
                case "YTranslate":
                    return NameEnum.YTranslate;
                case "ZRotate":
                    return NameEnum.ZRotate;
                case "ZScale":
                    return NameEnum.ZScale;
                case "__Evelynn___HEAD":
                    return NameEnum.EvelynnHead;
            }
            // Any display name outside the table ends deserialization with a plain Exception.
            throw new Exception("Cannot unmarshal type NameEnum");
        }
        /// <summary>
        /// Writes null for a null value, otherwise the exact display name, spaces and underscores
        /// included, that ReadJson accepts for that member.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }
            // Unboxes to NameEnum; CanConvert restricts input to this enum or its nullable form.
            var value = (NameEnum)untypedValue;
            // Mirrors the read table one pair at a time; a member added to one table but not the
            // other breaks the round trip.
            switch (value)
            {
                case NameEnum.AmbientColor:
                    serializer.Serialize(writer, "Ambient Color");
                    return;
                case NameEnum.AmbientStrength:
                    serializer.Serialize(writer, "Ambient Strength");
                    return;
                case NameEnum.BaseColor:
                    serializer.Serialize(writer, "Base Color");
                    return;
                case NameEnum.BumpStrength:
                    serializer.Serialize(writer, "Bump Strength");
                    return;
                case NameEnum.CtrlKeiko6:
                    serializer.Serialize(writer, "CTRLKeiko6");
                    return;
                case NameEnum.DiffuseColor:
                    serializer.Serialize(writer, "Diffuse Color");
                    return;
                case NameEnum.DiffuseStrength:
                    serializer.Serialize(writer, "Diffuse Strength");
                    return;
                case NameEnum.DisplacementStrength:
                    serializer.Serialize(writer, "Displacement Strength");
                    return;
                case NameEnum.EvelynnBodyNo:
                    serializer.Serialize(writer, "Evelynn BODY no");
                    return;
                case NameEnum.Glossiness:
                    serializer.Serialize(writer, "Glossiness");
                    return;
                case NameEnum.HorizontalOffset:
                    serializer.Serialize(writer, "Horizontal Offset");
                    return;
                case NameEnum.HorizontalTiles:
                    serializer.Serialize(writer, "Horizontal Tiles");
                    return;
                case NameEnum.IndexOfRefraction:
                    serializer.Serialize(writer, "Index of Refraction");
                    return;
                case NameEnum.LucilleBody:
                    serializer.Serialize(writer, "Lucille Body");
                    return;
                case NameEnum.MaximumDisplacement:
                    serializer.Serialize(writer, "Maximum Displacement");
                    return;
                case NameEnum.MinimumDisplacement:
                    serializer.Serialize(writer, "Minimum Displacement");
                    return;
                case NameEnum.NegativeBump:
                    serializer.Serialize(writer, "Negative Bump");
                    return;
                case NameEnum.NormalMap:
                    serializer.Serialize(writer, "Normal Map");
                    return;
                case NameEnum.OpacityStrength:
                    serializer.Serialize(writer, "Opacity Strength");
                    return;
                case NameEnum.PositiveBump:
                    serializer.Serialize(writer, "Positive Bump");
                    return;
                case NameEnum.ReflectionColor:
                    serializer.Serialize(writer, "Reflection Color");
                    return;
                case NameEnum.ReflectionStrength:
                    serializer.Serialize(writer, "Reflection Strength");
                    return;
                case NameEnum.RefractionColor:
                    serializer.Serialize(writer, "Refraction Color");
                    return;
                case NameEnum.RefractionStrength:
                    serializer.Serialize(writer, "Refraction Strength");
                    return;
                case NameEnum.SclPropagatingHead:
                    serializer.Serialize(writer, "SCLPropagatingHead");
                    return;
                case NameEnum.Scale:
                    serializer.Serialize(writer, "Scale");
                    return;
                case NameEnum.SpecularColor:
                    serializer.Serialize(writer, "Specular Color");
                    return;
                case NameEnum.SpecularStrength:
                    serializer.Serialize(writer, "Specular Strength");
                    return;
                case NameEnum.Value:
                    serializer.Serialize(writer, "Value");
                    return;
                case NameEnum.VerticalOffset:
                    serializer.Serialize(writer, "Vertical Offset");
                    return;
                case NameEnum.VerticalTiles:
                    serializer.Serialize(writer, "Vertical Tiles");
                    return;
                case NameEnum.XRotate:
                    serializer.Serialize(writer, "XRotate");
                    return;
                case NameEnum.XScale:
                    serializer.Serialize(writer, "XScale");
                    return;
                case NameEnum.XTranslate:
                    serializer.Serialize(writer, "XTranslate");
                    return;
                case NameEnum.YRotate:
                    serializer.Serialize(writer, "YRotate");
                    return;
                case NameEnum.YScale:
                    serializer.Serialize(writer, "YScale");
                    return;
                case NameEnum.YTranslate:
                    serializer.Serialize(writer, "YTranslate");
                    return;
                case NameEnum.ZRotate:
                    serializer.Serialize(writer, "ZRotate");
                    return;
                case NameEnum.ZScale:
                    serializer.Serialize(writer, "ZScale");
                    return;
                case NameEnum.EvelynnHead:
                    serializer.Serialize(writer, "__Evelynn___HEAD");
                    return;
            }
            // Thrown for numeric values outside the named members.
            throw new Exception("Cannot marshal type NameEnum");
        }
    }
    /// <summary>
    /// Maps the ten lower-case value-kind tags such as "float", "float_color" and "numeric_node" to
    /// GeneralScaleType members and back.
    /// </summary>
    internal class GeneralScaleTypeConverter : JsonConverter
    {
        public static readonly GeneralScaleTypeConverter Singleton = new GeneralScaleTypeConverter();
        public override bool CanConvert(Type t) => t == typeof(GeneralScaleType) || t == typeof(GeneralScaleType?);
        /// <summary>
        /// Returns null for JSON null, the matching kind for a listed tag, and throws otherwise.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            var value = serializer.Deserialize<string>(reader);
            // Exact match; "Float" or "floatColor" are rejected even though they resemble listed
            // tags.
            switch (value)
            {
                case "bool":
                    return GeneralScaleType.Bool;
                case "color":
                    return GeneralScaleType.Color;
                case "enum":
                    return GeneralScaleType.Enum;
                case "file":
                    return GeneralScaleType.File;
                case "float":
                    return GeneralScaleType.Float;
                case "float_color":
                    return GeneralScaleType.FloatColor;
                case "image":
                    return GeneralScaleType.Image;
                case "int":
                    return GeneralScaleType.Int;
                case "numeric_node":
                    return GeneralScaleType.NumericNode;
                case "string":
                    return GeneralScaleType.String;
            }
            // Any unlisted kind tag stops deserialization with a plain Exception.
            throw new Exception("Cannot unmarshal type GeneralScaleType");
        }
        /// <summary>
        /// Writes null for a null value, otherwise the lower-case tag that ReadJson maps to this
        /// member.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }
            var value = (GeneralScaleType)untypedValue;
            // Reverse of the read table; both must list the same ten pairs.
            switch (value)
            {
                case GeneralScaleType.Bool:
                    serializer.Serialize(writer, "bool");
                    return;
                case GeneralScaleType.Color:
                    serializer.Serialize(writer, "color");
                    return;
                case GeneralScaleType.Enum:
                    serializer.Serialize(writer, "enum");
                    return;
                case GeneralScaleType.File:
                    serializer.Serialize(writer, "file");
                    return;
                case GeneralScaleType.Float:
                    serializer.Serialize(writer, "float");
                    return;
                case GeneralScaleType.FloatColor:
                    serializer.Serialize(writer, "float_color");
                    return;
                case GeneralScaleType.Image:
                    serializer.Serialize(writer, "image");
                    return;
                case GeneralScaleType.Int:
                    serializer.Serialize(writer, "int");
                    return;
                case GeneralScaleType.NumericNode:
                    serializer.Serialize(writer, "numeric_node");
                    return;
                case GeneralScaleType.String:
                    serializer.Serialize(writer, "string");
                    return;
            }
            // Thrown for numeric values that are not a named member.
            throw new Exception("Cannot marshal type GeneralScaleType");
        }
    }
    /// <summary>
    /// Maps slash-prefixed group paths to AmbientGroup members and back. Each path is matched as a
    /// whole string, so the nested "/Opacity/Basic" is its own member and is not treated as a child
    /// of "/Opacity".
    /// </summary>
    internal class AmbientGroupConverter : JsonConverter
    {
        public static readonly AmbientGroupConverter Singleton = new AmbientGroupConverter();
        public override bool CanConvert(Type t) => t == typeof(AmbientGroup) || t == typeof(AmbientGroup?);
        /// <summary>
        /// Returns null for JSON null, the matching group for a listed path, and throws otherwise.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            var value = serializer.Deserialize<string>(reader);
            // Paths must match exactly, including the leading slash; "Ambient" without it, or
            // "/Ambient/" with a trailing slash, fall through to the exception.
            switch (value)
            {
                case "/Ambient":
                    return AmbientGroup.Ambient;
                case "/Diffuse":
                    return AmbientGroup.Diffuse;
                case "/General":
                    return AmbientGroup.General;
                case "/Opacity":
                    return AmbientGroup.Opacity;
                // Matched as one complete string and mapped to OpacityBasic, separate from the
                // "/Opacity" case above.
                case "/Opacity/Basic":
                    return AmbientGroup.OpacityBasic;
                case "/Reflection":
                    return AmbientGroup.Reflection;
                case "/Refraction":
                    return AmbientGroup.Refraction;
                case "/Specular":
                    return AmbientGroup.Specular;
            }
            // Any path outside the eight listed stops deserialization with a plain Exception.
            throw new Exception("Cannot unmarshal type AmbientGroup");
        }
        /// <summary>
        /// Writes null for a null value, otherwise the slash-prefixed path that ReadJson maps to
        /// this member.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }
            var value = (AmbientGroup)untypedValue;
            // Reverse of the read table; OpacityBasic is written back as the full nested path.
            switch (value)
            {
                case AmbientGroup.Ambient:
                    serializer.Serialize(writer, "/Ambient");
                    return;
                case AmbientGroup.Diffuse:
                    serializer.Serialize(writer, "/Diffuse");
                    return;
                case AmbientGroup.General:
                    serializer.Serialize(writer, "/General");
                    return;
                case AmbientGroup.Opacity:
                    serializer.Serialize(writer, "/Opacity");
                    return;
                case AmbientGroup.OpacityBasic:
                    serializer.Serialize(writer, "/Opacity/Basic");
                    return;
                case AmbientGroup.Reflection:
                    serializer.Serialize(writer, "/Reflection");
                    return;
                case AmbientGroup.Refraction:
                    serializer.Serialize(writer, "/Refraction");
                    return;
                case AmbientGroup.Specular:
                    serializer.Serialize(writer, "/Specular");
                    return;
            }
            // Thrown for numeric values not matching a named member.
            throw new Exception("Cannot marshal type AmbientGroup");
        }
    }
    /// <summary>
    /// Maps the three slash-prefixed paths "/Bump", "/Displacement" and "/Tiling" to BumpGroup
    /// members and back, with the same exact-match rules as the other group converter.
    /// </summary>
    internal class BumpGroupConverter : JsonConverter
    {
        public static readonly BumpGroupConverter Singleton = new BumpGroupConverter();
        public override bool CanConvert(Type t) => t == typeof(BumpGroup) || t == typeof(BumpGroup?);
        /// <summary>
        /// Returns null for JSON null, the matching group for one of the three paths, and throws
        /// otherwise.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            var value = serializer.Deserialize<string>(reader);
            // The leading slash is part of each key, so "Bump" alone does not match.
            switch (value)
            {
                case "/Bump":
                    return BumpGroup.Bump;
                case "/Displacement":
                    return BumpGroup.Displacement;
                case "/Tiling":
                    return BumpGroup.Tiling;
            }
            // Any other path ends deserialization with a plain Exception.
            throw new Exception("Cannot unmarshal type BumpGroup");
        }
        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }
            // Unboxes to BumpGroup; CanConvert limits input to this enum or its nullable form.
            var value = (BumpGroup)untypedValue;
            // Each member is written as the same path ReadJson accepts for it.
            switch (value)
            {
                case BumpGroup.Bump:
                    serializer.Serialize(writer, "/Bump");
                    return;
                case BumpGroup.Displacement:
                    serializer.Serialize(writer, "/Displacement");
                    return;
                case BumpGroup.Tiling:
                    serializer.Serialize(writer, "/Tiling");
                    return;
            }
            // Thrown for numeric values not matching one of the three members.
            throw new Exception("Cannot marshal type BumpGroup");
        }
    }
    /// <summary>
    /// Reads a JSON value whose shape varies into a PurpleValue holding it in one of four nullable
    /// slots: Double, Bool, String or DoubleArray. The JSON token type picks the slot on read, and
    /// on write the first non-null slot in a fixed order decides what is emitted.
    /// </summary>
    internal class PurpleValueConverter : JsonConverter
    {
        /// <summary>
        /// Shared instance; the converter holds no fields, so reuse carries nothing between calls.
        /// </summary>
        public static readonly PurpleValueConverter Singleton = new PurpleValueConverter();
        /// <summary>
        /// Accepts PurpleValue and PurpleValue?; using typeof on the nullable form means
        /// PurpleValue is a value type.
        /// </summary>
        public override bool CanConvert(Type t) => t == typeof(PurpleValue) || t == typeof(PurpleValue?);
        /// <summary>
        /// Unlike the enum converters, there is no leading null check; the token type alone selects
        /// which slot of the new PurpleValue is filled.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            // Exactly one slot is set per case; the object initializer leaves the other three at
            // their defaults.
            switch (reader.TokenType)
            {
                // Integer and float tokens share one path, so both become a double; JSON 3 is
                // stored as 3.0, and integers beyond 2^53 lose precision in the conversion.
                case JsonToken.Integer:
                case JsonToken.Float:
                    // Because integers land in Double, writing the value back emits a
                    // floating-point number rather than the original integer token.
                    var doubleValue = serializer.Deserialize<double>(reader);
                    return new PurpleValue { Double = doubleValue };
                // JSON true and false go to the Bool slot.
                case JsonToken.Boolean:
                    var boolValue = serializer.Deserialize<bool>(reader);
                    return new PurpleValue { Bool = boolValue };
                // A Date token comes from string text that the reader chose to parse as a date; it
                // is read back as a string, so its text may differ from the original JSON.
                case JsonToken.Date:
                case JsonToken.String:
                    var stringValue = serializer.Deserialize<string>(reader);
                    return new PurpleValue { String = stringValue };
                // An array is read as double[], so its elements must be numbers; an empty array
                // gives a non-null empty array and is written back as [].
                case JsonToken.StartArray:
                    var doubleArrayValue = serializer.Deserialize<double[]>(reader);
                    return new PurpleValue { DoubleArray = doubleArrayValue };
            }
            // Reached for any other token, including objects and JSON null, since neither appears
            // among the cases above.
            throw new Exception("Cannot unmarshal type PurpleValue");
        }
        /// <summary>
        /// Emits the first non-null slot in the order Double, Bool, String, DoubleArray; a value
        /// with several slots set writes only the earliest one.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            // Unboxes to PurpleValue; CanConvert admits only this type or its nullable form.
            var value = (PurpleValue)untypedValue;
            // Checked first, so a PurpleValue with both Double and String set serializes as the
            // number.
            if (value.Double != null)
            {
                // Double is a Nullable<double>, so .Value writes the bare number.
                serializer.Serialize(writer, value.Double.Value);
                return;
            }
            if (value.Bool != null)
            {
                serializer.Serialize(writer, value.Bool.Value);
                return;
            }
            // Reached only when Double and Bool are both null.
            if (value.String != null)
            {
                serializer.Serialize(writer, value.String);
                return;
            }
            // Arrays are checked last, after the three scalar slots.
            if (value.DoubleArray != null)
            {
                serializer.Serialize(writer, value.DoubleArray);
                return;
            }
            // Thrown when all four slots are null, for example for a PurpleValue built with no
            // member set.
            throw new Exception("Cannot marshal type PurpleValue");
        }
    }
}
