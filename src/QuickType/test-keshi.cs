/*
 * Models the TestKeshi asset file for Newtonsoft.Json. Its root holds the usual metadata,
 * libraries and a scene, and the scene holds PurpleNode nodes, FluffyModifier modifiers and
 * MagentaMaterial materials, all parsed in one FromJson call.
 */
namespace QuickType
{
    using System;

    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    public partial class TestKeshi
    {
        /// <summary>
        /// Root of this asset file; it reuses BjElsatiaMaterialLibrary, so material definitions
        /// parse as they do for MilaForGenesis2.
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
        public TestKeshiScene Scene { get; set; }
    }

    public partial class TestKeshiScene
    {
        [JsonProperty("nodes")]
        public PurpleNode[] Nodes { get; set; }

        [JsonProperty("modifiers")]
        public FluffyModifier[] Modifiers { get; set; }

        /// <summary>
        /// This scene matches SakuraScene and MilaForGenesis2_Scene in every member except the
        /// material class, MagentaMaterial.
        /// </summary>
        [JsonProperty("materials")]
        public MagentaMaterial[] Materials { get; set; }
    }

    public partial class TestKeshi
    {
        /// <summary>
        /// FromJson uses the same Converter.Settings as the other roots.
        /// </summary>
        public static TestKeshi FromJson(string json) => JsonConvert.DeserializeObject<TestKeshi>(json, Converter.Settings);
    }
}
