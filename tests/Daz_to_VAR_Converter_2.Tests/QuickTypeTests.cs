/*
 * Exercises the QuickType classes for material presets. One test parses a full preset, checks that
 * an extra type string maps to its enum value, and requires ToJson to produce JSON that is
 * token-for-token equal to the input. It also expects an unknown enum string to throw. Finally it
 * reads one material library through two different root types, the preset type and DufAssetInfo,
 * and checks that fractional channel values survive.
 */
using System;
using Newtonsoft.Json.Linq;
using QuickType;
using Xunit;

namespace Daz_to_VAR_Converter_2.Tests
{
    public class QuickTypeTests
    {
        /// <summary>
        /// Every field here, including the image library's gamma and the key time 0.5, must be
        /// written back unchanged for the round trip to pass.
        /// </summary>
        private const string Preset = """
            {"file_version": "0.6.0.0",
             "asset_info": {"id": "/Presets/Skin.duf", "type": "preset_material",
                            "contributor": {"author": "sample_creator_a", "email": "", "website": ""},
                            "revision": "1.0", "modified": "2014-05-01T10:00:00+00:00"},
             "image_library": [{"id": "Face", "name": "Face", "map_gamma": 2.2, "map": [{"url": "/Runtime/Textures/Face.jpg", "label": "Face"}]}],
             "material_library": [],
             "scene": {"materials": [{"url": "#Face", "groups": ["Face"], "extra": [{"type": "studio/material/uber_iray"}]}],
                       "animations": [{"url": "name://@selection#materials/Face:?diffuse/image_file", "keys": [[0.5, "/Runtime/Textures/Face.jpg"]]}]}}
            """;

        [Fact]
        public void MaterialPresetRoundTripsAndRejectsUnknownValues()
        {
            EmmaWatsonHermioneForG2FMatPreset preset = EmmaWatsonHermioneForG2FMatPreset.FromJson(Preset);

            Assert.Equal(PurpleType.StudioMaterialUberIray, preset.Scene.Materials[0].Extra[0].Type);
            // DeepEquals compares token trees, so key order and whitespace do not matter; on
            // failure the produced JSON is shown.
            Assert.True(JToken.DeepEquals(JToken.Parse(Preset), JToken.Parse(preset.ToJson())), preset.ToJson());
            // Changing the extra type to a value outside the enum must make parsing fail; any
            // exception type counts.
            Assert.ThrowsAny<Exception>(() => EmmaWatsonHermioneForG2FMatPreset.FromJson(Preset.Replace("uber_iray", "unknown")));

            // Strengths, bump and the index of refraction keep their fractions.
            const string library = """
                {"material_library": [{"id": "Face", "transparency": {"channel": {"value": 0.5}},
                                       "bump": {"channel": {"value": 0.25}}, "ior": {"channel": {"value": 1.38}}}]}
                """;
            DelishAMaterialLibrary material = EmmaWatsonHermioneForG2FMatPreset.FromJson(library).MaterialLibrary[0];
            // The values 0.5, 0.25 and 1.38 come back as doubles; integer-typed properties would
            // drop the fractions.
            Assert.Equal(new[] { 0.5, 0.25, 1.38 }, new double[] { material.Transparency.Channel.Value, material.Bump.Channel.Value, material.Ior.Channel.Value });
            // The same library JSON read through DufAssetInfo maps onto a different material
            // library type, which must keep the same values.
            BjElsatiaMaterialLibrary asset = DufAssetInfo.FromJson(library).MaterialLibrary[0];
            Assert.Equal(new[] { 0.5, 0.25, 1.38 }, new double[] { asset.Transparency.Channel.Value, asset.Bump.Channel.Value, asset.Ior.Channel.Value });
        }
    }
}
