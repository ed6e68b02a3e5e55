using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Daz_to_VAR_Converter_2.VamParser;
using Newtonsoft.Json.Linq;

namespace Daz_to_VAR_Converter_2.AssetTypes
{
    /// <summary>
    /// A VaM scene with one Person atom wearing the character's morphs and textures.
    /// </summary>
    public class AssetScene : AssetBase
    {
        public string Name { get; private set; }
        public bool IsMale { get; private set; }

        public AssetScene(string filePath, string name, bool isMale) : base(filePath)
        {
            Name = name;
            IsMale = isMale;
        }

        public string GetVarFormatedPath()
        {
            // Name is used as given, so "Test Char" becomes Saves/scene/Test Char.json with the
            // space kept.
            return $"Saves/scene/{Name}.json";
        }

        /// <summary>
        /// Only the morphs that were read are listed; textures are referenced under the scene's
        /// name.
        /// </summary>
        public MemoryStream ConvertToVAM(MemoryStream sceneFile, string vamUVSet, List<AssetBase> assets)
        {
            // With no scene file there is no scene: null is returned, not an empty scene.
            if (sceneFile == null) { return null; }

            JObject geometry = new JObject { ["id"] = "geometry" };
            // The character key is written only when IsKnownUVSet accepts the UV set; otherwise
            // the geometry storable leaves it out.
            if (IsKnownUVSet(vamUVSet))
            {
                geometry["character"] = vamUVSet;
            }
            // Morphs whose vmiObject is null are skipped. The invariant culture keeps a value of
            // 0.5 as "0.5" under any system locale.
            geometry["morphs"] = new JArray(assets.OfType<AssetMorph>().Where(x => x.vmiObject != null).Select(x => new JObject
            {
                ["uid"] = "SELF:/" + x.GetVarFormatedPath(),
                ["name"] = x.vmiObject["displayName"],
                ["value"] = x.Value.ToString(CultureInfo.InvariantCulture)
            }));

            Atom person = new Atom
            {
                Id = "Person",
                On = true,
                Type = "Person",
                Position = new Position { x = "0", y = "0", z = "0" },
                Rotation = new Rotation { x = "0", y = "0", z = "0" }
            };
            JObject atom = JObject.FromObject(person);
            // The geometry storable must stay first and the textures second, because readers index
            // storables[0] and storables[1].
            atom["storables"] = new JArray(geometry, AssetTexture.GetTexturesStorable(assets, Name));

            return ToStream(new JObject { ["atoms"] = new JArray(atom) });
        }
    }

    /// <summary>
    /// Added beside the scene; nothing writes it yet.
    /// </summary>
    public class AssetAppearance : AssetScene
    {
        /// <summary>
        /// The name is the file name without its extension, so "Looks/A.duf" gives "A". IsMale is
        /// always false here.
        /// </summary>
        public AssetAppearance(string filePath) : base(filePath, Path.GetFileNameWithoutExtension(filePath), false) { }
    }
}
