/*
 * Converts LabelEnum values to and from fixed, human-readable JSON strings, as a Newtonsoft.Json
 * converter. Reading takes the current JSON token as a string and compares it exactly against a
 * list of labels. It returns the matching member boxed as an object, or null for a JSON null.
 * Writing runs the other way: it emits the label for the member through the serializer as a quoted
 * string. The two switches carry the same label-to-member pairs, so a value read in is written
 * back as the identical string, and a label changed in one switch has to change in the other.
 * Unmatched input throws in both directions, and because the class keeps no state, its static
 * Singleton instance can stand in wherever a converter object is needed.
 */
using System;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace QuickType
{
    /// <summary>
    /// Declares no instance fields; every method works only from its arguments and locals. Because
    /// of that, results do not depend on which instance runs them, and one object can be shared
    /// across serializers. Being internal, the class is visible only inside its own assembly.
    /// </summary>
    internal class LabelEnumConverter : Newtonsoft.Json.JsonConverter
    {
        /// <summary>
        /// Accepts both LabelEnum and its nullable form, so one converter serves required and
        /// optional members alike. ReadJson's null return is what lets the nullable form carry a
        /// JSON null, since a plain LabelEnum cannot hold null. Any other type, including string or
        /// int, is refused here and left to Json.NET's own handling.
        /// </summary>
        public override bool CanConvert(Type t) => t == typeof(LabelEnum) || t == typeof(LabelEnum?);

        /// <summary>
        /// Neither t nor existingValue is consulted. The result depends only on the current token,
        /// so the same label yields the same member whether the target is LabelEnum or LabelEnum?.
        /// The member that comes back is boxed into object, and Json.NET unboxes it into the target
        /// member.
        /// </summary>
        public override object ReadJson(Newtonsoft.Json.JsonReader reader, Type t, object existingValue, Newtonsoft.Json.JsonSerializer serializer)
        {
            // A JSON null is answered before any string is read, so it never reaches the switch
            // and never causes the exception below. The null returned here only fits a LabelEnum?
            // target, because a non-nullable enum has no null value.
            if (reader.TokenType == Newtonsoft.Json.JsonToken.Null) return null;
            // Turns the current token into a .NET string and undoes JSON escapes before matching.
            // For example, a document carrying "Luminance (cd\/m^2)" arrives here as "Luminance
            // (cd/m^2)" and matches its case below.
            var value = serializer.Deserialize<string>(reader);
            // A C# switch on a string compares with ordinal, case-sensitive equality, with no
            // trimming and no prefix matching. So "abbe", " Abbe" and "Abbe " all miss, and a
            // label never matches a shorter label it starts with. A null string matches no case
            // either, because there is no case null, so it falls through to the throw.
            switch (value)
            {
                // Each case string is the exact JSON spelling, spaces and punctuation included.
                // The member name beside it is only a C# identifier and never appears in the JSON.
                // Renaming a member therefore leaves the JSON format unchanged, while editing a
                // string here changes which input is accepted, and JSON written with the old
                // string would then fail to read.
                case "Abbe":
                    return LabelEnum.Abbe;
                case "Accept Shadows":
                    return LabelEnum.AcceptShadows;
                // Labels that share a prefix, such as the Ambient ones, are still separate members
                // with no grouping or fallback. An unlisted variant like "Ambient Intensity" does
                // not map to the nearest member; it reaches the exception at the end.
                case "Ambient Active":
                    return LabelEnum.AmbientActive;
                case "Ambient Color":
                    return LabelEnum.AmbientColor;
                case "Ambient Strength":
                    return LabelEnum.AmbientStrength;
                case "Angle":
                    return LabelEnum.Angle;
                case "Anisotropic Active":
                    return LabelEnum.AnisotropicActive;
                case "Anisotropic Direction":
                    return LabelEnum.AnisotropicDirection;
                // There is no space between the word and the digit in these "2" labels, so
                // "Anisotropic 2 Active" does not match. The Specular2 labels further down follow
                // the same pattern, while the Specular Lobe 1 and 2 labels keep a space before the
                // digit.
                case "Anisotropic2 Active":
                    return LabelEnum.Anisotropic2Active;
                case "Anisotropic2 Direction":
                    return LabelEnum.Anisotropic2Direction;
                // The JSON text uses the uppercase acronym, while the member name is mixed case.
                // Matching goes by the string, so "Bsdf Type" in input throws. The labels with
                // IOR, ID, UV, SSS and SubD work the same way: only the exact casing written in
                // the case matches.
                case "BSDF Type":
                    return LabelEnum.BsdfType;
                case "Backscattering Anisotropy":
                    return LabelEnum.BackscatteringAnisotropy;
                case "Backscattering Color":
                    return LabelEnum.BackscatteringColor;
                case "Backscattering Glossiness":
                    return LabelEnum.BackscatteringGlossiness;
                // Roughness and Glossiness variants of the same prefix are separate members. A
                // document using one spelling gets that member and is later written back with that
                // same spelling; the converter never converts one into the other.
                case "Backscattering Roughness":
                    return LabelEnum.BackscatteringRoughness;
                case "Backscattering Weight":
                    return LabelEnum.BackscatteringWeight;
                case "Base Bump":
                    return LabelEnum.BaseBump;
                case "Base Color Effect":
                    return LabelEnum.BaseColorEffect;
                case "Base Mixing":
                    return LabelEnum.BaseMixing;
                case "Base Thin Film":
                    return LabelEnum.BaseThinFilm;
                // "Base Thin Film" and "Base Thin Film IOR" map to different members. Because
                // matching compares whole strings, the shorter label cannot capture the longer
                // one. For the same reason, the order of cases in this switch has no effect on
                // which one wins.
                case "Base Thin Film IOR":
                    return LabelEnum.BaseThinFilmIor;
                case "Bump Active":
                    return LabelEnum.BumpActive;
                case "Bump Maximum":
                    return LabelEnum.BumpMaximum;
                case "Bump Minimum":
                    return LabelEnum.BumpMinimum;
                case "Bump Strength":
                    return LabelEnum.BumpStrength;
                case "Cutout Opacity":
                    return LabelEnum.CutoutOpacity;
                case "Diffuse Active":
                    return LabelEnum.DiffuseActive;
                case "Diffuse Overlay Color":
                    return LabelEnum.DiffuseOverlayColor;
                case "Diffuse Overlay Color Effect":
                    return LabelEnum.DiffuseOverlayColorEffect;
                case "Diffuse Overlay Roughness":
                    return LabelEnum.DiffuseOverlayRoughness;
                case "Diffuse Overlay Weight":
                    return LabelEnum.DiffuseOverlayWeight;
                // Each Squared label has its own member, separate from the unsquared label above
                // it. For example, "Diffuse Overlay Weight" and "Diffuse Overlay Weight Squared"
                // produce two different results. The same pairing appears below for Glossiness and
                // for Roughness Squared.
                case "Diffuse Overlay Weight Squared":
                    return LabelEnum.DiffuseOverlayWeightSquared;
                case "Diffuse Roughness":
                    return LabelEnum.DiffuseRoughness;
                case "Diffuse Strength":
                    return LabelEnum.DiffuseStrength;
                case "Diffuse Weight":
                    return LabelEnum.DiffuseWeight;
                case "Displacement Active":
                    return LabelEnum.DisplacementActive;
                case "Displacement Maximum":
                    return LabelEnum.DisplacementMaximum;
                case "Displacement Minimum":
                    return LabelEnum.DisplacementMinimum;
                case "Displacement Strength":
                    return LabelEnum.DisplacementStrength;
                case "Dual Lobe Specular Ratio":
                    return LabelEnum.DualLobeSpecularRatio;
                case "Dual Lobe Specular Reflectivity":
                    return LabelEnum.DualLobeSpecularReflectivity;
                case "Dual Lobe Specular Weight":
                    return LabelEnum.DualLobeSpecularWeight;
                case "Emission Color":
                    return LabelEnum.EmissionColor;
                case "Emission Profile":
                    return LabelEnum.EmissionProfile;
                // The plain label and the one carrying a unit in parentheses are two members. The
                // parenthesised text, including the single space before it, is part of the match,
                // so "Emission Temperature(K)" or "Emission Temperature (k)" throws.
                case "Emission Temperature":
                    return LabelEnum.EmissionTemperature;
                case "Emission Temperature (K)":
                    return LabelEnum.EmissionTemperatureK;
                case "Exclude From White Mode":
                    return LabelEnum.ExcludeFromWhiteMode;
                case "Fantom":
                    return LabelEnum.Fantom;
                case "Fresnel Active":
                    return LabelEnum.FresnelActive;
                case "Fresnel Falloff":
                    return LabelEnum.FresnelFalloff;
                case "Fresnel Sharpness":
                    return LabelEnum.FresnelSharpness;
                case "Fresnel Strength":
                    return LabelEnum.FresnelStrength;
                case "Glossiness":
                    return LabelEnum.Glossiness;
                // "Glossiness Squared" matches only as a whole string. Input "Glossiness" stops at
                // the earlier case, and "Glossiness squared" with a lowercase s reaches no case at
                // all.
                case "Glossiness Squared":
                    return LabelEnum.GlossinessSquared;
                case "Glossy Anisotropy":
                    return LabelEnum.GlossyAnisotropy;
                case "Glossy Anisotropy Rotations":
                    return LabelEnum.GlossyAnisotropyRotations;
                case "Glossy Color":
                    return LabelEnum.GlossyColor;
                case "Glossy Color Effect":
                    return LabelEnum.GlossyColorEffect;
                case "Glossy Layered Weight":
                    return LabelEnum.GlossyLayeredWeight;
                case "Glossy Reflectivity":
                    return LabelEnum.GlossyReflectivity;
                case "Glossy Roughness":
                    return LabelEnum.GlossyRoughness;
                case "Glossy Specular":
                    return LabelEnum.GlossySpecular;
                case "Glossy Weight":
                    return LabelEnum.GlossyWeight;
                case "Horizontal Offset":
                    return LabelEnum.HorizontalOffset;
                case "Horizontal Tiles":
                    return LabelEnum.HorizontalTiles;
                // This label needs a lowercase "of", unlike the title case most labels use, so
                // "Index Of Refraction" throws. Its member is also distinct from the "Refraction
                // Index" label further down, even though both words appear in each.
                case "Index of Refraction":
                    return LabelEnum.IndexOfRefraction;
                case "Invert Transmission Normal":
                    return LabelEnum.InvertTransmissionNormal;
                case "Lighting Model":
                    return LabelEnum.LightingModel;
                case "Line End Width":
                    return LabelEnum.LineEndWidth;
                // Each width with the "(mm)" suffix maps to its own member, alongside the bare
                // Line Start Width and Line End Width labels. The two spellings are not merged, so
                // each round-trips to itself.
                case "Line End Width (mm)":
                    return LabelEnum.LineEndWidthMm;
                case "Line Preview Color":
                    return LabelEnum.LinePreviewColor;
                case "Line Start Width":
                    return LabelEnum.LineStartWidth;
                case "Line Start Width (mm)":
                    return LabelEnum.LineStartWidthMm;
                case "Line UV Width":
                    return LabelEnum.LineUvWidth;
                case "Luminance":
                    return LabelEnum.Luminance;
                // The slash, caret and parentheses are literal characters of the label. An escaped
                // slash in the JSON source still matches, because the string was already unescaped
                // before this comparison.
                case "Luminance (cd/m^2)":
                    return LabelEnum.LuminanceCdM2;
                case "Luminance Units":
                    return LabelEnum.LuminanceUnits;
                case "Luminous Efficacy":
                    return LabelEnum.LuminousEfficacy;
                case "Luminous Efficacy (lm/W)":
                    return LabelEnum.LuminousEfficacyLmW;
                // "U" and "V" must be uppercase single letters after a space. "Map Tiling u" or
                // "Map TilingU" reaches no case.
                case "Map Tiling U":
                    return LabelEnum.MapTilingU;
                case "Map Tiling V":
                    return LabelEnum.MapTilingV;
                case "Material ID":
                    return LabelEnum.MaterialId;
                // Word order is what separates "Maximum Displacement" from "Displacement Maximum",
                // and "Minimum Displacement" from "Displacement Minimum". That gives four labels
                // and four members, and a document using either order keeps its own.
                case "Maximum Displacement":
                    return LabelEnum.MaximumDisplacement;
                case "Metallic Flakes Color":
                    return LabelEnum.MetallicFlakesColor;
                case "Metallic Flakes Color Effect":
                    return LabelEnum.MetallicFlakesColorEffect;
                case "Metallic Flakes Density":
                    return LabelEnum.MetallicFlakesDensity;
                case "Metallic Flakes Glossiness":
                    return LabelEnum.MetallicFlakesGlossiness;
                case "Metallic Flakes Roughness":
                    return LabelEnum.MetallicFlakesRoughness;
                case "Metallic Flakes Size":
                    return LabelEnum.MetallicFlakesSize;
                case "Metallic Flakes Strength":
                    return LabelEnum.MetallicFlakesStrength;
                case "Metallic Flakes Thin Film":
                    return LabelEnum.MetallicFlakesThinFilm;
                case "Metallic Flakes Thin Film IOR":
                    return LabelEnum.MetallicFlakesThinFilmIor;
                case "Metallic Flakes Weight":
                    return LabelEnum.MetallicFlakesWeight;
                case "Metallic Weight":
                    return LabelEnum.MetallicWeight;
                case "Metallicity":
                    return LabelEnum.Metallicity;
                case "Minimum Displacement":
                    return LabelEnum.MinimumDisplacement;
                case "Multiply Reflection Through Opacity":
                    return LabelEnum.MultiplyReflectionThroughOpacity;
                case "Multiply Specular Through Opacity":
                    return LabelEnum.MultiplySpecularThroughOpacity;
                case "Negative Bump":
                    return LabelEnum.NegativeBump;
                case "Normal Map":
                    return LabelEnum.NormalMap;
                case "Occlusion":
                    return LabelEnum.Occlusion;
                // "Occlusion", "Occlusion Shading Rate" and "Occlusion Shading Rate Mode" are
                // three members. Each needs the complete string, and the shorter labels never
                // match the longer input.
                case "Occlusion Shading Rate":
                    return LabelEnum.OcclusionShadingRate;
                case "Occlusion Shading Rate Mode":
                    return LabelEnum.OcclusionShadingRateMode;
                case "Opacity Active":
                    return LabelEnum.OpacityActive;
                case "Opacity Color":
                    return LabelEnum.OpacityColor;
                // The spaced "Outline Depth" maps to IdOutlineDepth, while the unspaced
                // "OutlineDepth" two cases down maps to OutlineDepth. The member names do not
                // follow the spacing, so the string column decides which member an input becomes.
                // WriteJson keeps the same pairing.
                case "Outline Depth":
                    return LabelEnum.IdOutlineDepth;
                case "Outline ID Color":
                    return LabelEnum.OutlineIdColor;
                // The unspaced "OutlineColorID" and the spaced "Outline ID Color" are separate
                // labels with separate members, in different word order. Neither is a normalised
                // form of the other.
                case "OutlineColorID":
                    return LabelEnum.OutlineColorId;
                case "OutlineDepth":
                    return LabelEnum.OutlineDepth;
                case "Positive Bump":
                    return LabelEnum.PositiveBump;
                case "Propagate Priority":
                    return LabelEnum.PropagatePriority;
                case "Raytrace":
                    return LabelEnum.Raytrace;
                case "Reflection Active":
                    return LabelEnum.ReflectionActive;
                case "Reflection Blur":
                    return LabelEnum.ReflectionBlur;
                case "Reflection Blur Samples":
                    return LabelEnum.ReflectionBlurSamples;
                case "Reflection Color":
                    return LabelEnum.ReflectionColor;
                // This is the longest label. The parenthesised part, its slash and the lowercase
                // "format" must all appear exactly as written for a match.
                case "Reflection Environment Map (Map in Lat/Long format)":
                    return LabelEnum.ReflectionEnvironmentMapMapInLatLongFormat;
                case "Reflection Mode":
                    return LabelEnum.ReflectionMode;
                case "Reflection Strength":
                    return LabelEnum.ReflectionStrength;
                case "Reflectivity":
                    return LabelEnum.Reflectivity;
                case "Refraction Active":
                    return LabelEnum.RefractionActive;
                case "Refraction Color":
                    return LabelEnum.RefractionColor;
                case "Refraction Glossiness":
                    return LabelEnum.RefractionGlossiness;
                // "Refraction Index" is a different member from "Index of Refraction". Both
                // spellings are accepted, and each is written back as it was read.
                case "Refraction Index":
                    return LabelEnum.RefractionIndex;
                case "Refraction Roughness":
                    return LabelEnum.RefractionRoughness;
                case "Refraction Weight":
                    return LabelEnum.RefractionWeight;
                case "Render Priority":
                    return LabelEnum.RenderPriority;
                case "Roughness Squared":
                    return LabelEnum.RoughnessSquared;
                case "Round Corners Across Materials":
                    return LabelEnum.RoundCornersAcrossMaterials;
                case "Round Corners Radius":
                    return LabelEnum.RoundCornersRadius;
                case "Round Corners Roundness":
                    return LabelEnum.RoundCornersRoundness;
                // The SSS labels form a group separate from the Subsurface labels further down,
                // and neither spelling stands in for the other. "Sss Color" in mixed case does not
                // match.
                case "SSS Amount":
                    return LabelEnum.SssAmount;
                case "SSS Color":
                    return LabelEnum.SssColor;
                case "SSS Direction":
                    return LabelEnum.SssDirection;
                case "SSS Mode":
                    return LabelEnum.SssMode;
                case "SSS Reflectance Tint":
                    return LabelEnum.SssReflectanceTint;
                case "Scatter Color":
                    return LabelEnum.ScatterColor;
                case "Scattering Measurement Distance":
                    return LabelEnum.ScatteringMeasurementDistance;
                case "Share Glossy Inputs":
                    return LabelEnum.ShareGlossyInputs;
                case "Sheen Color":
                    return LabelEnum.SheenColor;
                // "Smooth", "Smooth Angle" and "Smooth On" are three whole-string matches, so a
                // label that starts with "Smooth" is not enough to reach this case.
                case "Smooth":
                    return LabelEnum.Smooth;
                case "Smooth Angle":
                    return LabelEnum.SmoothAngle;
                case "Smooth On":
                    return LabelEnum.SmoothOn;
                case "Specular Active":
                    return LabelEnum.SpecularActive;
                case "Specular Color":
                    return LabelEnum.SpecularColor;
                // The Lobe labels keep a space between "Lobe" and the digit, unlike the Specular2
                // labels below, where no space follows "Specular".
                case "Specular Lobe 1 Glossiness":
                    return LabelEnum.SpecularLobe1Glossiness;
                case "Specular Lobe 1 Roughness":
                    return LabelEnum.SpecularLobe1Roughness;
                case "Specular Lobe 2 Glossiness":
                    return LabelEnum.SpecularLobe2Glossiness;
                case "Specular Lobe 2 Roughness":
                    return LabelEnum.SpecularLobe2Roughness;
                case "Specular Sharpness":
                    return LabelEnum.SpecularSharpness;
                case "Specular Strength":
                    return LabelEnum.SpecularStrength;
                case "Specular2 Active":
                    return LabelEnum.Specular2Active;
                case "Specular2 Color":
                    return LabelEnum.Specular2Color;
                case "Specular2 Roughness":
                    return LabelEnum.Specular2Roughness;
                case "Specular2 Sharpness":
                    return LabelEnum.Specular2Sharpness;
                case "Specular2 Strength":
                    return LabelEnum.Specular2Strength;
                // "SubD" has an uppercase letter in the middle of one word, and only that exact
                // casing matches.
                case "SubD Displacement Level":
                    return LabelEnum.SubDDisplacementLevel;
                case "Subsurface Active":
                    return LabelEnum.SubsurfaceActive;
                case "Subsurface Color":
                    return LabelEnum.SubsurfaceColor;
                case "Subsurface Group":
                    return LabelEnum.SubsurfaceGroup;
                case "Subsurface Refraction":
                    return LabelEnum.SubsurfaceRefraction;
                case "Subsurface Scale":
                    return LabelEnum.SubsurfaceScale;
                case "Subsurface Shading Rate":
                    return LabelEnum.SubsurfaceShadingRate;
                case "Subsurface Strength":
                    return LabelEnum.SubsurfaceStrength;
                case "Tags":
                    return LabelEnum.Tags;
                case "Thickness":
                    return LabelEnum.Thickness;
                case "Thin Walled":
                    return LabelEnum.ThinWalled;
                case "Top Coat Anisotropy":
                    return LabelEnum.TopCoatAnisotropy;
                case "Top Coat Bump":
                    return LabelEnum.TopCoatBump;
                case "Top Coat Bump Mode":
                    return LabelEnum.TopCoatBumpMode;
                case "Top Coat Color":
                    return LabelEnum.TopCoatColor;
                case "Top Coat Color Effect":
                    return LabelEnum.TopCoatColorEffect;
                // The digits in these labels are text, not numbers. "Top Coat Curve 0" and "Top
                // Coat Curve 90" match only as written, and a bare JSON number in this position
                // never equals any label here.
                case "Top Coat Curve 0":
                    return LabelEnum.TopCoatCurve0;
                case "Top Coat Curve 90":
                    return LabelEnum.TopCoatCurve90;
                case "Top Coat Curve Exponent":
                    return LabelEnum.TopCoatCurveExponent;
                case "Top Coat Curve Grazing":
                    return LabelEnum.TopCoatCurveGrazing;
                case "Top Coat Curve Normal":
                    return LabelEnum.TopCoatCurveNormal;
                case "Top Coat Glossiness":
                    return LabelEnum.TopCoatGlossiness;
                case "Top Coat IOR":
                    return LabelEnum.TopCoatIor;
                case "Top Coat Layering Mode":
                    return LabelEnum.TopCoatLayeringMode;
                case "Top Coat Rotations":
                    return LabelEnum.TopCoatRotations;
                case "Top Coat Roughness":
                    return LabelEnum.TopCoatRoughness;
                case "Top Coat Thin Film":
                    return LabelEnum.TopCoatThinFilm;
                case "Top Coat Thin Film IOR":
                    return LabelEnum.TopCoatThinFilmIor;
                case "Top Coat Weight":
                    return LabelEnum.TopCoatWeight;
                case "Trace Displacements":
                    return LabelEnum.TraceDisplacements;
                case "Translucency Active":
                    return LabelEnum.TranslucencyActive;
                case "Translucency Color":
                    return LabelEnum.TranslucencyColor;
                case "Translucency Strength":
                    return LabelEnum.TranslucencyStrength;
                case "Translucency Weight":
                    return LabelEnum.TranslucencyWeight;
                case "Transmitted Color":
                    return LabelEnum.TransmittedColor;
                // Transmitted and Scattering Measurement Distance share their last two words but
                // are separate members, matched on the full string.
                case "Transmitted Measurement Distance":
                    return LabelEnum.TransmittedMeasurementDistance;
                case "Two Sided Light":
                    return LabelEnum.TwoSidedLight;
                case "Velvet Active":
                    return LabelEnum.VelvetActive;
                case "Velvet Color":
                    return LabelEnum.VelvetColor;
                case "Velvet Falloff":
                    return LabelEnum.VelvetFalloff;
                case "Velvet Strength":
                    return LabelEnum.VelvetStrength;
                case "Vertical Offset":
                    return LabelEnum.VerticalOffset;
                // This is the last case. A new label has to be added both here and in WriteJson's
                // switch. If it is missing here, its string fails to read; if it is missing there,
                // its member fails to write.
                case "Vertical Tiles":
                    return LabelEnum.VerticalTiles;
            }
            // Reached for any string not in the list, for case or whitespace variants, and for a
            // null string. The message names the type but not the text that failed to match. The
            // exception is the base System.Exception type.
            throw new Exception("Cannot unmarshal type LabelEnum");
        }

        /// <summary>
        /// Each branch passes a string to serializer.Serialize, which writes it as a quoted JSON
        /// string value at the writer's current position.
        /// </summary>
        public override void WriteJson(Newtonsoft.Json.JsonWriter writer, object untypedValue, Newtonsoft.Json.JsonSerializer serializer)
        {
            // Null becomes a JSON null, the counterpart of ReadJson's null branch. An empty
            // LabelEnum? therefore writes as null and reads back as null.
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }
            // An unboxing cast. A LabelEnum? that holds a value is boxed as a plain LabelEnum, so
            // this cast works for both types CanConvert accepts. An object of any other type
            // throws InvalidCastException here, before the switch.
            var value = (LabelEnum)untypedValue;
            switch (value)
            {
                // Each branch writes the label that ReadJson maps to the same member, then returns
                // at once. For example, Abbe is written as "Abbe", which ReadJson turns back into
                // Abbe, so a round trip leaves the value unchanged.
                case LabelEnum.Abbe:
                    serializer.Serialize(writer, "Abbe");
                    return;
                case LabelEnum.AcceptShadows:
                    serializer.Serialize(writer, "Accept Shadows");
                    return;
                case LabelEnum.AmbientActive:
                    serializer.Serialize(writer, "Ambient Active");
                    return;
                case LabelEnum.AmbientColor:
                    serializer.Serialize(writer, "Ambient Color");
                    return;
                case LabelEnum.AmbientStrength:
                    serializer.Serialize(writer, "Ambient Strength");
                    return;
                case LabelEnum.Angle:
                    serializer.Serialize(writer, "Angle");
                    return;
                case LabelEnum.AnisotropicActive:
                    serializer.Serialize(writer, "Anisotropic Active");
                    return;
                case LabelEnum.AnisotropicDirection:
                    serializer.Serialize(writer, "Anisotropic Direction");
                    return;
                case LabelEnum.Anisotropic2Active:
                    serializer.Serialize(writer, "Anisotropic2 Active");
                    return;
                case LabelEnum.Anisotropic2Direction:
                    serializer.Serialize(writer, "Anisotropic2 Direction");
                    return;
                // The output uses the uppercase acronym even though the member name is mixed case.
                // ReadJson expects exactly this spelling.
                case LabelEnum.BsdfType:
                    serializer.Serialize(writer, "BSDF Type");
                    return;
                case LabelEnum.BackscatteringAnisotropy:
                    serializer.Serialize(writer, "Backscattering Anisotropy");
                    return;
                case LabelEnum.BackscatteringColor:
                    serializer.Serialize(writer, "Backscattering Color");
                    return;
                case LabelEnum.BackscatteringGlossiness:
                    serializer.Serialize(writer, "Backscattering Glossiness");
                    return;
                case LabelEnum.BackscatteringRoughness:
                    serializer.Serialize(writer, "Backscattering Roughness");
                    return;
                case LabelEnum.BackscatteringWeight:
                    serializer.Serialize(writer, "Backscattering Weight");
                    return;
                case LabelEnum.BaseBump:
                    serializer.Serialize(writer, "Base Bump");
                    return;
                case LabelEnum.BaseColorEffect:
                    serializer.Serialize(writer, "Base Color Effect");
                    return;
                case LabelEnum.BaseMixing:
                    serializer.Serialize(writer, "Base Mixing");
                    return;
                case LabelEnum.BaseThinFilm:
                    serializer.Serialize(writer, "Base Thin Film");
                    return;
                case LabelEnum.BaseThinFilmIor:
                    serializer.Serialize(writer, "Base Thin Film IOR");
                    return;
                case LabelEnum.BumpActive:
                    serializer.Serialize(writer, "Bump Active");
                    return;
                case LabelEnum.BumpMaximum:
                    serializer.Serialize(writer, "Bump Maximum");
                    return;
                case LabelEnum.BumpMinimum:
                    serializer.Serialize(writer, "Bump Minimum");
                    return;
                case LabelEnum.BumpStrength:
                    serializer.Serialize(writer, "Bump Strength");
                    return;
                case LabelEnum.CutoutOpacity:
                    serializer.Serialize(writer, "Cutout Opacity");
                    return;
                case LabelEnum.DiffuseActive:
                    serializer.Serialize(writer, "Diffuse Active");
                    return;
                case LabelEnum.DiffuseOverlayColor:
                    serializer.Serialize(writer, "Diffuse Overlay Color");
                    return;
                case LabelEnum.DiffuseOverlayColorEffect:
                    serializer.Serialize(writer, "Diffuse Overlay Color Effect");
                    return;
                case LabelEnum.DiffuseOverlayRoughness:
                    serializer.Serialize(writer, "Diffuse Overlay Roughness");
                    return;
                case LabelEnum.DiffuseOverlayWeight:
                    serializer.Serialize(writer, "Diffuse Overlay Weight");
                    return;
                case LabelEnum.DiffuseOverlayWeightSquared:
                    serializer.Serialize(writer, "Diffuse Overlay Weight Squared");
                    return;
                case LabelEnum.DiffuseRoughness:
                    serializer.Serialize(writer, "Diffuse Roughness");
                    return;
                case LabelEnum.DiffuseStrength:
                    serializer.Serialize(writer, "Diffuse Strength");
                    return;
                case LabelEnum.DiffuseWeight:
                    serializer.Serialize(writer, "Diffuse Weight");
                    return;
                case LabelEnum.DisplacementActive:
                    serializer.Serialize(writer, "Displacement Active");
                    return;
                case LabelEnum.DisplacementMaximum:
                    serializer.Serialize(writer, "Displacement Maximum");
                    return;
                case LabelEnum.DisplacementMinimum:
                    serializer.Serialize(writer, "Displacement Minimum");
                    return;
                case LabelEnum.DisplacementStrength:
                    serializer.Serialize(writer, "Displacement Strength");
                    return;
                case LabelEnum.DualLobeSpecularRatio:
                    serializer.Serialize(writer, "Dual Lobe Specular Ratio");
                    return;
                case LabelEnum.DualLobeSpecularReflectivity:
                    serializer.Serialize(writer, "Dual Lobe Specular Reflectivity");
                    return;
                case LabelEnum.DualLobeSpecularWeight:
                    serializer.Serialize(writer, "Dual Lobe Specular Weight");
                    return;
                case LabelEnum.EmissionColor:
                    serializer.Serialize(writer, "Emission Color");
                    return;
                case LabelEnum.EmissionProfile:
                    serializer.Serialize(writer, "Emission Profile");
                    return;
                case LabelEnum.EmissionTemperature:
                    serializer.Serialize(writer, "Emission Temperature");
                    return;
                // EmissionTemperatureK is written with the parenthesised unit, and
                // EmissionTemperature above it without. Swapping the two strings would swap the
                // members on every round trip.
                case LabelEnum.EmissionTemperatureK:
                    serializer.Serialize(writer, "Emission Temperature (K)");
                    return;
                case LabelEnum.ExcludeFromWhiteMode:
                    serializer.Serialize(writer, "Exclude From White Mode");
                    return;
                case LabelEnum.Fantom:
                    serializer.Serialize(writer, "Fantom");
                    return;
                case LabelEnum.FresnelActive:
                    serializer.Serialize(writer, "Fresnel Active");
                    return;
                case LabelEnum.FresnelFalloff:
                    serializer.Serialize(writer, "Fresnel Falloff");
                    return;
                case LabelEnum.FresnelSharpness:
                    serializer.Serialize(writer, "Fresnel Sharpness");
                    return;
                case LabelEnum.FresnelStrength:
                    serializer.Serialize(writer, "Fresnel Strength");
                    return;
                case LabelEnum.Glossiness:
                    serializer.Serialize(writer, "Glossiness");
                    return;
                case LabelEnum.GlossinessSquared:
                    serializer.Serialize(writer, "Glossiness Squared");
                    return;
                case LabelEnum.GlossyAnisotropy:
                    serializer.Serialize(writer, "Glossy Anisotropy");
                    return;
                case LabelEnum.GlossyAnisotropyRotations:
                    serializer.Serialize(writer, "Glossy Anisotropy Rotations");
                    return;
                case LabelEnum.GlossyColor:
                    serializer.Serialize(writer, "Glossy Color");
                    return;
                case LabelEnum.GlossyColorEffect:
                    serializer.Serialize(writer, "Glossy Color Effect");
                    return;
                case LabelEnum.GlossyLayeredWeight:
                    serializer.Serialize(writer, "Glossy Layered Weight");
                    return;
                case LabelEnum.GlossyReflectivity:
                    serializer.Serialize(writer, "Glossy Reflectivity");
                    return;
                case LabelEnum.GlossyRoughness:
                    serializer.Serialize(writer, "Glossy Roughness");
                    return;
                case LabelEnum.GlossySpecular:
                    serializer.Serialize(writer, "Glossy Specular");
                    return;
                case LabelEnum.GlossyWeight:
                    serializer.Serialize(writer, "Glossy Weight");
                    return;
                case LabelEnum.HorizontalOffset:
                    serializer.Serialize(writer, "Horizontal Offset");
                    return;
                case LabelEnum.HorizontalTiles:
                    serializer.Serialize(writer, "Horizontal Tiles");
                    return;
                case LabelEnum.IndexOfRefraction:
                    serializer.Serialize(writer, "Index of Refraction");
                    return;
                case LabelEnum.InvertTransmissionNormal:
                    serializer.Serialize(writer, "Invert Transmission Normal");
                    return;
                case LabelEnum.LightingModel:
                    serializer.Serialize(writer, "Lighting Model");
                    return;
                case LabelEnum.LineEndWidth:
                    serializer.Serialize(writer, "Line End Width");
                    return;
                case LabelEnum.LineEndWidthMm:
                    serializer.Serialize(writer, "Line End Width (mm)");
                    return;
                case LabelEnum.LinePreviewColor:
                    serializer.Serialize(writer, "Line Preview Color");
                    return;
                case LabelEnum.LineStartWidth:
                    serializer.Serialize(writer, "Line Start Width");
                    return;
                case LabelEnum.LineStartWidthMm:
                    serializer.Serialize(writer, "Line Start Width (mm)");
                    return;
                // The label contains uppercase "UV". The member's casing does not decide the
                // output; this string does.
                case LabelEnum.LineUvWidth:
                    serializer.Serialize(writer, "Line UV Width");
                    return;
                case LabelEnum.Luminance:
                    serializer.Serialize(writer, "Luminance");
                    return;
                case LabelEnum.LuminanceCdM2:
                    serializer.Serialize(writer, "Luminance (cd/m^2)");
                    return;
                case LabelEnum.LuminanceUnits:
                    serializer.Serialize(writer, "Luminance Units");
                    return;
                case LabelEnum.LuminousEfficacy:
                    serializer.Serialize(writer, "Luminous Efficacy");
                    return;
                case LabelEnum.LuminousEfficacyLmW:
                    serializer.Serialize(writer, "Luminous Efficacy (lm/W)");
                    return;
                case LabelEnum.MapTilingU:
                    serializer.Serialize(writer, "Map Tiling U");
                    return;
                case LabelEnum.MapTilingV:
                    serializer.Serialize(writer, "Map Tiling V");
                    return;
                // Written with uppercase "ID", the same spelling ReadJson requires for MaterialId.
                case LabelEnum.MaterialId:
                    serializer.Serialize(writer, "Material ID");
                    return;
                case LabelEnum.MaximumDisplacement:
                    serializer.Serialize(writer, "Maximum Displacement");
                    return;
                case LabelEnum.MetallicFlakesColor:
                    serializer.Serialize(writer, "Metallic Flakes Color");
                    return;
                case LabelEnum.MetallicFlakesColorEffect:
                    serializer.Serialize(writer, "Metallic Flakes Color Effect");
                    return;
                case LabelEnum.MetallicFlakesDensity:
                    serializer.Serialize(writer, "Metallic Flakes Density");
                    return;
                case LabelEnum.MetallicFlakesGlossiness:
                    serializer.Serialize(writer, "Metallic Flakes Glossiness");
                    return;
                case LabelEnum.MetallicFlakesRoughness:
                    serializer.Serialize(writer, "Metallic Flakes Roughness");
                    return;
                case LabelEnum.MetallicFlakesSize:
                    serializer.Serialize(writer, "Metallic Flakes Size");
                    return;
                case LabelEnum.MetallicFlakesStrength:
                    serializer.Serialize(writer, "Metallic Flakes Strength");
                    return;
                case LabelEnum.MetallicFlakesThinFilm:
                    serializer.Serialize(writer, "Metallic Flakes Thin Film");
                    return;
                case LabelEnum.MetallicFlakesThinFilmIor:
                    serializer.Serialize(writer, "Metallic Flakes Thin Film IOR");
                    return;
                case LabelEnum.MetallicFlakesWeight:
                    serializer.Serialize(writer, "Metallic Flakes Weight");
                    return;
                case LabelEnum.MetallicWeight:
                    serializer.Serialize(writer, "Metallic Weight");
                    return;
                case LabelEnum.Metallicity:
                    serializer.Serialize(writer, "Metallicity");
                    return;
                case LabelEnum.MinimumDisplacement:
                    serializer.Serialize(writer, "Minimum Displacement");
                    return;
                case LabelEnum.MultiplyReflectionThroughOpacity:
                    serializer.Serialize(writer, "Multiply Reflection Through Opacity");
                    return;
                case LabelEnum.MultiplySpecularThroughOpacity:
                    serializer.Serialize(writer, "Multiply Specular Through Opacity");
                    return;
                case LabelEnum.NegativeBump:
                    serializer.Serialize(writer, "Negative Bump");
                    return;
                case LabelEnum.NormalMap:
                    serializer.Serialize(writer, "Normal Map");
                    return;
                case LabelEnum.Occlusion:
                    serializer.Serialize(writer, "Occlusion");
                    return;
                case LabelEnum.OcclusionShadingRate:
                    serializer.Serialize(writer, "Occlusion Shading Rate");
                    return;
                case LabelEnum.OcclusionShadingRateMode:
                    serializer.Serialize(writer, "Occlusion Shading Rate Mode");
                    return;
                case LabelEnum.OpacityActive:
                    serializer.Serialize(writer, "Opacity Active");
                    return;
                case LabelEnum.OpacityColor:
                    serializer.Serialize(writer, "Opacity Color");
                    return;
                // IdOutlineDepth is written as the spaced "Outline Depth", and OutlineDepth below
                // it as the unspaced form. The two strings keep the pairing ReadJson uses;
                // exchanging them would turn each member into the other after a round trip.
                case LabelEnum.IdOutlineDepth:
                    serializer.Serialize(writer, "Outline Depth");
                    return;
                case LabelEnum.OutlineIdColor:
                    serializer.Serialize(writer, "Outline ID Color");
                    return;
                // Unspaced, with uppercase "ID" at the end, matching the read side. This is a
                // different label from "Outline ID Color" just above.
                case LabelEnum.OutlineColorId:
                    serializer.Serialize(writer, "OutlineColorID");
                    return;
                case LabelEnum.OutlineDepth:
                    serializer.Serialize(writer, "OutlineDepth");
                    return;
                case LabelEnum.PositiveBump:
                    serializer.Serialize(writer, "Positive Bump");
                    return;
                case LabelEnum.PropagatePriority:
                    serializer.Serialize(writer, "Propagate Priority");
                    return;
                case LabelEnum.Raytrace:
                    serializer.Serialize(writer, "Raytrace");
                    return;
                case LabelEnum.ReflectionActive:
                    serializer.Serialize(writer, "Reflection Active");
                    return;
                case LabelEnum.ReflectionBlur:
                    serializer.Serialize(writer, "Reflection Blur");
                    return;
                case LabelEnum.ReflectionBlurSamples:
                    serializer.Serialize(writer, "Reflection Blur Samples");
                    return;
                case LabelEnum.ReflectionColor:
                    serializer.Serialize(writer, "Reflection Color");
                    return;
                // Written verbatim. ReadJson accepts the slash whether or not the JSON writer
                // escapes it, because the string is unescaped before comparison.
                case LabelEnum.ReflectionEnvironmentMapMapInLatLongFormat:
                    serializer.Serialize(writer, "Reflection Environment Map (Map in Lat/Long format)");
                    return;
                case LabelEnum.ReflectionMode:
                    serializer.Serialize(writer, "Reflection Mode");
                    return;
                case LabelEnum.ReflectionStrength:
                    serializer.Serialize(writer, "Reflection Strength");
                    return;
                case LabelEnum.Reflectivity:
                    serializer.Serialize(writer, "Reflectivity");
                    return;
                case LabelEnum.RefractionActive:
                    serializer.Serialize(writer, "Refraction Active");
                    return;
                case LabelEnum.RefractionColor:
                    serializer.Serialize(writer, "Refraction Color");
                    return;
                case LabelEnum.RefractionGlossiness:
                    serializer.Serialize(writer, "Refraction Glossiness");
                    return;
                case LabelEnum.RefractionIndex:
                    serializer.Serialize(writer, "Refraction Index");
                    return;
                case LabelEnum.RefractionRoughness:
                    serializer.Serialize(writer, "Refraction Roughness");
                    return;
                case LabelEnum.RefractionWeight:
                    serializer.Serialize(writer, "Refraction Weight");
                    return;
                case LabelEnum.RenderPriority:
                    serializer.Serialize(writer, "Render Priority");
                    return;
                case LabelEnum.RoughnessSquared:
                    serializer.Serialize(writer, "Roughness Squared");
                    return;
                case LabelEnum.RoundCornersAcrossMaterials:
                    serializer.Serialize(writer, "Round Corners Across Materials");
                    return;
                case LabelEnum.RoundCornersRadius:
                    serializer.Serialize(writer, "Round Corners Radius");
                    return;
                case LabelEnum.RoundCornersRoundness:
                    serializer.Serialize(writer, "Round Corners Roundness");
                    return;
                // The SSS members are written with the uppercase prefix. Reading "Sss Amount" back
                // would throw, so only this spelling round-trips.
                case LabelEnum.SssAmount:
                    serializer.Serialize(writer, "SSS Amount");
                    return;
                case LabelEnum.SssColor:
                    serializer.Serialize(writer, "SSS Color");
                    return;
                case LabelEnum.SssDirection:
                    serializer.Serialize(writer, "SSS Direction");
                    return;
                case LabelEnum.SssMode:
                    serializer.Serialize(writer, "SSS Mode");
                    return;
                case LabelEnum.SssReflectanceTint:
                    serializer.Serialize(writer, "SSS Reflectance Tint");
                    return;
                case LabelEnum.ScatterColor:
                    serializer.Serialize(writer, "Scatter Color");
                    return;
                case LabelEnum.ScatteringMeasurementDistance:
                    serializer.Serialize(writer, "Scattering Measurement Distance");
                    return;
                case LabelEnum.ShareGlossyInputs:
                    serializer.Serialize(writer, "Share Glossy Inputs");
                    return;
                case LabelEnum.SheenColor:
                    serializer.Serialize(writer, "Sheen Color");
                    return;
                case LabelEnum.Smooth:
                    serializer.Serialize(writer, "Smooth");
                    return;
                case LabelEnum.SmoothAngle:
                    serializer.Serialize(writer, "Smooth Angle");
                    return;
                case LabelEnum.SmoothOn:
                    serializer.Serialize(writer, "Smooth On");
                    return;
                case LabelEnum.SpecularActive:
                    serializer.Serialize(writer, "Specular Active");
                    return;
                case LabelEnum.SpecularColor:
                    serializer.Serialize(writer, "Specular Color");
                    return;
                case LabelEnum.SpecularLobe1Glossiness:
                    serializer.Serialize(writer, "Specular Lobe 1 Glossiness");
                    return;
                case LabelEnum.SpecularLobe1Roughness:
                    serializer.Serialize(writer, "Specular Lobe 1 Roughness");
                    return;
                case LabelEnum.SpecularLobe2Glossiness:
                    serializer.Serialize(writer, "Specular Lobe 2 Glossiness");
                    return;
                case LabelEnum.SpecularLobe2Roughness:
                    serializer.Serialize(writer, "Specular Lobe 2 Roughness");
                    return;
                case LabelEnum.SpecularSharpness:
                    serializer.Serialize(writer, "Specular Sharpness");
                    return;
                case LabelEnum.SpecularStrength:
                    serializer.Serialize(writer, "Specular Strength");
                    return;
                case LabelEnum.Specular2Active:
                    serializer.Serialize(writer, "Specular2 Active");
                    return;
                case LabelEnum.Specular2Color:
                    serializer.Serialize(writer, "Specular2 Color");
                    return;
                case LabelEnum.Specular2Roughness:
                    serializer.Serialize(writer, "Specular2 Roughness");
                    return;
                case LabelEnum.Specular2Sharpness:
                    serializer.Serialize(writer, "Specular2 Sharpness");
                    return;
                case LabelEnum.Specular2Strength:
                    serializer.Serialize(writer, "Specular2 Strength");
                    return;
                case LabelEnum.SubDDisplacementLevel:
                    serializer.Serialize(writer, "SubD Displacement Level");
                    return;
                case LabelEnum.SubsurfaceActive:
                    serializer.Serialize(writer, "Subsurface Active");
                    return;
                case LabelEnum.SubsurfaceColor:
                    serializer.Serialize(writer, "Subsurface Color");
                    return;
                case LabelEnum.SubsurfaceGroup:
                    serializer.Serialize(writer, "Subsurface Group");
                    return;
                case LabelEnum.SubsurfaceRefraction:
                    serializer.Serialize(writer, "Subsurface Refraction");
                    return;
                case LabelEnum.SubsurfaceScale:
                    serializer.Serialize(writer, "Subsurface Scale");
                    return;
                case LabelEnum.SubsurfaceShadingRate:
                    serializer.Serialize(writer, "Subsurface Shading Rate");
                    return;
                case LabelEnum.SubsurfaceStrength:
                    serializer.Serialize(writer, "Subsurface Strength");
                    return;
                case LabelEnum.Tags:
                    serializer.Serialize(writer, "Tags");
                    return;
                case LabelEnum.Thickness:
                    serializer.Serialize(writer, "Thickness");
                    return;
                case LabelEnum.ThinWalled:
                    serializer.Serialize(writer, "Thin Walled");
                    return;
                case LabelEnum.TopCoatAnisotropy:
                    serializer.Serialize(writer, "Top Coat Anisotropy");
                    return;
                case LabelEnum.TopCoatBump:
                    serializer.Serialize(writer, "Top Coat Bump");
                    return;
                case LabelEnum.TopCoatBumpMode:
                    serializer.Serialize(writer, "Top Coat Bump Mode");
                    return;
                case LabelEnum.TopCoatColor:
                    serializer.Serialize(writer, "Top Coat Color");
                    return;
                case LabelEnum.TopCoatColorEffect:
                    serializer.Serialize(writer, "Top Coat Color Effect");
                    return;
                // The digits are written as part of the label text, not as a number. The value
                // stays a JSON string, for example "Top Coat Curve 90".
                case LabelEnum.TopCoatCurve0:
                    serializer.Serialize(writer, "Top Coat Curve 0");
                    return;
                case LabelEnum.TopCoatCurve90:
                    serializer.Serialize(writer, "Top Coat Curve 90");
                    return;
                case LabelEnum.TopCoatCurveExponent:
                    serializer.Serialize(writer, "Top Coat Curve Exponent");
                    return;
                case LabelEnum.TopCoatCurveGrazing:
                    serializer.Serialize(writer, "Top Coat Curve Grazing");
                    return;
                case LabelEnum.TopCoatCurveNormal:
                    serializer.Serialize(writer, "Top Coat Curve Normal");
                    return;
                case LabelEnum.TopCoatGlossiness:
                    serializer.Serialize(writer, "Top Coat Glossiness");
                    return;
                case LabelEnum.TopCoatIor:
                    serializer.Serialize(writer, "Top Coat IOR");
                    return;
                case LabelEnum.TopCoatLayeringMode:
                    serializer.Serialize(writer, "Top Coat Layering Mode");
                    return;
                case LabelEnum.TopCoatRotations:
                    serializer.Serialize(writer, "Top Coat Rotations");
                    return;
                case LabelEnum.TopCoatRoughness:
                    serializer.Serialize(writer, "Top Coat Roughness");
                    return;
                case LabelEnum.TopCoatThinFilm:
                    serializer.Serialize(writer, "Top Coat Thin Film");
                    return;
                case LabelEnum.TopCoatThinFilmIor:
                    serializer.Serialize(writer, "Top Coat Thin Film IOR");
                    return;
                case LabelEnum.TopCoatWeight:
                    serializer.Serialize(writer, "Top Coat Weight");
                    return;
                case LabelEnum.TraceDisplacements:
                    serializer.Serialize(writer, "Trace Displacements");
                    return;
                case LabelEnum.TranslucencyActive:
                    serializer.Serialize(writer, "Translucency Active");
                    return;
                case LabelEnum.TranslucencyColor:
                    serializer.Serialize(writer, "Translucency Color");
                    return;
                case LabelEnum.TranslucencyStrength:
                    serializer.Serialize(writer, "Translucency Strength");
                    return;
                case LabelEnum.TranslucencyWeight:
                    serializer.Serialize(writer, "Translucency Weight");
                    return;
                case LabelEnum.TransmittedColor:
                    serializer.Serialize(writer, "Transmitted Color");
                    return;
                case LabelEnum.TransmittedMeasurementDistance:
                    serializer.Serialize(writer, "Transmitted Measurement Distance");
                    return;
                case LabelEnum.TwoSidedLight:
                    serializer.Serialize(writer, "Two Sided Light");
                    return;
                case LabelEnum.VelvetActive:
                    serializer.Serialize(writer, "Velvet Active");
                    return;
                case LabelEnum.VelvetColor:
                    serializer.Serialize(writer, "Velvet Color");
                    return;
                case LabelEnum.VelvetFalloff:
                    serializer.Serialize(writer, "Velvet Falloff");
                    return;
                case LabelEnum.VelvetStrength:
                    serializer.Serialize(writer, "Velvet Strength");
                    return;
                case LabelEnum.VerticalOffset:
                    serializer.Serialize(writer, "Vertical Offset");
                    return;
                // This is the last case. A member with no branch here falls through to the throw
                // below, even if ReadJson has a case for it.
                case LabelEnum.VerticalTiles:
                    serializer.Serialize(writer, "Vertical Tiles");
                    return;
            }
            // Reached for any LabelEnum value with no case here, such as an integer cast to
            // LabelEnum that equals no listed member. Nothing is passed to the writer on this path
            // before the throw.
            throw new Exception("Cannot marshal type LabelEnum");
        }

        /// <summary>
        /// A static read-only instance, created once when the class is first used. Since the
        /// converter keeps no state, this one object can be added to any number of converter lists.
        /// </summary>
        public static readonly LabelEnumConverter Singleton = new LabelEnumConverter();
    }
}
