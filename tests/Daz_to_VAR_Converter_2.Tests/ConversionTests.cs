/*
 * Runs whole conversions end to end. Each test builds DUF and DSF JSON from text templates and
 * writes it into a temporary folder as a zip, a gzip file or a plain file. It opens that with
 * FileAccess and passes it through Convert, which drives DufFile and its assets in a fixed order
 * and collects every output stream into a dictionary keyed by package path. Assertions then read
 * back the VMB bytes and the VMI, scene, preset and meta JSON. xUnit builds a new instance for
 * each test, so each test gets its own folder, which Dispose removes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Daz_to_VAR_Converter_2.AssetTypes;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Daz_to_VAR_Converter_2.Tests
{
    public class ConversionTests : IDisposable
    {
        /// <summary>
        /// The URL-encoded form (with %20) that DUF and DSF references use; the zip entries use the
        /// decoded form under "Content/", as the local root constants in the tests show.
        /// </summary>
        private const string MorphFolder = "/data/DAZ%203D/Genesis%202/Female/Morphs/Test/";
        /// <summary>
        /// Created once per instance with a random name under the system temp folder, so tests
        /// never share input or output files.
        /// </summary>
        private readonly string folder = Directory.CreateTempSubdirectory("daz2var").FullName;

        public void Dispose()
        {
            // The delete is recursive, so the zips, gzip and plain files written by a test go with
            // the folder.
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// The $$$ raw string interpolates only inside triple braces, so JSON braces stay literal.
        /// The skinParent value picks the SkinBinding parent, which decides IsG2 in these tests.
        /// Both modifiers and materials are pasted after an existing array element, so each must
        /// begin with a comma or be empty.
        /// </summary>
        private static string Character(string skinParent, string modifiers, string materials = "") => $$$"""
            {"asset_info": {"type": "character"},
             "modifier_library": [{"id": "CTRLLocal", "source": "{{{MorphFolder}}}CTRLLocal.dsf#CTRLLocal"}],
             "scene": {
              "modifiers": [{"id": "SkinBinding", "parent": "{{{skinParent}}}"} {{{modifiers}}}],
              "materials": [{"id": "Face", "uv_set": "/data/DAZ%203D/Genesis%202/Female/UV%20Sets/DAZ/Victoria%206/Default.dsf#Victoria%206",
                             "diffuse": {"channel": {"id": "diffuse", "image_file": "/Runtime/Textures/Test/Face%20D.jpg"}},
                             "extra": [{"type": "studio_material_channels", "channels": [
                               {"channel": {"id": "Normal Map", "image_file": "/Runtime/Textures/Test/FaceN.jpg"}, "group": "/Bump"}]}]}
                            {{{materials}}}]}}
            """;

        /// <summary>
        /// The leading comma lets several results be concatenated straight after SkinBinding inside
        /// the modifiers array; the value becomes the channel's current_value.
        /// </summary>
        private static string SceneMorph(string id, string url, float value) =>
            $$$""", {"id": "{{{id}}}", "url": "{{{url}}}", "parent": "#Genesis2Female", "channel": {"id": "value", "current_value": {{{value}}} }}""";

        /// <summary>
        /// The label becomes the morph's displayName and its scene entry name. The deltas text
        /// follows formulas inside the same object, so it must be empty or start with a comma, for
        /// example a morph block.
        /// </summary>
        private static string MorphFile(string id, string label, string deltas, string formulas = "[]") => $$$"""
            {"asset_info": {"type": "modifier"},
             "modifier_library": [{"id": "{{{id}}}", "channel": {"id": "value", "label": "{{{label}}}", "value": 0, "min": -1, "max": 1},
                                   "region": "Actor", "group": "/Full Body/People", "formulas": {{{formulas}}}{{{deltas}}} }]}
            """;

        /// <summary>
        /// The operations push the CTRLTest value, push 0.5 and multiply, so the target morph
        /// follows half of the control; the converted VMI reports this as multiplier "0.5".
        /// </summary>
        private static string Drives(string file, string id) => $$$"""
            [{"output": "Genesis2Female:{{{MorphFolder}}}{{{file}}}#{{{id}}}?value",
              "operations": [{"op": "push", "url": "Genesis2Female:#CTRLTest?value"}, {"op": "push", "val": 0.5}, {"op": "mult"}]}]
            """;

        /// <summary>
        /// The zip's file name, without its extension, becomes the package name; "Test Char.zip"
        /// yields the "Test Char" folders and file names checked later.
        /// </summary>
        private string MakeZip(string name, Dictionary<string, byte[]> files)
        {
            string path = Path.Combine(folder, name);
            // Disposing the archive writes its central directory, which must happen before
            // FileAccess can open the file.
            using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                foreach (var file in files)
                {
                    // Each entry stream is disposed before the next CreateEntry, because a
                    // Create-mode archive lets only one entry be written at a time.
                    using (Stream stream = zip.CreateEntry(file.Key).Open())
                    {
                        stream.Write(file.Value);
                    }
                }
            }
            return path;
        }

        /// <summary>
        /// GetBytes writes no byte-order mark, so the bytes start directly with the JSON text.
        /// </summary>
        private static byte[] Bytes(string text) => Encoding.UTF8.GetBytes(text);

        /// <summary>
        /// The joins of FileAccess.PreProcessDuf, ProcessDuf and StoreMeta, which write through
        /// WPF's dispatcher: returns the package's entries.
        /// </summary>
        private static Dictionary<string, byte[]> Convert(FileAccess fa, out DufFile duf)
        {
            // Keyed by package path; a second stream for the same path replaces the first.
            var entries = new Dictionary<string, byte[]>();
            // Null streams are skipped, so an asset that produces nothing leaves no entry. ToArray
            // copies the whole buffer whatever the stream position.
            void Add(MemoryStream ms, string path)
            {
                if (ms != null) { entries[path] = ms.ToArray(); }
            }

            // Single throws unless FileAccess found exactly one DUF file.
            duf = fa.dufFiles.Single();
            // Set before ProcessDuf because texture paths are built from it, for example
            // "Textures/Test Char/Face D.jpg".
            duf.CharacterName = fa.PackageName;
            duf.ProcessDuf();
            // A figure that is not G2 yields an empty dictionary, which CharacterRules checks.
            if (!duf.IsG2) { return entries; }

            // A morph is kept only when both streams exist; the VMB path is the VMI path with its
            // extension changed.
            foreach (AssetMorph morph in duf.Assets.OfType<AssetMorph>())
            {
                MemoryStream vmi = morph.GetVMI(), vmb = morph.GetVMB();
                if (vmi != null && vmb != null)
                {
                    Add(vmi, morph.GetVarFormatedPath());
                    Add(vmb, Path.ChangeExtension(morph.GetVarFormatedPath(), "vmb"));
                }
            }
            // An exact type test, unlike OfType, keeps any subclass of AssetScene out of this
            // loop; thumbnails are taken by their own exact test below.
            foreach (AssetScene scene in duf.Assets.Where(x => x.GetType() == typeof(AssetScene)))
            {
                Add(scene.ConvertToVAM(duf.LoadReference(scene.InFilePath), duf.vamUVSet, duf.Assets), scene.GetVarFormatedPath());
            }
            foreach (AssetSceneThumb thumb in duf.Assets.Where(x => x.GetType() == typeof(AssetSceneThumb)))
            {
                Add(thumb.GetImage(fa), thumb.GetVarFormatedPath(fa.PackageName));
            }
            foreach (AssetPresetSkin skin in duf.Assets.OfType<AssetPresetSkin>())
            {
                Add(skin.ConvertToVAM(fa.LoadFile(skin.InFilePath), duf.vamUVSet, duf.Assets), skin.GetVarFormatedPath());
            }
            foreach (AssetPresetSkinThumb thumb in duf.Assets.OfType<AssetPresetSkinThumb>())
            {
                Add(thumb.GetImage(fa), thumb.GetVarFormatedPath(fa.PackageName));
            }
            // A texture is written only if no entry so far ends with its file name, compared
            // case-insensitively. Face and Lips both use "Face D.jpg", so only the first is added;
            // this gives the single entry that CharacterZipBecomesPackage asserts.
            foreach (AssetTexture texture in duf.Assets.OfType<AssetTexture>())
            {
                if (!entries.Keys.Any(x => x.EndsWith(Path.GetFileName(texture.InFilePath), StringComparison.OrdinalIgnoreCase)))
                {
                    Add(fa.LoadFile(texture.InFilePath), texture.GetVarFormatedPath(duf.CharacterName, false));
                }
            }

            // An in-memory archive holds one empty entry per path so that AssetMeta can read the
            // content list from it. It is filled before meta.json is added, so the list holds
            // every entry except meta.json.
            using (ZipArchive package = new ZipArchive(new MemoryStream(), ZipArchiveMode.Update))
            {
                foreach (string entry in entries.Keys)
                {
                    package.CreateEntry(entry);
                }
                AssetMeta meta = new AssetMeta("./Assets/meta.json", "Anonymous", fa.PackageName);
                Add(meta.ConvertToVAM(package), meta.GetVarFormatedPath());
            }
            return entries;
        }

        private static JObject Json(byte[] bytes) => JObject.Parse(Encoding.UTF8.GetString(bytes));

        [Fact]
        public void CharacterZipBecomesPackage()
        {
            const string root = "Content/data/DAZ 3D/Genesis 2/Female/Morphs/Test/";
            // The scene sets FBMTest to 0.5 and CTRLTest to 1. The extra Lips material reuses
            // Face's diffuse image and has no extra channels.
            string duf = Character("#Genesis2Female",
                SceneMorph("FBMTest", MorphFolder + "FBMTest.dsf#FBMTest", 0.5f) + SceneMorph("CTRLTest", MorphFolder + "CTRLTest.dsf#CTRLTest", 1),
                """, {"id": "Lips", "diffuse": {"channel": {"id": "diffuse", "image_file": "/Runtime/Textures/Test/Face%20D.jpg"}}, "extra": []}""");
            // These bytes are only compared byte for byte with the output, which shows the
            // thumbnail is copied unchanged.
            byte[] thumb = { 0x89, 0x50, 0x4E, 0x47, 1, 2, 3 };
            // FBMTest has two deltas, one of them all zeros. CTRLTest has no deltas but drives
            // FBMOther, which the scene never names directly.
            string zip = MakeZip("Test Char.zip", new Dictionary<string, byte[]>
            {
                ["Content/People/Genesis 2 Female/Characters/Character A.duf"] = Bytes(duf),
                ["Content/People/Genesis 2 Female/Characters/Character A.duf.png"] = thumb,
                [root + "FBMTest.dsf"] = Bytes(MorphFile("FBMTest", "Test Shape", """, "morph": {"vertex_count": 21556, "deltas": {"count": 2, "values": [[12, 1.5, -2, 0.5], [13, 0, 3, 0]]}}""")),
                [root + "CTRLTest.dsf"] = Bytes(MorphFile("CTRLTest", "Test Control", "", Drives("FBMOther.dsf", "FBMOther"))),
                [root + "FBMOther.dsf"] = Bytes(MorphFile("FBMOther", "Other", """, "morph": {"vertex_count": 21556, "deltas": {"count": 1, "values": [[1, 1, 1, 1]]}}""")),
                ["Content/Runtime/Textures/Test/Face D.jpg"] = Bytes("face"),
                ["Content/Runtime/Textures/Test/FaceN.jpg"] = Bytes("normal"),
            });

            FileAccess fa = new FileAccess(zip);
            var entries = Convert(fa, out _);

            // The VMB starts with the integer 2 and the first vertex index 12. The first float,
            // -0.015, matches the x delta of 1.5 multiplied by -0.01, and is compared to five
            // decimal places.
            using (BinaryReader vmb = new BinaryReader(new MemoryStream(entries["Custom/Atom/Person/Morphs/female/FBMTest.vmb"])))
            {
                Assert.Equal(2, vmb.ReadInt32());
                Assert.Equal(12, vmb.ReadInt32());
                Assert.Equal(-0.015f, vmb.ReadSingle(), 5);
            }
            JObject control = Json(entries["Custom/Atom/Person/Morphs/female/CTRLTest.vmi"]);
            Assert.Equal("Test Control", (string)control["displayName"]);
            // The multiplier is stored as the string "0.5", not as a number.
            Assert.Equal("""[{"targetType":"MorphValue","target":"FBMOther","multiplier":"0.5"}]""",
                control["formulas"].ToString(Newtonsoft.Json.Formatting.None));
            // FBMOther is reached only through CTRLTest's formula, yet it still gets its own VMB.
            Assert.Contains("Custom/Atom/Person/Morphs/female/FBMOther.vmb", entries.Keys);

            // Storable 0 carries the character and morphs; storable 1 carries the texture URLs.
            JToken[] storables = Json(entries["Saves/scene/Test Char.json"])["atoms"][0]["storables"].ToArray();
            Assert.Equal("Female 2", (string)storables[0]["character"]);
            // Scene morphs are matched by their channel label, not their id, and the value is
            // written as a string.
            JToken morph = storables[0]["morphs"].Single(x => (string)x["name"] == "Test Shape");
            Assert.Equal("SELF:/Custom/Atom/Person/Morphs/female/FBMTest.vmi", (string)morph["uid"]);
            Assert.Equal("0.5", (string)morph["value"]);
            // Textures are copied into a folder named after the package, and references to them
            // use the "SELF:/" prefix.
            const string face = "Custom/Atom/Person/Textures/Test Char/Face D.jpg";
            Assert.Equal("SELF:/" + face, (string)storables[1]["faceDiffuseUrl"]);
            Assert.Equal("face", Encoding.UTF8.GetString(entries[face]));
            Assert.Single(entries.Keys, x => x.EndsWith("Face D.jpg"));
            Assert.Equal(thumb, entries["Saves/scene/Test Char.jpg"]);

            // The content list is compared after sorting, so its order does not matter.
            JObject meta = Json(entries["meta.json"]);
            Assert.Equal("Test Char", (string)meta["packageName"]);
            Assert.Equal(entries.Keys.Where(x => x != "meta.json").OrderBy(x => x), meta["contentList"].Select(x => (string)x).OrderBy(x => x));
        }

        [Fact]
        public void GzipMaterialPresetBecomesSkinPreset()
        {
            // The third key reaches a Chest channel through the extra studio channel path, and its
            // channel name keeps its %20 encoding.
            string preset = """
                {"asset_info": {"type": "preset_material"},
                 "scene": {"animations": [
                  {"url": "name://@selection#materials/Face:?uv_set", "keys": [[0, "/data/DAZ%203D/Genesis%202/Female/UV%20Sets/DAZ/Victoria%206/Default.dsf#Victoria%206"]]},
                  {"url": "name://@selection#materials/Face:?diffuse/image_file", "keys": [[0, "/Runtime/Textures/Test/Face%20D.jpg"]]},
                  {"url": "name://@selection#materials/Chest:?extra/studio_material_channels/channels/Specular%20Color/image_file", "keys": [[0, "/Runtime/Textures/Test/ChestS.jpg"]]}]}}
                """;
            // The DUF is written as a bare gzip stream, not as a zip, and FileAccess still reads
            // it.
            string path = Path.Combine(folder, "Skin Preset.duf");
            using (GZipStream gz = new GZipStream(File.Create(path), CompressionLevel.Optimal))
            {
                gz.Write(Bytes(preset));
            }

            var entries = Convert(new FileAccess(path), out _);

            // A material preset becomes a skin preset named after the package. No texture files
            // are supplied, yet the URLs still point into the package's Textures folder.
            JToken[] storables = Json(entries["Custom/Atom/Person/Skin/Skin Preset/Preset_Skin Preset.vap"])["storables"].ToArray();
            Assert.Equal("Female 2", (string)storables[0]["character"]);
            Assert.Equal("SELF:/Custom/Atom/Person/Textures/Skin Preset/Face D.jpg", (string)storables[1]["faceDiffuseUrl"]);
            // The Chest specular image is reported as torsoSpecularUrl.
            Assert.Equal("SELF:/Custom/Atom/Person/Textures/Skin Preset/ChestS.jpg", (string)storables[1]["torsoSpecularUrl"]);
        }

        [Fact]
        public void CharacterRules()
        {
            // A Genesis 3 figure is skipped whole.
            File.WriteAllText(Path.Combine(folder, "G3.duf"), Character("#Genesis3Female", ""));
            // The different skin-binding parent makes IsG2 false, so Convert returns before any
            // asset is written.
            var entries = Convert(new FileAccess(Path.Combine(folder, "G3.duf")), out DufFile g3);
            Assert.False(g3.IsG2);
            Assert.Empty(entries);

            // An unresolved same-file reference skips only itself; a built-in VaM morph reached
            // through a formula is left out.
            const string root = "Content/data/DAZ 3D/Genesis 2/Female/Morphs/Test/";
            // "#Missing" points into the character itself, whose modifier library holds only
            // CTRLLocal. FBMHeavy has no morph block.
            string zip = MakeZip("Rules.zip", new Dictionary<string, byte[]>
            {
                ["Rules.duf"] = Bytes(Character("#Genesis2Female",
                    SceneMorph("Missing", "#Missing", 1) + SceneMorph("CTRLTest", MorphFolder + "CTRLTest.dsf#CTRLTest", 1))),
                [root + "CTRLTest.dsf"] = Bytes(MorphFile("CTRLTest", "Test Control", "", Drives("FBMHeavy.dsf", "FBMHeavy"))),
                [root + "FBMHeavy.dsf"] = Bytes(MorphFile("FBMHeavy", "Heavy", "")),
            });
            entries = Convert(new FileAccess(zip), out DufFile duf);
            // Only CTRLTest becomes an AssetMorph; neither Missing nor FBMHeavy does, yet
            // conversion still completes.
            Assert.Equal(new[] { "CTRLTest" }, duf.Assets.OfType<AssetMorph>().Select(x => x.Id));
            Assert.Contains(duf.Results, x => x.Contains("built into VAM") && x.Contains("FBMHeavy.dsf"));
            Assert.DoesNotContain("Custom/Atom/Person/Morphs/female/FBMHeavy.vmi", entries.Keys);
        }

        [Fact]
        public void PackageNameLosesCreatorAndUnsafeCharacters()
        {
            // The leading "Anonymous " and the '#' and '!' are dropped, together with the
            // extension, leaving "My Char".
            string path = Path.Combine(folder, "Anonymous My #Char!.duf");
            // Only PackageName is read, so a minimal preset with an empty scene is enough.
            File.WriteAllText(path, """{"asset_info": {"type": "preset_material"}, "scene": {}}""");

            Assert.Equal("My Char", new FileAccess(path).PackageName);
        }
    }
}
