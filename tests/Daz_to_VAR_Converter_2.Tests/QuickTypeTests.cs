using System;
using Newtonsoft.Json.Linq;
using QuickType;
using Xunit;

namespace Daz_to_VAR_Converter_2.Tests
{
    public class QuickTypeTests
    {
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
            Assert.True(JToken.DeepEquals(JToken.Parse(Preset), JToken.Parse(preset.ToJson())), preset.ToJson());
            Assert.ThrowsAny<Exception>(() => EmmaWatsonHermioneForG2FMatPreset.FromJson(Preset.Replace("uber_iray", "unknown")));
        }
    }
}
