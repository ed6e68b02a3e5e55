namespace QuickType
{
    /// <summary>
    /// Member order fixes each member's integer value, so inserting or reordering shifts the
    /// numbers for any code that stores or compares them.
    /// </summary>
    public enum AmbientGroup { Ambient, Diffuse, General, Opacity, OpacityBasic, Reflection, Refraction, Specular };

    public enum AssetInfoType { Character, PresetMaterial };

    public enum Author { Alter3Go, Gowibicowi };

    public enum BumpGroup { Bump, Displacement, Tiling };

    public enum ChannelName { CtrlKeiko6, FbmKeshiBody, Value };

    /// <summary>
    /// NoInterpolation is the first member and therefore the default value of this type.
    /// </summary>
    public enum EdgeInterpolationMode { NoInterpolation, EdgesAndCorners, EdgesOnly };

    public enum ExtraName { OmUberSurface, AoASubsurface };

    public enum FileFilter { ImageFilesPngJpgJpegBmpTifTiff };

    public enum FileType { FileOpen, FileSave, Dir };

    /// <summary>
    /// With a single member, this type can hold only one file version.
    /// </summary>
    public enum FileVersion { The0600 };

    public enum FluffyGroup { FullBodyPeople };

    /// <summary>
    /// The members after Tags break the alphabetical order. Name lookups do not depend on order,
    /// but the integer values do, so append new members rather than sort.
    /// </summary>
    public enum FluffyId { AmbientColor, AmbientStrength, AmbientStrength2, BumpStrength, DiffuseStrength, DisplacementStrength, Glossiness, LineEndWidth, LinePreviewColor, LineStartWidth, LineUvWidth, MinimumDisplacement, NegativeBump, NormalMap, OpacityStrength, OutlineColorId, OutlineDepth, PositiveBump, ReflectionColor, ReflectionStrength, RefractionStrength, Scale, SpecNoise, SpecNoiseScale, SpecularColor, SpecularStrength, Specular2Color, SubsurfaceColor, SubsurfaceStrength, Tags, Backscatter, Bias, CAbsorbX, CAbsorbY, CAbsorbZ, CScatterX, CScatterY, CScatterZ, Color2, Color3, Color4, Eta, Falloff, Groupid, Ior, Shadingrate, Sssmaterial, Strength22, Strength3, ValPrePostSwitch, Value222, Value23 };

    public enum FluffyType { StudioNodeChannels, StudioNodeGroupNode };

    public enum GeneralScaleId { SubDRenderLevel, Ambient, AmbientStrength, Bump, BumpMax, BumpMin, Diffuse, DiffuseStrength, Displacement, DisplacementMax, DisplacementMin, GeneralScale, Glossiness, Ior, Normal, Reflection, ReflectionStrength, Refraction, RefractionStrength, Specular, SpecularStrength, Transparency, UOffset, UScale, VOffset, VScale, Value, X, Y, Z };

    public enum GeneralScaleType { Bool, Color, Enum, File, Float, FloatColor, Image, Int, NumericNode, String };

    /// <summary>
    /// GeometryId and GeometryName have only a Genesis 2 member, while GeometryLabel also lists
    /// Genesis3Female. A label can name a figure that the id cannot.
    /// </summary>
    public enum GeometryId { Genesis2Female1 };

    public enum GeometryLabel { Genesis2Female, Genesis3Female };

    public enum GeometryName { Genesis2Female };

    public enum GeometryType { SubdivisionSurface };

    public enum LabelEnum { Abbe, AcceptShadows, AmbientActive, AmbientColor, AmbientStrength, Angle, AnisotropicActive, AnisotropicDirection, Anisotropic2Active, Anisotropic2Direction, BsdfType, BackscatteringAnisotropy, BackscatteringColor, BackscatteringGlossiness, BackscatteringRoughness, BackscatteringWeight, BaseBump, BaseColorEffect, BaseMixing, BaseThinFilm, BaseThinFilmIor, BumpActive, BumpMaximum, BumpMinimum, BumpStrength, CutoutOpacity, DiffuseActive, DiffuseOverlayColor, DiffuseOverlayColorEffect, DiffuseOverlayRoughness, DiffuseOverlayWeight, DiffuseOverlayWeightSquared, DiffuseRoughness, DiffuseStrength, DiffuseWeight, DisplacementActive, DisplacementMaximum, DisplacementMinimum, DisplacementStrength, DualLobeSpecularRatio, DualLobeSpecularReflectivity, DualLobeSpecularWeight, EmissionColor, EmissionProfile, EmissionTemperature, EmissionTemperatureK, ExcludeFromWhiteMode, Fantom, FresnelActive, FresnelFalloff, FresnelSharpness, FresnelStrength, Glossiness, GlossinessSquared, GlossyAnisotropy, GlossyAnisotropyRotations, GlossyColor, GlossyColorEffect, GlossyLayeredWeight, GlossyReflectivity, GlossyRoughness, GlossySpecular, GlossyWeight, HorizontalOffset, HorizontalTiles, IndexOfRefraction, InvertTransmissionNormal, LightingModel, LineEndWidth, LineEndWidthMm, LinePreviewColor, LineStartWidth, LineStartWidthMm, LineUvWidth, Luminance, LuminanceCdM2, LuminanceUnits, LuminousEfficacy, LuminousEfficacyLmW, MapTilingU, MapTilingV, MaterialId, MaximumDisplacement, MetallicFlakesColor, MetallicFlakesColorEffect, MetallicFlakesDensity, MetallicFlakesGlossiness, MetallicFlakesRoughness, MetallicFlakesSize, MetallicFlakesStrength, MetallicFlakesThinFilm, MetallicFlakesThinFilmIor, MetallicFlakesWeight, MetallicWeight, Metallicity, MinimumDisplacement, MultiplyReflectionThroughOpacity, MultiplySpecularThroughOpacity, NegativeBump, NormalMap, Occlusion, OcclusionShadingRate, OcclusionShadingRateMode, OpacityActive, OpacityColor, IdOutlineDepth, OutlineIdColor, OutlineColorId, OutlineDepth, PositiveBump, PropagatePriority, Raytrace, ReflectionActive, ReflectionBlur, ReflectionBlurSamples, ReflectionColor, ReflectionEnvironmentMapMapInLatLongFormat, ReflectionMode, ReflectionStrength, Reflectivity, RefractionActive, RefractionColor, RefractionGlossiness, RefractionIndex, RefractionRoughness, RefractionWeight, RenderPriority, RoughnessSquared, RoundCornersAcrossMaterials, RoundCornersRadius, RoundCornersRoundness, SssAmount, SssColor, SssDirection, SssMode, SssReflectanceTint, ScatterColor, ScatteringMeasurementDistance, ShareGlossyInputs, SheenColor, Smooth, SmoothAngle, SmoothOn, SpecularActive, SpecularColor, SpecularLobe1Glossiness, SpecularLobe1Roughness, SpecularLobe2Glossiness, SpecularLobe2Roughness, SpecularSharpness, SpecularStrength, Specular2Active, Specular2Color, Specular2Roughness, Specular2Sharpness, Specular2Strength, SubDDisplacementLevel, SubsurfaceActive, SubsurfaceColor, SubsurfaceGroup, SubsurfaceRefraction, SubsurfaceScale, SubsurfaceShadingRate, SubsurfaceStrength, Tags, Thickness, ThinWalled, TopCoatAnisotropy, TopCoatBump, TopCoatBumpMode, TopCoatColor, TopCoatColorEffect, TopCoatCurve0, TopCoatCurve90, TopCoatCurveExponent, TopCoatCurveGrazing, TopCoatCurveNormal, TopCoatGlossiness, TopCoatIor, TopCoatLayeringMode, TopCoatRotations, TopCoatRoughness, TopCoatThinFilm, TopCoatThinFilmIor, TopCoatWeight, TraceDisplacements, TranslucencyActive, TranslucencyColor, TranslucencyStrength, TranslucencyWeight, TransmittedColor, TransmittedMeasurementDistance, TwoSidedLight, VelvetActive, VelvetColor, VelvetFalloff, VelvetStrength, VerticalOffset, VerticalTiles };

    /// <summary>
    /// The morph-specific members here (EvelynnBodyNo, LucilleBody, EvelynnHead, CtrlKeiko6) are
    /// fixed values. Another morph's name has no member to map to.
    /// </summary>
    public enum NameEnum { AmbientColor, AmbientStrength, BaseColor, BumpStrength, CtrlKeiko6, DiffuseColor, DiffuseStrength, DisplacementStrength, EvelynnBodyNo, Glossiness, HorizontalOffset, HorizontalTiles, IndexOfRefraction, LucilleBody, MaximumDisplacement, MinimumDisplacement, NegativeBump, NormalMap, OpacityStrength, PositiveBump, ReflectionColor, ReflectionStrength, RefractionColor, RefractionStrength, SclPropagatingHead, Scale, SpecularColor, SpecularStrength, Value, VerticalOffset, VerticalTiles, XRotate, XScale, XTranslate, YRotate, YScale, YTranslate, ZRotate, ZScale, EvelynnHead };

    public enum NormalGroup { LightingModel, Normal, Specular2, SubSurface, LineTessellation, Tags };

    /// <summary>
    /// Only these two operations are representable. The formulas in the conversion tests use only
    /// push and mult.
    /// </summary>
    public enum Op { Mult, Push };

    public enum ParentEnum { Genesis2Female, Genesis2Female1 };

    public enum PresentationType { Empty, ModifierShape };

    public enum PreviewType { Bone, Figure };

    public enum PurpleGroup { GeneralMisc, DisplayRendering, DisplaySceneView };

    public enum PurpleId { PointAt, Renderable, CastShadows, RenderPriority, Visible, Selectable };

    public enum PurpleLabel { PointAt, VisibleInRender, CastShadows, RenderPriority, Visible, Selectable };

    /// <summary>
    /// The round-trip test expects "studio/material/uber_iray" to read as StudioMaterialUberIray
    /// and any other string in its place to be rejected. A new material type needs a member here.
    /// </summary>
    public enum PurpleType { StudioMaterialChannels, StudioMaterialUberIray, StudioMaterialDazBrick, StudioMaterialDazShader };

    /// <summary>
    /// All six axis orders are listed, so every order can be represented.
    /// </summary>
    public enum RotationOrder { Xyz, Xzy, Yxz, Yzx, Zxy, Zyx };

    public enum StickyGeometry { Genesis8Female1 };

    public enum StickyType { StudioModifierChannels };

    public enum SubdNormalSmoothingMode { SmoothAllNormals };

    public enum TentacledGeometry { Genesis3Female1 };

    public enum TentacledType { StudioGeometryChannels };

    public enum TypeElement { Plastic, Metallic, Skin, GlossyPlastic, Matte, GlossyMetallic };

    /// <summary>
    /// Each member stands for one specific morph url. Any other url has no member.
    /// </summary>
    public enum Url { GenesisFemaleEvelynn20Body20NoValue, GenesisFemaleLucille20BodyValue, GenesisFemaleXbmEvelynnHeadValue };

    /// <summary>
    /// With a single member, this type can hold only one version.
    /// </summary>
    public enum Version { The10 };
}
