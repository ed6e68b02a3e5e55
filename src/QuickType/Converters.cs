/*
 * Converts between JSON values and a set of enum and struct types for Json.NET, one JsonConverter
 * subclass per type, each exposing a shared Singleton instance. Most converters map fixed string
 * literals to enum members and back with a pair of matching switches: JSON null reads as null, and
 * any unlisted string or enum value throws a plain Exception. The union converters (Key and the
 * several *Value and *CurrentValue types) do not read a string. They pick a struct member from the
 * reader's current token type, and on write they emit the first non-null member in a fixed order.
 * ParseStringConverter carries a long as a quoted decimal string. None of the converters keeps
 * state between calls, so reads and writes are independent and need no call order.
 */
namespace QuickType
{
    using System;
    using Newtonsoft.Json;

    /// <summary>
    /// Reads and writes GeometryType through exactly one JSON string. It is the smallest form of
    /// the string-enum pattern that most converters below repeat: one literal per member, the same
    /// literal on the read side and on the write side.
    /// </summary>
    internal class GeometryTypeConverter : JsonConverter
    {
        /// <summary>
        /// The class has no instance fields, so this one shared object can serve every property
        /// that names the converter; nothing carries over from one call to the next.
        /// </summary>
        public static readonly GeometryTypeConverter Singleton = new();

        /// <summary>
        /// Accepting both GeometryType and GeometryType? lets optional properties use the same
        /// converter, which is why ReadJson is declared to return object? and may hand back null.
        /// </summary>
        public override bool CanConvert(Type t)
        {
            return t == typeof(GeometryType) || t == typeof(GeometryType?);
        }

        /// <summary>
        /// Deserialization path: a null token returns null, a string is matched against the known
        /// literal, and every other outcome throws.
        /// </summary>
        public override object? ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            // The null check runs before any string is read, so JSON null never reaches the
            // literal comparison and cannot trigger the exception below.
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            // Deserialize<string> consumes the current token. The comparison after it is exact and
            // case-sensitive, so "Subdivision_Surface" or a version with trailing spaces does not
            // match.
            var value = serializer.Deserialize<string>(reader);
            if (value == "subdivision_surface")
            {
                return GeometryType.SubdivisionSurface;
            }

            // Reached by any string other than the single accepted literal. The message names the
            // target type but not the offending text, so debugging needs the reader's path or the
            // input itself.
            throw new Exception("Cannot unmarshal type GeometryType");
        }

        /// <summary>
        /// Serialization mirrors ReadJson: null writes JSON null, the one known member writes its
        /// literal, and anything else throws.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            // Writing JSON null here pairs with the null branch in ReadJson, so a nullable
            // property that held null round-trips as null.
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            // Unboxes the enum. A numeric value cast to GeometryType that is not the defined
            // member still passes this cast, then fails the comparison and throws below.
            var value = (GeometryType)untypedValue;
            if (value == GeometryType.SubdivisionSurface)
            {
                serializer.Serialize(writer, "subdivision_surface");
                return;
            }

            // Only reached for an enum value with no literal, so adding a member to GeometryType
            // without a branch here makes writes of that member throw.
            throw new Exception("Cannot marshal type GeometryType");
        }
    }

    /// <summary>
    /// Maps each permutation of the letters X, Y and Z, written in upper case in JSON, to a
    /// RotationOrder member; for example "ZYX" reads as RotationOrder.Zyx and writes back as "ZYX".
    /// </summary>
    internal class RotationOrderConverter : JsonConverter
    {
        /// <summary>
        /// Shared stateless instance, used the same way as every other Singleton in this namespace.
        /// </summary>
        public static readonly RotationOrderConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            // Covers RotationOrder and its nullable form, so a missing or null rotation order can
            // be represented as null rather than forcing a default member.
            return t == typeof(RotationOrder) || t == typeof(RotationOrder?);
        }

        public override object? ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            // Null is returned before matching so that JSON null maps to a null RotationOrder?
            // instead of throwing.
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var value = serializer.Deserialize<string>(reader);
            // A C# switch on a string compares whole strings ordinally, so case matters: "xyz"
            // misses every case and falls through to the exception, while "XYZ" returns Xyz.
            switch (value)
            {
                case "XYZ":
                    return RotationOrder.Xyz;
                case "XZY":
                    return RotationOrder.Xzy;
                case "YXZ":
                    return RotationOrder.Yxz;
                case "YZX":
                    return RotationOrder.Yzx;
                case "ZXY":
                    return RotationOrder.Zxy;
                case "ZYX":
                    return RotationOrder.Zyx;
            }

            // Any text outside the six permutations ends here, including an empty string or a
            // permutation with other separators such as "X-Y-Z".
            throw new Exception("Cannot unmarshal type RotationOrder");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            // Writing null first keeps the unboxing cast below from ever seeing a null reference.
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (RotationOrder)untypedValue;
            // Each write case is the exact inverse of a read case, so "YXZ" read gives Yxz and Yxz
            // writes "YXZ". A new enum member needs a case in both switches, or it will round-trip
            // in only one direction.
            switch (value)
            {
                case RotationOrder.Xyz:
                    serializer.Serialize(writer, "XYZ");
                    return;
                case RotationOrder.Xzy:
                    serializer.Serialize(writer, "XZY");
                    return;
                case RotationOrder.Yxz:
                    serializer.Serialize(writer, "YXZ");
                    return;
                case RotationOrder.Yzx:
                    serializer.Serialize(writer, "YZX");
                    return;
                case RotationOrder.Zxy:
                    serializer.Serialize(writer, "ZXY");
                    return;
                case RotationOrder.Zyx:
                    serializer.Serialize(writer, "ZYX");
                    return;
            }

            // An enum value with no case here throws rather than falling back to the numeric form
            // that Json.NET would otherwise write for an enum.
            throw new Exception("Cannot marshal type RotationOrder");
        }
    }

    /// <summary>
    /// Maps two lowercase literals, "bone" and "figure", to PreviewType members; "Bone" with a
    /// capital letter is rejected.
    /// </summary>
    internal class PreviewTypeConverter : JsonConverter
    {
        public static readonly PreviewTypeConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            // Both PreviewType and PreviewType? route here, so the null branches below serve
            // optional preview types.
            return t == typeof(PreviewType) || t == typeof(PreviewType?);
        }

        public override object? ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var value = serializer.Deserialize<string>(reader);
            // Only these two exact strings succeed; everything else, including a JSON number whose
            // text happens to be produced, falls to the throw.
            switch (value)
            {
                case "bone":
                    return PreviewType.Bone;
                case "figure":
                    return PreviewType.Figure;
            }

            throw new Exception("Cannot unmarshal type PreviewType");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (PreviewType)untypedValue;
            // The write literals must stay identical to the read literals, because a file written
            // here is expected to be readable by ReadJson.
            switch (value)
            {
                case PreviewType.Bone:
                    serializer.Serialize(writer, "bone");
                    return;
                case PreviewType.Figure:
                    serializer.Serialize(writer, "figure");
                    return;
            }

            // Reached only for an unlisted enum value, such as one produced by casting an
            // arbitrary integer to PreviewType.
            throw new Exception("Cannot marshal type PreviewType");
        }
    }

    /// <summary>
    /// Converts Key, a union that can hold a number, a bool, a string or an array of numbers.
    /// Unlike the enum converters, it dispatches on the JSON token type instead of matching text,
    /// and it never returns null.
    /// </summary>
    internal class KeyConverter : JsonConverter
    {
        public static readonly KeyConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            // typeof(Key?) compiles only because Key is a value type, so Key? here is
            // Nullable<Key> and the converter serves both plain and nullable Key properties.
            return t == typeof(Key) || t == typeof(Key?);
        }

        /// <summary>
        /// Declared to return object rather than object? because every path either builds a Key or
        /// throws.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            // The token type decides which member gets filled; only one member is set per read, so
            // a Key built here always has a single active member or, for JSON null, none.
            switch (reader.TokenType)
            {
                // JSON null becomes a default Key with no member assigned, not a C# null. The
                // writer then depends on IsNull to turn such a Key back into JSON null.
                case JsonToken.Null:
                    return new Key();
                // Integer and float tokens both land in Double. An integer such as 3 is therefore
                // stored as 3.0, and when written back Json.NET writes the double with a decimal
                // point, as 3.0.
                case JsonToken.Float or JsonToken.Integer:
                    var doubleValue = serializer.Deserialize<double>(reader);
                    return new Key { Double = doubleValue };
                // A JSON true or false fills Bool; no other token sets that member.
                case JsonToken.Boolean:
                    var boolValue = serializer.Deserialize<bool>(reader);
                    return new Key { Bool = boolValue };
                // Date is grouped with String because the reader may present a date-like string as
                // a Date token, depending on its date-parsing setting. Both cases are read back
                // through Deserialize<string> into String.
                case JsonToken.String or JsonToken.Date:
                    var stringValue = serializer.Deserialize<string>(reader);
                    return new Key { String = stringValue };
                // The whole array is read as double[], consuming tokens up to its closing bracket.
                // An element that cannot be converted to double makes this inner Deserialize call
                // fail before a Key is returned.
                case JsonToken.StartArray:
                    var arrayValue = serializer.Deserialize<double[]>(reader);
                    return new Key { DoubleArray = arrayValue };
            }
            // Tokens with no case, most notably StartObject, end here; an object in a key position
            // is never accepted.
            throw new Exception("Cannot unmarshal type Key");
        }

        /// <summary>
        /// Serialization picks exactly one member to write, checking them in a fixed order so the
        /// output is deterministic even if more than one member is set.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            var value = (Key)untypedValue;
            // IsNull is consulted before any member, so whatever it reports decides the null case
            // ahead of the member checks below.
            if (value.IsNull)
            {
                serializer.Serialize(writer, null);
                return;
            }
            // The checks run in the order Double, Bool, String, DoubleArray, and the first
            // non-null member wins: a Key with Double 1.5 and String "a" both set writes 1.5 and
            // drops the string.
            if (value.Double != null)
            {
                serializer.Serialize(writer, value.Double.Value);
                return;
            }
            if (value.Bool != null)
            {
                serializer.Serialize(writer, value.Bool.Value);
                return;
            }
            if (value.String != null)
            {
                serializer.Serialize(writer, value.String);
                return;
            }
            // The array is handed back to the serializer whole, so it is written as a JSON array
            // of numbers, matching what the StartArray branch reads.
            if (value.DoubleArray != null)
            {
                serializer.Serialize(writer, value.DoubleArray);
                return;
            }
            // Reached when IsNull is not reported and no member is set, which no ReadJson path
            // produces but a Key assembled in code can.
            throw new Exception("Cannot marshal type Key");
        }
    }

    /// <summary>
    /// Maps three channel name strings to ChannelName members. The casing is mixed ("CTRLKeiko6",
    /// "FBMKeshiBody", "Value") and must be matched exactly.
    /// </summary>
    internal class ChannelNameConverter : JsonConverter
    {
        public static readonly ChannelNameConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            // Matching CanConvert for the enum and its nullable form, as in the other string-enum
            // converters.
            return t == typeof(ChannelName) || t == typeof(ChannelName?);
        }

        public override object? ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var value = serializer.Deserialize<string>(reader);
            // The member names normalise the casing (CtrlKeiko6, FbmKeshiBody), but the switch
            // matches the JSON text exactly, so "CtrlKeiko6" as written in C# would not be
            // accepted from JSON.
            switch (value)
            {
                case "CTRLKeiko6":
                    return ChannelName.CtrlKeiko6;
                case "FBMKeshiBody":
                    return ChannelName.FbmKeshiBody;
                case "Value":
                    return ChannelName.Value;
            }

            // Any channel name outside the three literals throws, so input with unlisted channel
            // names cannot be read until cases are added here and in WriteJson.
            throw new Exception("Cannot unmarshal type ChannelName");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (ChannelName)untypedValue;
            // Writes the original JSON spelling, not the C# member name; CtrlKeiko6 becomes
            // "CTRLKeiko6".
            switch (value)
            {
                case ChannelName.CtrlKeiko6:
                    serializer.Serialize(writer, "CTRLKeiko6");
                    return;
                case ChannelName.FbmKeshiBody:
                    serializer.Serialize(writer, "FBMKeshiBody");
                    return;
                case ChannelName.Value:
                    serializer.Serialize(writer, "Value");
                    return;
            }

            throw new Exception("Cannot marshal type ChannelName");
        }
    }

    /// <summary>
    /// Maps a long table of channel id strings to FluffyId members. The strings mix spaces,
    /// underscores and letter case, so the literals, not the member names, define the JSON form.
    /// </summary>
    internal class FluffyIdConverter : JsonConverter
    {
        public static readonly FluffyIdConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            // Nullable support works the same way as in the smaller enum converters, and the null
            // branches below give it effect.
            return t == typeof(FluffyId) || t == typeof(FluffyId?);
        }

        public override object? ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            // JSON null returns null before the large switch is consulted.
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var value = serializer.Deserialize<string>(reader);
            // Each case compares the whole string. "Line UV Width" reads as LineUvWidth and is
            // written back as the same text, whereas "Line Uv Width" matches nothing and throws.
            switch (value)
            {
                case "Ambient Color":
                    return FluffyId.AmbientColor;
                case "Ambient Strength":
                    return FluffyId.AmbientStrength;
                // "Ambient Strength" and "Ambient Strength2" are separate whole-string cases; the
                // shorter literal never matches the longer text, and neither matches by prefix.
                case "Ambient Strength2":
                    return FluffyId.AmbientStrength2;
                case "Bump Strength":
                    return FluffyId.BumpStrength;
                case "Diffuse Strength":
                    return FluffyId.DiffuseStrength;
                case "Displacement Strength":
                    return FluffyId.DisplacementStrength;
                case "Glossiness":
                    return FluffyId.Glossiness;
                case "Line End Width":
                    return FluffyId.LineEndWidth;
                case "Line Preview Color":
                    return FluffyId.LinePreviewColor;
                case "Line Start Width":
                    return FluffyId.LineStartWidth;
                case "Line UV Width":
                    return FluffyId.LineUvWidth;
                case "Minimum Displacement":
                    return FluffyId.MinimumDisplacement;
                case "Negative Bump":
                    return FluffyId.NegativeBump;
                case "Normal Map":
                    return FluffyId.NormalMap;
                case "Opacity Strength":
                    return FluffyId.OpacityStrength;
                // Here the JSON text has no spaces and ends in "ID", while the member name ends in
                // "Id"; only the literal form is accepted.
                case "OutlineColorID":
                    return FluffyId.OutlineColorId;
                case "OutlineDepth":
                    return FluffyId.OutlineDepth;
                case "Positive Bump":
                    return FluffyId.PositiveBump;
                case "Reflection Color":
                    return FluffyId.ReflectionColor;
                case "Reflection Strength":
                    return FluffyId.ReflectionStrength;
                case "Refraction Strength":
                    return FluffyId.RefractionStrength;
                case "Scale":
                    return FluffyId.Scale;
                // Underscores are part of the literal, so "Spec_Noise" and "Spec_Noise_Scale" map
                // to two distinct members, and "Spec Noise" with a space is rejected.
                case "Spec_Noise":
                    return FluffyId.SpecNoise;
                case "Spec_Noise_Scale":
                    return FluffyId.SpecNoiseScale;
                case "Specular Color":
                    return FluffyId.SpecularColor;
                case "Specular Strength":
                    return FluffyId.SpecularStrength;
                case "Specular2 Color":
                    return FluffyId.Specular2Color;
                case "Subsurface Color":
                    return FluffyId.SubsurfaceColor;
                case "Subsurface Strength":
                    return FluffyId.SubsurfaceStrength;
                case "Tags":
                    return FluffyId.Tags;
                case "backscatter":
                    return FluffyId.Backscatter;
                case "bias":
                    return FluffyId.Bias;
                // The lowercase-first literals with axis suffixes ("cAbsorb_x" through
                // "cScatter_z") map to members whose names drop the underscore and capitalise; the
                // text must match as shown, including the lowercase first letter.
                case "cAbsorb_x":
                    return FluffyId.CAbsorbX;
                case "cAbsorb_y":
                    return FluffyId.CAbsorbY;
                case "cAbsorb_z":
                    return FluffyId.CAbsorbZ;
                case "cScatter_x":
                    return FluffyId.CScatterX;
                case "cScatter_y":
                    return FluffyId.CScatterY;
                case "cScatter_z":
                    return FluffyId.CScatterZ;
                case "color2":
                    return FluffyId.Color2;
                case "color3":
                    return FluffyId.Color3;
                case "color4":
                    return FluffyId.Color4;
                case "eta":
                    return FluffyId.Eta;
                case "falloff":
                    return FluffyId.Falloff;
                case "groupid":
                    return FluffyId.Groupid;
                case "ior":
                    return FluffyId.Ior;
                case "shadingrate":
                    return FluffyId.Shadingrate;
                case "sssmaterial":
                    return FluffyId.Sssmaterial;
                case "strength22":
                    return FluffyId.Strength22;
                case "strength3":
                    return FluffyId.Strength3;
                case "valPrePostSwitch":
                    return FluffyId.ValPrePostSwitch;
                case "value222":
                    return FluffyId.Value222;
                case "value23":
                    return FluffyId.Value23;
            }

            // Any id not in the table ends here, so an input file introducing a new channel id
            // fails to read until a case is added to both switches.
            throw new Exception("Cannot unmarshal type FluffyId");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (FluffyId)untypedValue;
            // Every read case has a write case with the same literal. When editing, keep the two
            // tables in step, because a spelling mismatch changes the text on a round trip without
            // any error.
            switch (value)
            {
                case FluffyId.AmbientColor:
                    serializer.Serialize(writer, "Ambient Color");
                    return;
                case FluffyId.AmbientStrength:
                    serializer.Serialize(writer, "Ambient Strength");
                    return;
                case FluffyId.AmbientStrength2:
                    serializer.Serialize(writer, "Ambient Strength2");
                    return;
                case FluffyId.BumpStrength:
                    serializer.Serialize(writer, "Bump Strength");
                    return;
                case FluffyId.DiffuseStrength:
                    serializer.Serialize(writer, "Diffuse Strength");
                    return;
                case FluffyId.DisplacementStrength:
                    serializer.Serialize(writer, "Displacement Strength");
                    return;
                case FluffyId.Glossiness:
                    serializer.Serialize(writer, "Glossiness");
                    return;
                case FluffyId.LineEndWidth:
                    serializer.Serialize(writer, "Line End Width");
                    return;
                case FluffyId.LinePreviewColor:
                    serializer.Serialize(writer, "Line Preview Color");
                    return;
                case FluffyId.LineStartWidth:
                    serializer.Serialize(writer, "Line Start Width");
                    return;
                case FluffyId.LineUvWidth:
                    serializer.Serialize(writer, "Line UV Width");
                    return;
                case FluffyId.MinimumDisplacement:
                    serializer.Serialize(writer, "Minimum Displacement");
                    return;
                case FluffyId.NegativeBump:
                    serializer.Serialize(writer, "Negative Bump");
                    return;
                case FluffyId.NormalMap:
                    serializer.Serialize(writer, "Normal Map");
                    return;
                case FluffyId.OpacityStrength:
                    serializer.Serialize(writer, "Opacity Strength");
                    return;
                case FluffyId.OutlineColorId:
                    serializer.Serialize(writer, "OutlineColorID");
                    return;
                case FluffyId.OutlineDepth:
                    serializer.Serialize(writer, "OutlineDepth");
                    return;
                case FluffyId.PositiveBump:
                    serializer.Serialize(writer, "Positive Bump");
                    return;
                case FluffyId.ReflectionColor:
                    serializer.Serialize(writer, "Reflection Color");
                    return;
                case FluffyId.ReflectionStrength:
                    serializer.Serialize(writer, "Reflection Strength");
                    return;
                case FluffyId.RefractionStrength:
                    serializer.Serialize(writer, "Refraction Strength");
                    return;
                case FluffyId.Scale:
                    serializer.Serialize(writer, "Scale");
                    return;
                case FluffyId.SpecNoise:
                    serializer.Serialize(writer, "Spec_Noise");
                    return;
                case FluffyId.SpecNoiseScale:
                    serializer.Serialize(writer, "Spec_Noise_Scale");
                    return;
                case FluffyId.SpecularColor:
                    serializer.Serialize(writer, "Specular Color");
                    return;
                case FluffyId.SpecularStrength:
                    serializer.Serialize(writer, "Specular Strength");
                    return;
                case FluffyId.Specular2Color:
                    serializer.Serialize(writer, "Specular2 Color");
                    return;
                case FluffyId.SubsurfaceColor:
                    serializer.Serialize(writer, "Subsurface Color");
                    return;
                case FluffyId.SubsurfaceStrength:
                    serializer.Serialize(writer, "Subsurface Strength");
                    return;
                case FluffyId.Tags:
                    serializer.Serialize(writer, "Tags");
                    return;
                case FluffyId.Backscatter:
                    serializer.Serialize(writer, "backscatter");
                    return;
                case FluffyId.Bias:
                    serializer.Serialize(writer, "bias");
                    return;
                case FluffyId.CAbsorbX:
                    serializer.Serialize(writer, "cAbsorb_x");
                    return;
                case FluffyId.CAbsorbY:
                    serializer.Serialize(writer, "cAbsorb_y");
                    return;
                case FluffyId.CAbsorbZ:
                    serializer.Serialize(writer, "cAbsorb_z");
                    return;
                case FluffyId.CScatterX:
                    serializer.Serialize(writer, "cScatter_x");
                    return;
                case FluffyId.CScatterY:
                    serializer.Serialize(writer, "cScatter_y");
                    return;
                case FluffyId.CScatterZ:
                    serializer.Serialize(writer, "cScatter_z");
                    return;
                case FluffyId.Color2:
                    serializer.Serialize(writer, "color2");
                    return;
                case FluffyId.Color3:
                    serializer.Serialize(writer, "color3");
                    return;
                case FluffyId.Color4:
                    serializer.Serialize(writer, "color4");
                    return;
                case FluffyId.Eta:
                    serializer.Serialize(writer, "eta");
                    return;
                case FluffyId.Falloff:
                    serializer.Serialize(writer, "falloff");
                    return;
                case FluffyId.Groupid:
                    serializer.Serialize(writer, "groupid");
                    return;
                case FluffyId.Ior:
                    serializer.Serialize(writer, "ior");
                    return;
                case FluffyId.Shadingrate:
                    serializer.Serialize(writer, "shadingrate");
                    return;
                case FluffyId.Sssmaterial:
                    serializer.Serialize(writer, "sssmaterial");
                    return;
                case FluffyId.Strength22:
                    serializer.Serialize(writer, "strength22");
                    return;
                case FluffyId.Strength3:
                    serializer.Serialize(writer, "strength3");
                    return;
                case FluffyId.ValPrePostSwitch:
                    serializer.Serialize(writer, "valPrePostSwitch");
                    return;
                case FluffyId.Value222:
                    serializer.Serialize(writer, "value222");
                    return;
                case FluffyId.Value23:
                    serializer.Serialize(writer, "value23");
                    return;
            }

            // Reached only for an enum value with no write case, such as a member added to
            // FluffyId without a matching literal here.
            throw new Exception("Cannot marshal type FluffyId");
        }
    }

    /// <summary>
    /// Converts TentacledValue, a union holding a number, a bool or a string. Compared with
    /// KeyConverter it has no Null case and no array case.
    /// </summary>
    internal class TentacledValueConverter : JsonConverter
    {
        public static readonly TentacledValueConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            // Because typeof(TentacledValue?) compiles, TentacledValue is a value type, and the
            // converter covers its nullable form too.
            return t == typeof(TentacledValue) || t == typeof(TentacledValue?);
        }

        /// <summary>
        /// Declared to return object: each path builds a TentacledValue or throws, so null is never
        /// returned.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            // There is no Null case, so a JSON null token reaching this method falls through to
            // the exception instead of producing an empty value.
            switch (reader.TokenType)
            {
                // Integers are widened into Double, so 2 is stored as 2.0 and written back in
                // double form.
                case JsonToken.Float or JsonToken.Integer:
                    var doubleValue = serializer.Deserialize<double>(reader);
                    return new TentacledValue { Double = doubleValue };
                case JsonToken.Boolean:
                    var boolValue = serializer.Deserialize<bool>(reader);
                    return new TentacledValue { Bool = boolValue };
                // Date tokens are read back as strings for the same reason as in KeyConverter, and
                // both land in String.
                case JsonToken.String or JsonToken.Date:
                    var stringValue = serializer.Deserialize<string>(reader);
                    return new TentacledValue { String = stringValue };
            }

            // Null, arrays and objects all end here for this type.
            throw new Exception("Cannot unmarshal type TentacledValue");
        }

        /// <summary>
        /// Serialization writes the first non-null member, checking Double, then Bool, then String.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            var value = (TentacledValue)untypedValue;
            // Double is checked first, so a value holding both Double and String writes only the
            // number.
            if (value.Double != null)
            {
                serializer.Serialize(writer, value.Double.Value);
                return;
            }
            if (value.Bool != null)
            {
                serializer.Serialize(writer, value.Bool.Value);
                return;
            }
            if (value.String != null)
            {
                serializer.Serialize(writer, value.String);
                return;
            }
            // Reached when no member is set, which ReadJson never produces but a
            // default-constructed TentacledValue does.
            throw new Exception("Cannot marshal type TentacledValue");
        }
    }

    /// <summary>
    /// Maps a single reference string to TentacledGeometry. The leading '#' and the trailing "-1"
    /// are part of the literal and must both be present.
    /// </summary>
    internal class TentacledGeometryConverter : JsonConverter
    {
        public static readonly TentacledGeometryConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            // The converter covers the enum and its nullable form, as in the other single-literal
            // converters.
            return t == typeof(TentacledGeometry) || t == typeof(TentacledGeometry?);
        }

        public override object? ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            // JSON null returns null ahead of the one-string comparison.
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var value = serializer.Deserialize<string>(reader);
            // A plain equality test suffices because there is only one accepted literal;
            // "Genesis3Female-1" without the '#' fails.
            if (value == "#Genesis3Female-1")
            {
                return TentacledGeometry.Genesis3Female1;
            }

            throw new Exception("Cannot unmarshal type TentacledGeometry");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (TentacledGeometry)untypedValue;
            // The write side compares against the same single member and emits the same literal
            // the read side expects.
            if (value == TentacledGeometry.Genesis3Female1)
            {
                serializer.Serialize(writer, "#Genesis3Female-1");
                return;
            }
            throw new Exception("Cannot marshal type TentacledGeometry");
        }
    }

    /// <summary>
    /// Maps the lowercase strings "mult" and "push" to members of Op and back.
    /// </summary>
    internal class OpConverter : JsonConverter
    {
        public static readonly OpConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            // Covers Op and Op?, so a null op in JSON reads as null instead of throwing.
            return t == typeof(Op) || t == typeof(Op?);
        }

        public override object? ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var value = serializer.Deserialize<string>(reader);
            // Only the two exact lowercase literals succeed; "Mult" or "PUSH" fall to the
            // exception.
            switch (value)
            {
                case "mult":
                    return Op.Mult;
                case "push":
                    return Op.Push;
            }

            throw new Exception("Cannot unmarshal type Op");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (Op)untypedValue;
            // Write literals equal the read literals, keeping "mult" and "push" stable across a
            // read and write.
            switch (value)
            {
                case Op.Mult:
                    serializer.Serialize(writer, "mult");
                    return;
                case Op.Push:
                    serializer.Serialize(writer, "push");
                    return;
            }

            throw new Exception("Cannot marshal type Op");
        }
    }

    /// <summary>
    /// Maps three fixed reference strings to Url members. Each string is compared as a whole, and
    /// its percent escapes, '#' and "?value" parts are not decoded or parsed.
    /// </summary>
    internal class UrlConverter : JsonConverter
    {
        public static readonly UrlConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            // Nullable support follows the same pattern as the other enum converters here.
            return t == typeof(Url) || t == typeof(Url?);
        }

        public override object? ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var value = serializer.Deserialize<string>(reader);
            // Because matching is literal, the same reference written with a real space instead of
            // "%20", or with a different suffix after '?', does not match and throws.
            switch (value)
            {
                case "GenesisFemale:#Evelynn%20BODY%20no?value":
                    return Url.GenesisFemaleEvelynn20Body20NoValue;
                case "GenesisFemale:#Lucille%20Body?value":
                    return Url.GenesisFemaleLucille20BodyValue;
                case "GenesisFemale:#XBM__Evelynn___HEAD?value":
                    return Url.GenesisFemaleXbmEvelynnHeadValue;
            }

            throw new Exception("Cannot unmarshal type Url");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (Url)untypedValue;
            // Writes the literal exactly as stored, escapes included, so a read-then-write round
            // trip reproduces the input text byte for byte for these three cases.
            switch (value)
            {
                case Url.GenesisFemaleEvelynn20Body20NoValue:
                    serializer.Serialize(writer, "GenesisFemale:#Evelynn%20BODY%20no?value");
                    return;
                case Url.GenesisFemaleLucille20BodyValue:
                    serializer.Serialize(writer, "GenesisFemale:#Lucille%20Body?value");
                    return;
                case Url.GenesisFemaleXbmEvelynnHeadValue:
                    serializer.Serialize(writer, "GenesisFemale:#XBM__Evelynn___HEAD?value");
                    return;
            }

            throw new Exception("Cannot marshal type Url");
        }
    }

    /// <summary>
    /// Maps PresentationType to one of two strings, one of which is the empty string.
    /// </summary>
    internal class PresentationTypeConverter : JsonConverter
    {
        public static readonly PresentationTypeConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            // Covers PresentationType and PresentationType?, which is what keeps JSON null
            // separate from the empty-string case.
            return t == typeof(PresentationType) || t == typeof(PresentationType?);
        }

        public override object? ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            // JSON null is turned into null here, before the switch, so only an actual string
            // value can reach the empty-string case.
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var value = serializer.Deserialize<string>(reader);
            switch (value)
            {
                // The empty string is a matched case mapped to Empty, not treated as missing, so
                // "" and null stay distinct through a round trip.
                case "":
                    return PresentationType.Empty;
                case "Modifier/Shape":
                    return PresentationType.ModifierShape;
            }

            throw new Exception("Cannot unmarshal type PresentationType");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (PresentationType)untypedValue;
            switch (value)
            {
                case PresentationType.Empty:
                    // Empty writes the empty string, not null, matching the read side.
                    serializer.Serialize(writer, "");
                    return;
                case PresentationType.ModifierShape:
                    serializer.Serialize(writer, "Modifier/Shape");
                    return;
            }

            throw new Exception("Cannot marshal type PresentationType");
        }
    }

    /// <summary>
    /// Converts FluffyCurrentValue, a union holding a number, a string or an array of numbers;
    /// booleans and nulls are not accepted.
    /// </summary>
    internal class FluffyCurrentValueConverter : JsonConverter
    {
        public static readonly FluffyCurrentValueConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            // The nullable form is accepted here, but ReadJson itself has no null branch.
            return t == typeof(FluffyCurrentValue) || t == typeof(FluffyCurrentValue?);
        }

        public override object ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            // Token-type dispatch as in KeyConverter, without the Null and Boolean cases.
            switch (reader.TokenType)
            {
                // Integers and floats both become Double; an input of 1 is stored as 1.0.
                case JsonToken.Float or JsonToken.Integer:
                    var doubleValue = serializer.Deserialize<double>(reader);
                    return new FluffyCurrentValue { Double = doubleValue };
                case JsonToken.String or JsonToken.Date:
                    var stringValue = serializer.Deserialize<string>(reader);
                    return new FluffyCurrentValue { String = stringValue };
                // Arrays are read whole as double[]; an array of strings or objects fails inside
                // the inner Deserialize call.
                case JsonToken.StartArray:
                    var arrayValue = serializer.Deserialize<double[]>(reader);
                    return new FluffyCurrentValue { DoubleArray = arrayValue };
            }

            // Reached by null, boolean and object tokens.
            throw new Exception("Cannot unmarshal type FluffyCurrentValue");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            var value = (FluffyCurrentValue)untypedValue;
            // Double takes precedence over String, and String over DoubleArray, when deciding what
            // to write.
            if (value.Double != null)
            {
                serializer.Serialize(writer, value.Double.Value);
                return;
            }
            if (value.String != null)
            {
                serializer.Serialize(writer, value.String);
                return;
            }
            if (value.DoubleArray != null)
            {
                serializer.Serialize(writer, value.DoubleArray);
                return;
            }
            // Reached when no member is set.
            throw new Exception("Cannot marshal type FluffyCurrentValue");
        }
    }

    /// <summary>
    /// Converts StickyValue, a union of a number or a string only; arrays, booleans and nulls are
    /// rejected.
    /// </summary>
    internal class StickyValueConverter : JsonConverter
    {
        public static readonly StickyValueConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            // As with the other union structs, the nullable form is covered by CanConvert.
            return t == typeof(StickyValue) || t == typeof(StickyValue?);
        }

        public override object ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            switch (reader.TokenType)
            {
                // Integers are stored as doubles, so an integer value is written back with a
                // decimal point.
                case JsonToken.Float or JsonToken.Integer:
                    var doubleValue = serializer.Deserialize<double>(reader);
                    return new StickyValue { Double = doubleValue };
                case JsonToken.String or JsonToken.Date:
                    var stringValue = serializer.Deserialize<string>(reader);
                    return new StickyValue { String = stringValue };
            }

            // Any token other than a number, string or date lands here.
            throw new Exception("Cannot unmarshal type StickyValue");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            var value = (StickyValue)untypedValue;
            // If both members were set, the number is written and the string is dropped.
            if (value.Double != null)
            {
                serializer.Serialize(writer, value.Double.Value);
                return;
            }
            if (value.String != null)
            {
                serializer.Serialize(writer, value.String);
                return;
            }
            // Reached when neither member is set.
            throw new Exception("Cannot marshal type StickyValue");
        }
    }

    /// <summary>
    /// Maps the edge_interpolation_mode of a geometry, matched exactly as Daz Studio writes it.
    /// </summary>
    internal class EdgeInterpolationModeConverter : JsonConverter
    {
        /// <summary>
        /// Stateless shared instance for the edge interpolation mode mapping.
        /// </summary>
        public static readonly EdgeInterpolationModeConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            return t == typeof(EdgeInterpolationMode) || t == typeof(EdgeInterpolationMode?);
        }

        public override object? ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            // A null mode reads as null, which fits the nullable form accepted in CanConvert.
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var value = serializer.Deserialize<string>(reader);
            // The three literals use lowercase words joined by underscores; "edges_and_corners"
            // and "edges_only" are distinct whole strings, so neither matches the other by prefix.
            switch (value)
            {
                case "no_interpolation":
                    return EdgeInterpolationMode.NoInterpolation;
                case "edges_and_corners":
                    return EdgeInterpolationMode.EdgesAndCorners;
                case "edges_only":
                    return EdgeInterpolationMode.EdgesOnly;
            }

            throw new Exception("Cannot unmarshal type EdgeInterpolationMode");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (EdgeInterpolationMode)untypedValue;
            // Each member writes the same underscore form the read side accepts.
            switch (value)
            {
                case EdgeInterpolationMode.NoInterpolation:
                    serializer.Serialize(writer, "no_interpolation");
                    return;
                case EdgeInterpolationMode.EdgesAndCorners:
                    serializer.Serialize(writer, "edges_and_corners");
                    return;
                case EdgeInterpolationMode.EdgesOnly:
                    serializer.Serialize(writer, "edges_only");
                    return;
            }

            // Reached for an enum value that has no literal.
            throw new Exception("Cannot marshal type EdgeInterpolationMode");
        }
    }

    /// <summary>
    /// Maps the name of a material's shader extra, matched exactly as Daz Studio writes it.
    /// </summary>
    internal class ExtraNameConverter : JsonConverter
    {
        /// <summary>
        /// Stateless shared instance for the extra name mapping.
        /// </summary>
        public static readonly ExtraNameConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            return t == typeof(ExtraName) || t == typeof(ExtraName?);
        }

        public override object? ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var value = serializer.Deserialize<string>(reader);
            // The two accepted names use different casing styles, "omUberSurface" and
            // "AoA_Subsurface", and each must match exactly, including the underscore in the
            // second.
            switch (value)
            {
                case "omUberSurface":
                    return ExtraName.OmUberSurface;
                case "AoA_Subsurface":
                    return ExtraName.AoASubsurface;
            }

            throw new Exception("Cannot unmarshal type ExtraName");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (ExtraName)untypedValue;
            // Writes the original mixed-case text back, not the C# member name.
            switch (value)
            {
                case ExtraName.OmUberSurface:
                    serializer.Serialize(writer, "omUberSurface");
                    return;
                case ExtraName.AoASubsurface:
                    serializer.Serialize(writer, "AoA_Subsurface");
                    return;
            }

            // Reached for an ExtraName value with no case.
            throw new Exception("Cannot marshal type ExtraName");
        }
    }

    /// <summary>
    /// Maps the file_filter of a file channel, matched exactly as Daz Studio writes it.
    /// </summary>
    internal class FileFilterConverter : JsonConverter
    {
        /// <summary>
        /// Stateless shared instance for the file filter mapping.
        /// </summary>
        public static readonly FileFilterConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            return t == typeof(FileFilter) || t == typeof(FileFilter?);
        }

        public override object? ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var value = serializer.Deserialize<string>(reader);
            // The parentheses and asterisks are literal text, not a wildcard pattern. Only the
            // full string, spaces included, matches; a filter listing the same extensions in
            // another order fails.
            switch (value)
            {
                case "Image Files (*.png *.jpg *.jpeg *.bmp *.tif *.tiff)":
                    return FileFilter.ImageFilesPngJpgJpegBmpTifTiff;
            }

            throw new Exception("Cannot unmarshal type FileFilter");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (FileFilter)untypedValue;
            switch (value)
            {
                // The single member writes the full filter text unchanged.
                case FileFilter.ImageFilesPngJpgJpegBmpTifTiff:
                    serializer.Serialize(writer, "Image Files (*.png *.jpg *.jpeg *.bmp *.tif *.tiff)");
                    return;
            }

            throw new Exception("Cannot marshal type FileFilter");
        }
    }

    /// <summary>
    /// Maps the file_type of a file channel, matched exactly as Daz Studio writes it.
    /// </summary>
    internal class FileTypeConverter : JsonConverter
    {
        /// <summary>
        /// Stateless shared instance for the file type mapping.
        /// </summary>
        public static readonly FileTypeConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            return t == typeof(FileType) || t == typeof(FileType?);
        }

        public override object? ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var value = serializer.Deserialize<string>(reader);
            // Three literals: "file_open", "file_save" and "dir". Upper-case or hyphenated forms
            // are rejected.
            switch (value)
            {
                case "file_open":
                    return FileType.FileOpen;
                case "file_save":
                    return FileType.FileSave;
                case "dir":
                    return FileType.Dir;
            }

            throw new Exception("Cannot unmarshal type FileType");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (FileType)untypedValue;
            // Each member writes back the literal the read side accepts.
            switch (value)
            {
                case FileType.FileOpen:
                    serializer.Serialize(writer, "file_open");
                    return;
                case FileType.FileSave:
                    serializer.Serialize(writer, "file_save");
                    return;
                case FileType.Dir:
                    serializer.Serialize(writer, "dir");
                    return;
            }

            throw new Exception("Cannot marshal type FileType");
        }
    }

    /// <summary>
    /// Maps the group of a morph modifier, matched exactly as Daz Studio writes it.
    /// </summary>
    internal class FluffyGroupConverter : JsonConverter
    {
        /// <summary>
        /// Stateless shared instance for the group mapping.
        /// </summary>
        public static readonly FluffyGroupConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            return t == typeof(FluffyGroup) || t == typeof(FluffyGroup?);
        }

        public override object? ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var value = serializer.Deserialize<string>(reader);
            // The leading slash is part of the literal, so "Full Body/People" without it does not
            // match.
            switch (value)
            {
                case "/Full Body/People":
                    return FluffyGroup.FullBodyPeople;
            }

            throw new Exception("Cannot unmarshal type FluffyGroup");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (FluffyGroup)untypedValue;
            switch (value)
            {
                // The one member writes the slash-prefixed path text.
                case FluffyGroup.FullBodyPeople:
                    serializer.Serialize(writer, "/Full Body/People");
                    return;
            }

            throw new Exception("Cannot marshal type FluffyGroup");
        }
    }

    /// <summary>
    /// Maps the type of a node extra, matched exactly as Daz Studio writes it.
    /// </summary>
    internal class FluffyTypeConverter : JsonConverter
    {
        /// <summary>
        /// Stateless shared instance for the node extra type mapping.
        /// </summary>
        public static readonly FluffyTypeConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            return t == typeof(FluffyType) || t == typeof(FluffyType?);
        }

        public override object? ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var value = serializer.Deserialize<string>(reader);
            // One literal uses underscores and the other slashes; "studio_node_channels" and
            // "studio/node/group_node" are matched exactly, with no normalisation between the two
            // styles.
            switch (value)
            {
                case "studio_node_channels":
                    return FluffyType.StudioNodeChannels;
                case "studio/node/group_node":
                    return FluffyType.StudioNodeGroupNode;
            }

            throw new Exception("Cannot unmarshal type FluffyType");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (FluffyType)untypedValue;
            // Writes the same differently separated strings back.
            switch (value)
            {
                case FluffyType.StudioNodeChannels:
                    serializer.Serialize(writer, "studio_node_channels");
                    return;
                case FluffyType.StudioNodeGroupNode:
                    serializer.Serialize(writer, "studio/node/group_node");
                    return;
            }

            throw new Exception("Cannot marshal type FluffyType");
        }
    }

    /// <summary>
    /// Maps the id of a figure geometry instance, matched exactly as Daz Studio writes it.
    /// </summary>
    internal class GeometryIdConverter : JsonConverter
    {
        /// <summary>
        /// Stateless shared instance for the geometry id mapping.
        /// </summary>
        public static readonly GeometryIdConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            return t == typeof(GeometryId) || t == typeof(GeometryId?);
        }

        public override object? ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var value = serializer.Deserialize<string>(reader);
            // This literal has no leading '#', unlike the similar strings in
            // TentacledGeometryConverter and ParentEnumConverter, so "#Genesis2Female-1" fails
            // here but succeeds in ParentEnumConverter.
            switch (value)
            {
                case "Genesis2Female-1":
                    return GeometryId.Genesis2Female1;
            }

            throw new Exception("Cannot unmarshal type GeometryId");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (GeometryId)untypedValue;
            switch (value)
            {
                // The single member writes back without the '#'.
                case GeometryId.Genesis2Female1:
                    serializer.Serialize(writer, "Genesis2Female-1");
                    return;
            }

            throw new Exception("Cannot marshal type GeometryId");
        }
    }

    /// <summary>
    /// Maps the label of a figure geometry, matched exactly as Daz Studio writes it.
    /// </summary>
    internal class GeometryLabelConverter : JsonConverter
    {
        /// <summary>
        /// Stateless shared instance for the geometry label mapping.
        /// </summary>
        public static readonly GeometryLabelConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            return t == typeof(GeometryLabel) || t == typeof(GeometryLabel?);
        }

        public override object? ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var value = serializer.Deserialize<string>(reader);
            // The labels contain spaces, "Genesis 2 Female" and "Genesis 3 Female"; the spaceless
            // forms used by other converters in this file are not accepted here.
            switch (value)
            {
                case "Genesis 2 Female":
                    return GeometryLabel.Genesis2Female;
                case "Genesis 3 Female":
                    return GeometryLabel.Genesis3Female;
            }

            throw new Exception("Cannot unmarshal type GeometryLabel");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (GeometryLabel)untypedValue;
            // Each member writes back the spaced label.
            switch (value)
            {
                case GeometryLabel.Genesis2Female:
                    serializer.Serialize(writer, "Genesis 2 Female");
                    return;
                case GeometryLabel.Genesis3Female:
                    serializer.Serialize(writer, "Genesis 3 Female");
                    return;
            }

            throw new Exception("Cannot marshal type GeometryLabel");
        }
    }

    /// <summary>
    /// Maps the name of a figure geometry, matched exactly as Daz Studio writes it.
    /// </summary>
    internal class GeometryNameConverter : JsonConverter
    {
        /// <summary>
        /// Stateless shared instance for the geometry name mapping.
        /// </summary>
        public static readonly GeometryNameConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            return t == typeof(GeometryName) || t == typeof(GeometryName?);
        }

        public override object? ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var value = serializer.Deserialize<string>(reader);
            // Only "Genesis2Female", with no spaces, '#' or "-1" suffix, is accepted.
            switch (value)
            {
                case "Genesis2Female":
                    return GeometryName.Genesis2Female;
            }

            throw new Exception("Cannot unmarshal type GeometryName");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (GeometryName)untypedValue;
            switch (value)
            {
                // Writes the bare name back.
                case GeometryName.Genesis2Female:
                    serializer.Serialize(writer, "Genesis2Female");
                    return;
            }

            throw new Exception("Cannot marshal type GeometryName");
        }
    }

    /// <summary>
    /// Maps the group of a material extra channel, matched exactly as Daz Studio writes it.
    /// </summary>
    internal class NormalGroupConverter : JsonConverter
    {
        /// <summary>
        /// Stateless shared instance for the channel group mapping.
        /// </summary>
        public static readonly NormalGroupConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            return t == typeof(NormalGroup) || t == typeof(NormalGroup?);
        }

        public override object? ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var value = serializer.Deserialize<string>(reader);
            // Every literal begins with '/' and some contain spaces ("/Lighting Model", "/Sub
            // Surface"); dropping the slash or a space makes the read throw.
            switch (value)
            {
                case "/Lighting Model":
                    return NormalGroup.LightingModel;
                case "/Normal":
                    return NormalGroup.Normal;
                case "/Specular2":
                    return NormalGroup.Specular2;
                case "/Sub Surface":
                    return NormalGroup.SubSurface;
                case "/Line Tessellation":
                    return NormalGroup.LineTessellation;
                case "/Tags":
                    return NormalGroup.Tags;
            }

            throw new Exception("Cannot unmarshal type NormalGroup");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (NormalGroup)untypedValue;
            // Write cases emit the slash-prefixed paths the read side expects, one per member.
            switch (value)
            {
                case NormalGroup.LightingModel:
                    serializer.Serialize(writer, "/Lighting Model");
                    return;
                case NormalGroup.Normal:
                    serializer.Serialize(writer, "/Normal");
                    return;
                case NormalGroup.Specular2:
                    serializer.Serialize(writer, "/Specular2");
                    return;
                case NormalGroup.SubSurface:
                    serializer.Serialize(writer, "/Sub Surface");
                    return;
                case NormalGroup.LineTessellation:
                    serializer.Serialize(writer, "/Line Tessellation");
                    return;
                case NormalGroup.Tags:
                    serializer.Serialize(writer, "/Tags");
                    return;
            }

            // Reached for a NormalGroup value with no case.
            throw new Exception("Cannot marshal type NormalGroup");
        }
    }

    /// <summary>
    /// Maps the parent of a modifier and geometry of a material, matched exactly as Daz Studio writes it.
    /// </summary>
    internal class ParentEnumConverter : JsonConverter
    {
        /// <summary>
        /// Stateless shared instance for the parent reference mapping.
        /// </summary>
        public static readonly ParentEnumConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            return t == typeof(ParentEnum) || t == typeof(ParentEnum?);
        }

        public override object? ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var value = serializer.Deserialize<string>(reader);
            // The two literals share the prefix "#Genesis2Female". Whole-string matching keeps
            // them apart: "#Genesis2Female-1" returns Genesis2Female1, not Genesis2Female.
            switch (value)
            {
                case "#Genesis2Female":
                    return ParentEnum.Genesis2Female;
                case "#Genesis2Female-1":
                    return ParentEnum.Genesis2Female1;
            }

            throw new Exception("Cannot unmarshal type ParentEnum");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (ParentEnum)untypedValue;
            // Writes each reference back with its '#' and, where present, its "-1" suffix.
            switch (value)
            {
                case ParentEnum.Genesis2Female:
                    serializer.Serialize(writer, "#Genesis2Female");
                    return;
                case ParentEnum.Genesis2Female1:
                    serializer.Serialize(writer, "#Genesis2Female-1");
                    return;
            }

            throw new Exception("Cannot marshal type ParentEnum");
        }
    }

    /// <summary>
    /// Maps the group of a node extra channel, matched exactly as Daz Studio writes it.
    /// </summary>
    internal class PurpleGroupConverter : JsonConverter
    {
        /// <summary>
        /// Stateless shared instance for the group mapping.
        /// </summary>
        public static readonly PurpleGroupConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            return t == typeof(PurpleGroup) || t == typeof(PurpleGroup?);
        }

        public override object? ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var value = serializer.Deserialize<string>(reader);
            // Three slash-separated paths, matched exactly; "/Display/Scene View" keeps its space.
            switch (value)
            {
                case "/General/Misc":
                    return PurpleGroup.GeneralMisc;
                case "/Display/Rendering":
                    return PurpleGroup.DisplayRendering;
                case "/Display/Scene View":
                    return PurpleGroup.DisplaySceneView;
            }

            throw new Exception("Cannot unmarshal type PurpleGroup");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (PurpleGroup)untypedValue;
            // Writes the same path literals back.
            switch (value)
            {
                case PurpleGroup.GeneralMisc:
                    serializer.Serialize(writer, "/General/Misc");
                    return;
                case PurpleGroup.DisplayRendering:
                    serializer.Serialize(writer, "/Display/Rendering");
                    return;
                case PurpleGroup.DisplaySceneView:
                    serializer.Serialize(writer, "/Display/Scene View");
                    return;
            }

            throw new Exception("Cannot marshal type PurpleGroup");
        }
    }

    /// <summary>
    /// Maps the id of a node extra channel, matched exactly as Daz Studio writes it.
    /// </summary>
    internal class PurpleIdConverter : JsonConverter
    {
        /// <summary>
        /// Stateless shared instance for the id mapping.
        /// </summary>
        public static readonly PurpleIdConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            return t == typeof(PurpleId) || t == typeof(PurpleId?);
        }

        public override object? ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var value = serializer.Deserialize<string>(reader);
            // These ids overlap with the texts in PurpleLabelConverter, except that this table has
            // "Renderable" where that one has "Visible in Render"; the same JSON text can be valid
            // for one property and rejected for the other.
            switch (value)
            {
                case "Point At":
                    return PurpleId.PointAt;
                case "Renderable":
                    return PurpleId.Renderable;
                case "Cast Shadows":
                    return PurpleId.CastShadows;
                case "Render Priority":
                    return PurpleId.RenderPriority;
                case "Visible":
                    return PurpleId.Visible;
                case "Selectable":
                    return PurpleId.Selectable;
            }

            throw new Exception("Cannot unmarshal type PurpleId");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (PurpleId)untypedValue;
            // Each member writes back its spaced id text.
            switch (value)
            {
                case PurpleId.PointAt:
                    serializer.Serialize(writer, "Point At");
                    return;
                case PurpleId.Renderable:
                    serializer.Serialize(writer, "Renderable");
                    return;
                case PurpleId.CastShadows:
                    serializer.Serialize(writer, "Cast Shadows");
                    return;
                case PurpleId.RenderPriority:
                    serializer.Serialize(writer, "Render Priority");
                    return;
                case PurpleId.Visible:
                    serializer.Serialize(writer, "Visible");
                    return;
                case PurpleId.Selectable:
                    serializer.Serialize(writer, "Selectable");
                    return;
            }

            throw new Exception("Cannot marshal type PurpleId");
        }
    }

    /// <summary>
    /// Maps the label of a node extra channel, matched exactly as Daz Studio writes it.
    /// </summary>
    internal class PurpleLabelConverter : JsonConverter
    {
        /// <summary>
        /// Stateless shared instance for the label mapping.
        /// </summary>
        public static readonly PurpleLabelConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            return t == typeof(PurpleLabel) || t == typeof(PurpleLabel?);
        }

        public override object? ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var value = serializer.Deserialize<string>(reader);
            // Labels are matched exactly, spaces and case included; "Visible in Render" requires
            // the lowercase "in".
            switch (value)
            {
                // PurpleLabel and PurpleId are separate enums even where the text is shared, so a
                // value read by one converter cannot be passed to the other without mapping it.
                case "Point At":
                    return PurpleLabel.PointAt;
                case "Visible in Render":
                    return PurpleLabel.VisibleInRender;
                case "Cast Shadows":
                    return PurpleLabel.CastShadows;
                case "Render Priority":
                    return PurpleLabel.RenderPriority;
                case "Visible":
                    return PurpleLabel.Visible;
                case "Selectable":
                    return PurpleLabel.Selectable;
            }

            throw new Exception("Cannot unmarshal type PurpleLabel");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (PurpleLabel)untypedValue;
            // Writes the same label texts back.
            switch (value)
            {
                case PurpleLabel.PointAt:
                    serializer.Serialize(writer, "Point At");
                    return;
                case PurpleLabel.VisibleInRender:
                    serializer.Serialize(writer, "Visible in Render");
                    return;
                case PurpleLabel.CastShadows:
                    serializer.Serialize(writer, "Cast Shadows");
                    return;
                case PurpleLabel.RenderPriority:
                    serializer.Serialize(writer, "Render Priority");
                    return;
                case PurpleLabel.Visible:
                    serializer.Serialize(writer, "Visible");
                    return;
                case PurpleLabel.Selectable:
                    serializer.Serialize(writer, "Selectable");
                    return;
            }

            throw new Exception("Cannot marshal type PurpleLabel");
        }
    }

    /// <summary>
    /// Maps the type of a material extra, matched exactly as Daz Studio writes it.
    /// </summary>
    internal class PurpleTypeConverter : JsonConverter
    {
        /// <summary>
        /// Stateless shared instance for the material type mapping.
        /// </summary>
        public static readonly PurpleTypeConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            return t == typeof(PurpleType) || t == typeof(PurpleType?);
        }

        public override object? ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var value = serializer.Deserialize<string>(reader);
            // One literal uses underscores and three use slash paths; all four are compared whole,
            // so "studio/material" alone fails.
            switch (value)
            {
                case "studio_material_channels":
                    return PurpleType.StudioMaterialChannels;
                case "studio/material/uber_iray":
                    return PurpleType.StudioMaterialUberIray;
                case "studio/material/daz_brick":
                    return PurpleType.StudioMaterialDazBrick;
                case "studio/material/daz_shader":
                    return PurpleType.StudioMaterialDazShader;
            }

            throw new Exception("Cannot unmarshal type PurpleType");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (PurpleType)untypedValue;
            // Each member writes its original path or underscore text.
            switch (value)
            {
                case PurpleType.StudioMaterialChannels:
                    serializer.Serialize(writer, "studio_material_channels");
                    return;
                case PurpleType.StudioMaterialUberIray:
                    serializer.Serialize(writer, "studio/material/uber_iray");
                    return;
                case PurpleType.StudioMaterialDazBrick:
                    serializer.Serialize(writer, "studio/material/daz_brick");
                    return;
                case PurpleType.StudioMaterialDazShader:
                    serializer.Serialize(writer, "studio/material/daz_shader");
                    return;
            }

            throw new Exception("Cannot marshal type PurpleType");
        }
    }

    /// <summary>
    /// Maps the geometry of a Genesis 8 material, matched exactly as Daz Studio writes it.
    /// </summary>
    internal class StickyGeometryConverter : JsonConverter
    {
        /// <summary>
        /// Stateless shared instance for the geometry reference mapping.
        /// </summary>
        public static readonly StickyGeometryConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            return t == typeof(StickyGeometry) || t == typeof(StickyGeometry?);
        }

        public override object? ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var value = serializer.Deserialize<string>(reader);
            // Only "#Genesis8Female-1", with its '#' and "-1", is accepted.
            switch (value)
            {
                case "#Genesis8Female-1":
                    return StickyGeometry.Genesis8Female1;
            }

            throw new Exception("Cannot unmarshal type StickyGeometry");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (StickyGeometry)untypedValue;
            switch (value)
            {
                // Writes the reference back in the same form.
                case StickyGeometry.Genesis8Female1:
                    serializer.Serialize(writer, "#Genesis8Female-1");
                    return;
            }

            throw new Exception("Cannot marshal type StickyGeometry");
        }
    }

    /// <summary>
    /// Maps the type of a modifier extra, matched exactly as Daz Studio writes it.
    /// </summary>
    internal class StickyTypeConverter : JsonConverter
    {
        /// <summary>
        /// Stateless shared instance for the modifier extra type mapping.
        /// </summary>
        public static readonly StickyTypeConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            return t == typeof(StickyType) || t == typeof(StickyType?);
        }

        public override object? ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var value = serializer.Deserialize<string>(reader);
            // The one accepted literal is "studio_modifier_channels"; the slash-separated style
            // used elsewhere is not accepted here.
            switch (value)
            {
                case "studio_modifier_channels":
                    return StickyType.StudioModifierChannels;
            }

            throw new Exception("Cannot unmarshal type StickyType");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (StickyType)untypedValue;
            switch (value)
            {
                // Writes the underscore form back.
                case StickyType.StudioModifierChannels:
                    serializer.Serialize(writer, "studio_modifier_channels");
                    return;
            }

            throw new Exception("Cannot marshal type StickyType");
        }
    }

    /// <summary>
    /// Maps the subd_normal_smoothing_mode of a geometry, matched exactly as Daz Studio writes it.
    /// </summary>
    internal class SubdNormalSmoothingModeConverter : JsonConverter
    {
        /// <summary>
        /// Stateless shared instance for the smoothing mode mapping.
        /// </summary>
        public static readonly SubdNormalSmoothingModeConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            return t == typeof(SubdNormalSmoothingMode) || t == typeof(SubdNormalSmoothingMode?);
        }

        public override object? ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var value = serializer.Deserialize<string>(reader);
            // Only "smooth_all_normals" is accepted; any other mode string throws until a case is
            // added on both sides.
            switch (value)
            {
                case "smooth_all_normals":
                    return SubdNormalSmoothingMode.SmoothAllNormals;
            }

            throw new Exception("Cannot unmarshal type SubdNormalSmoothingMode");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (SubdNormalSmoothingMode)untypedValue;
            switch (value)
            {
                // Writes the one mode literal back.
                case SubdNormalSmoothingMode.SmoothAllNormals:
                    serializer.Serialize(writer, "smooth_all_normals");
                    return;
            }

            throw new Exception("Cannot marshal type SubdNormalSmoothingMode");
        }
    }

    /// <summary>
    /// Maps the type of a geometry extra, matched exactly as Daz Studio writes it.
    /// </summary>
    internal class TentacledTypeConverter : JsonConverter
    {
        /// <summary>
        /// Stateless shared instance for the geometry extra type mapping.
        /// </summary>
        public static readonly TentacledTypeConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            return t == typeof(TentacledType) || t == typeof(TentacledType?);
        }

        public override object? ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var value = serializer.Deserialize<string>(reader);
            // The literal "studio_geometry_channels" must match exactly; the similar node,
            // material and modifier type strings belong to other converters and throw here.
            switch (value)
            {
                case "studio_geometry_channels":
                    return TentacledType.StudioGeometryChannels;
            }

            throw new Exception("Cannot unmarshal type TentacledType");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (TentacledType)untypedValue;
            switch (value)
            {
                // Writes the one literal back.
                case TentacledType.StudioGeometryChannels:
                    serializer.Serialize(writer, "studio_geometry_channels");
                    return;
            }

            throw new Exception("Cannot marshal type TentacledType");
        }
    }

    /// <summary>
    /// Maps the type of a material, and enum_values of its Lighting Model channel, matched exactly as Daz Studio writes it.
    /// </summary>
    internal class TypeElementConverter : JsonConverter
    {
        /// <summary>
        /// Stateless shared instance for the material type mapping.
        /// </summary>
        public static readonly TypeElementConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            return t == typeof(TypeElement) || t == typeof(TypeElement?);
        }

        public override object? ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var value = serializer.Deserialize<string>(reader);
            // The parenthesised forms are separate literals: "Glossy (Plastic)" returns
            // GlossyPlastic, while "Plastic" alone returns Plastic, and "Glossy Plastic" without
            // parentheses throws.
            switch (value)
            {
                case "Plastic":
                    return TypeElement.Plastic;
                case "Metallic":
                    return TypeElement.Metallic;
                case "Skin":
                    return TypeElement.Skin;
                case "Glossy (Plastic)":
                    return TypeElement.GlossyPlastic;
                case "Matte":
                    return TypeElement.Matte;
                case "Glossy (Metallic)":
                    return TypeElement.GlossyMetallic;
            }

            throw new Exception("Cannot unmarshal type TypeElement");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (TypeElement)untypedValue;
            // Each member writes back its text, parentheses included.
            switch (value)
            {
                case TypeElement.Plastic:
                    serializer.Serialize(writer, "Plastic");
                    return;
                case TypeElement.Metallic:
                    serializer.Serialize(writer, "Metallic");
                    return;
                case TypeElement.Skin:
                    serializer.Serialize(writer, "Skin");
                    return;
                case TypeElement.GlossyPlastic:
                    serializer.Serialize(writer, "Glossy (Plastic)");
                    return;
                case TypeElement.Matte:
                    serializer.Serialize(writer, "Matte");
                    return;
                case TypeElement.GlossyMetallic:
                    serializer.Serialize(writer, "Glossy (Metallic)");
                    return;
            }

            throw new Exception("Cannot marshal type TypeElement");
        }
    }

    /// <summary>
    /// Maps the version of an extra block, matched exactly as Daz Studio writes it.
    /// </summary>
    internal class VersionConverter : JsonConverter
    {
        /// <summary>
        /// Version resolves to the QuickType enum, not System.Version, because members of the
        /// enclosing namespace are found before names imported by the using directive.
        /// </summary>
        public static readonly VersionConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            return t == typeof(Version) || t == typeof(Version?);
        }

        public override object? ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var value = serializer.Deserialize<string>(reader);
            // The version is matched as the string "1.0"; any other version text throws.
            switch (value)
            {
                case "1.0":
                    return Version.The10;
            }

            throw new Exception("Cannot unmarshal type Version");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (Version)untypedValue;
            switch (value)
            {
                // Writes the version back as a string, not as a JSON number.
                case Version.The10:
                    serializer.Serialize(writer, "1.0");
                    return;
            }

            throw new Exception("Cannot marshal type Version");
        }
    }

    /// <summary>
    /// Converts GeneralScaleCurrentValue, a union of a single number or an array of numbers.
    /// </summary>
    internal class GeneralScaleCurrentValueConverter : JsonConverter
    {
        public static readonly GeneralScaleCurrentValueConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            // The nullable form is covered by CanConvert, although ReadJson has no null branch.
            return t == typeof(GeneralScaleCurrentValue) || t == typeof(GeneralScaleCurrentValue?);
        }

        /// <summary>
        /// A number fills Double and an array of numbers DoubleArray; anything else fails.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            switch (reader.TokenType)
            {
                // An integer input such as 1 is stored as 1.0, because both number tokens fill
                // Double.
                case JsonToken.Float or JsonToken.Integer:
                    var doubleValue = serializer.Deserialize<double>(reader);
                    return new GeneralScaleCurrentValue { Double = doubleValue };
                case JsonToken.StartArray:
                    var arrayValue = serializer.Deserialize<double[]>(reader);
                    return new GeneralScaleCurrentValue { DoubleArray = arrayValue };
            }

            throw new Exception("Cannot unmarshal type GeneralScaleCurrentValue");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            var value = (GeneralScaleCurrentValue)untypedValue;
            // A single number takes precedence over the array when both are set.
            if (value.Double != null)
            {
                serializer.Serialize(writer, value.Double.Value);
                return;
            }
            if (value.DoubleArray != null)
            {
                serializer.Serialize(writer, value.DoubleArray);
                return;
            }
            // Reached when neither member is set.
            throw new Exception("Cannot marshal type GeneralScaleCurrentValue");
        }
    }

    /// <summary>
    /// Converts FluffyValue, a numeric union that keeps integers and fractional numbers in separate
    /// members.
    /// </summary>
    internal class FluffyValueConverter : JsonConverter
    {
        public static readonly FluffyValueConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            // Covers FluffyValue and its nullable form; there is no null branch in ReadJson.
            return t == typeof(FluffyValue) || t == typeof(FluffyValue?);
        }

        /// <summary>
        /// An integer token fills Integer and a fractional one Double, so each is written back in
        /// the form it was read.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            switch (reader.TokenType)
            {
                // An integer token is read as long, so 2 stays 2 and is written back as 2, not
                // 2.0.
                case JsonToken.Integer:
                    var integerValue = serializer.Deserialize<long>(reader);
                    return new FluffyValue { Integer = integerValue };
                // A float token is read as double, so 2.0 or 0.25 keeps its fractional form when
                // written back.
                case JsonToken.Float:
                    var doubleValue = serializer.Deserialize<double>(reader);
                    return new FluffyValue { Double = doubleValue };
            }

            // Strings, booleans, nulls and arrays are all rejected here.
            throw new Exception("Cannot unmarshal type FluffyValue");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            var value = (FluffyValue)untypedValue;
            // Integer is checked before Double, so a value holding both writes the integer.
            if (value.Integer != null)
            {
                serializer.Serialize(writer, value.Integer.Value);
                return;
            }
            if (value.Double != null)
            {
                serializer.Serialize(writer, value.Double.Value);
                return;
            }
            // Reached when neither member is set.
            throw new Exception("Cannot marshal type FluffyValue");
        }
    }

    /// <summary>
    /// Converts PurpleCurrentValue, a union of a whole number or a bool.
    /// </summary>
    internal class PurpleCurrentValueConverter : JsonConverter
    {
        public static readonly PurpleCurrentValueConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            // Covers the value type and its nullable form.
            return t == typeof(PurpleCurrentValue) || t == typeof(PurpleCurrentValue?);
        }

        public override object ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            switch (reader.TokenType)
            {
                // Only an Integer token is accepted as a number; a fractional value such as 0.5
                // arrives as a Float token, has no case, and throws.
                case JsonToken.Integer:
                    var integerValue = serializer.Deserialize<long>(reader);
                    return new PurpleCurrentValue { Integer = integerValue };
                case JsonToken.Boolean:
                    var boolValue = serializer.Deserialize<bool>(reader);
                    return new PurpleCurrentValue { Bool = boolValue };
            }

            // Reached by float, string, null and array tokens.
            throw new Exception("Cannot unmarshal type PurpleCurrentValue");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            var value = (PurpleCurrentValue)untypedValue;
            // The integer is written in preference to the bool if both are set.
            if (value.Integer != null)
            {
                serializer.Serialize(writer, value.Integer.Value);
                return;
            }
            if (value.Bool != null)
            {
                serializer.Serialize(writer, value.Bool.Value);
                return;
            }
            // Reached when neither member is set.
            throw new Exception("Cannot marshal type PurpleCurrentValue");
        }
    }

    /// <summary>
    /// Converts TentacledCurrentValue, a union of a whole number, a bool or an array of whole
    /// numbers.
    /// </summary>
    internal class TentacledCurrentValueConverter : JsonConverter
    {
        public static readonly TentacledCurrentValueConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            // Covers the value type and its nullable form.
            return t == typeof(TentacledCurrentValue) || t == typeof(TentacledCurrentValue?);
        }

        /// <summary>
        /// An array is read only as whole numbers; a fraction in it fails inside this call.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            switch (reader.TokenType)
            {
                // An Integer token is read as long; float tokens have no case in this switch.
                case JsonToken.Integer:
                    var integerValue = serializer.Deserialize<long>(reader);
                    return new TentacledCurrentValue { Integer = integerValue };
                case JsonToken.Boolean:
                    var boolValue = serializer.Deserialize<bool>(reader);
                    return new TentacledCurrentValue { Bool = boolValue };
                case JsonToken.StartArray:
                    // The array goes into IntegerArray as long[], unlike the double[] arrays of
                    // the other union converters.
                    var arrayValue = serializer.Deserialize<long[]>(reader);
                    return new TentacledCurrentValue { IntegerArray = arrayValue };
            }

            // Reached by float, string, null and object tokens.
            throw new Exception("Cannot unmarshal type TentacledCurrentValue");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            var value = (TentacledCurrentValue)untypedValue;
            // Write order is Integer, then Bool, then IntegerArray; the first non-null member
            // wins.
            if (value.Integer != null)
            {
                serializer.Serialize(writer, value.Integer.Value);
                return;
            }
            if (value.Bool != null)
            {
                serializer.Serialize(writer, value.Bool.Value);
                return;
            }
            if (value.IntegerArray != null)
            {
                serializer.Serialize(writer, value.IntegerArray);
                return;
            }
            // Reached when no member is set.
            throw new Exception("Cannot marshal type TentacledCurrentValue");
        }
    }

    /// <summary>
    /// Reads a whole number written as a JSON string, and writes it back as a string.
    /// </summary>
    internal class ParseStringConverter : JsonConverter
    {
        /// <summary>
        /// Stateless shared instance; the class holds no fields besides this one.
        /// </summary>
        public static readonly ParseStringConverter Singleton = new();

        public override bool CanConvert(Type t)
        {
            // CanConvert claims every long and long?. If this converter were added to a
            // serializer's converter list instead of being named on specific properties, all long
            // values would be read from and written as strings.
            return t == typeof(long) || t == typeof(long?);
        }

        public override object? ReadJson(JsonReader reader, Type t, object? existingValue, JsonSerializer serializer)
        {
            // JSON null yields null, which only fits a long? target.
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var value = serializer.Deserialize<string>(reader);
            // TryParse with default settings uses the current culture and allows surrounding
            // whitespace and a leading sign, so " -7 " gives -7. "4.2", an empty string, and
            // "9223372036854775808", which is beyond the long range, all fail and reach the throw.
            if (long.TryParse(value, out long number))
            {
                return number;
            }

            throw new Exception("Cannot unmarshal type long");
        }

        public override void WriteJson(JsonWriter writer, object? untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (long)untypedValue;
            // The number is written as a JSON string, so 1234 becomes "1234". The default ToString
            // has no group separators, which keeps the output readable by the TryParse above.
            serializer.Serialize(writer, value.ToString());
        }
    }
}
