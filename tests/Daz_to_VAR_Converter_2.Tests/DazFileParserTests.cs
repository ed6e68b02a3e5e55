/*
 * Checks that JsonAccess.ReadFromJSONStream maps raw DUF JSON onto the DazFileParser types. One
 * test reads a character: its asset info, a material's diffuse channel and extra studio channels,
 * a modifier's current value and an animation key. The other reads a rigidity block with weights
 * and one group. Each case parses a JSON literal straight from memory, without files.
 */
using System.IO;
using System.Text;
using DazFileParser;
using Xunit;

namespace Daz_to_VAR_Converter_2.Tests
{
    public class DazFileParserTests
    {
        /// <summary>
        /// Wraps the UTF-8 bytes of the text in a MemoryStream so the reader can take any JSON
        /// literal.
        /// </summary>
        private static T Read<T>(string json)
        {
            return JsonAccess.ReadFromJSONStream<T>(new MemoryStream(Encoding.UTF8.GetBytes(json)));
        }

        [Fact]
        public void ReadsMaterialsModifiersAndAnimationKeys()
        {
            DazObject duf = Read<DazObject>("""
                {"asset_info": {"id": "/People/X.duf", "type": "character"},
                 "scene": {
                  "modifiers": [{"id": "FBMHeavy", "url": "/data/FBMHeavy.dsf#FBMHeavy", "parent": "#Genesis2Female",
                                 "channel": {"id": "value", "type": "float", "current_value": 0.5}}],
                  "materials": [{"id": "Face", "uv_set": "/data/UV.dsf#Victoria%206",
                                 "diffuse": {"channel": {"id": "diffuse", "image_file": "/Runtime/Textures/Face.jpg"}},
                                 "extra": [{"type": "studio_material_channels", "channels": [
                                   {"channel": {"id": "Normal Map", "image_file": "/Runtime/Textures/FaceN.jpg"}, "group": "/Bump"}]}]}],
                  "animations": [{"url": "name://@selection#materials/Face:?diffuse/image_file",
                                  "keys": [[0, "/Runtime/Textures/Face.jpg"]]}]}}
                """);

            Assert.Equal("character", duf.AssetInfo.Type);
            MaterialInstance face = duf.Scene.Materials[0];
            Assert.Equal("/Runtime/Textures/Face.jpg", face.Diffuse.Channel.ImageFile);
            Assert.Equal("Normal Map", face.Extra[0].Channels[0].Id);
            Assert.Equal("/Runtime/Textures/FaceN.jpg", face.Extra[0].Channels[0].ImageFile);
            // The modifier's channel is reached through a lowercase member, unlike the other
            // properties.
            Assert.Equal(0.5f, duf.Scene.Modifiers[0].channel.CurrentValue);
            // The key [0, path] keeps the path as its Value, and ToString returns the path text.
            Assert.Equal("/Runtime/Textures/Face.jpg", duf.Scene.Animations[0].Keys[0].Value.ToString());
        }

        [Fact]
        public void ReadsRigidityWeightsAndGroups()
        {
            Rigidity rigidity = Read<Rigidity>("""
                {"weights": {"count": 1, "values": [[7, 0.25]]},
                 "groups": [{"id": "head", "rotation_mode": "primary", "scale_modes": ["primary", "none", "none"],
                             "reference_vertices": {"count": 2, "values": [1, 2]},
                             "mask_vertices": {"count": 1, "values": [3]}, "reference": "head"}]}
                """);

            // Each weight pair [vertex, weight] is read as floats, so vertex 7 becomes 7f.
            Assert.Equal(new[] { 7f, 0.25f }, rigidity.Weights.Values[0]);
            Assert.Equal("head", rigidity.rigidityGroups[0].Id);
            // The reference vertices are read as integers; the group's mask vertices and scale
            // modes are parsed but not checked.
            Assert.Equal(new[] { 1, 2 }, rigidity.rigidityGroups[0].ReferenceVertices.Values);
        }
    }
}
