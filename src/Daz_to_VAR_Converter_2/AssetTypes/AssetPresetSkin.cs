using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json.Linq;

namespace Daz_to_VAR_Converter_2.AssetTypes
{
    /// <summary>
    /// A VaM skin preset (.vap) holding the UV set's character and the texture slots.
    /// </summary>
    public class AssetPresetSkin : AssetBase
    {
        public string CharacterName { get; private set; }

        public AssetPresetSkin(string filePath, string characterName) : base(filePath)
        {
            CharacterName = characterName;
        }

        public string GetVarFormatedPath()
        {
            return $"Custom/Atom/Person/Skin/{CharacterName}/Preset_{Path.GetFileNameWithoutExtension(InFilePath)}.vap";
        }

        /// <summary>
        /// The geometry storable is written only when the UV set is known.
        /// </summary>
        public MemoryStream ConvertToVAM(MemoryStream skinFile, string vamUVSet, List<AssetBase> assets)
        {
            if (skinFile == null) { return null; }

            JArray storables = new JArray();
            if (IsKnownUVSet(vamUVSet))
            {
                storables.Add(new JObject { ["id"] = "geometry", ["character"] = vamUVSet });
            }
            storables.Add(AssetTexture.GetTexturesStorable(assets, CharacterName));

            return ToStream(new JObject { ["setUnlistedParamsToDefault"] = "true", ["storables"] = storables });
        }
    }
}
