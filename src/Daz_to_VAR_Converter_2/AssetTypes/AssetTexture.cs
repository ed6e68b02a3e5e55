using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Daz_to_VAR_Converter_2.AssetTypes
{
    public enum TextureType { Diffuse, Normal, Specular }

    /// <summary>
    /// An image of a material; the path is kept unescaped so that the entry name holds the file
    /// name as it is on disk.
    /// </summary>
    public class AssetTexture : AssetBase
    {
        public TextureType TextureType { get; set; }
        public BodyRegion BodyRegion { get; set; }

        public AssetTexture(string path) : base(Uri.UnescapeDataString(path)) { }

        /// <summary>
        /// The package entry, or with reference the SELF:/ link to it.
        /// </summary>
        public string GetVarFormatedPath(string characterName, bool reference)
        {
            string path = $"Custom/Atom/Person/Textures/{characterName}/{Path.GetFileName(InFilePath)}";
            return reference ? "SELF:/" + path : path;
        }

        /// <summary>
        /// VaM's slot for this texture, e.g. faceDiffuseUrl.
        /// </summary>
        private string SlotName()
        {
            string part = BodyRegion switch
            {
                BodyRegion.Face or BodyRegion.Lips or BodyRegion.Head => "face",
                BodyRegion.Shoulders or BodyRegion.Forearms or BodyRegion.Forearms_Twist or BodyRegion.Hands or BodyRegion.Thighs
                    or BodyRegion.Thighs_Twist or BodyRegion.Shins or BodyRegion.Feet or BodyRegion.Toes => "limbs",
                BodyRegion.Genitalia => "genitals",
                _ => "torso"
            };
            return $"{part}{TextureType}Url";
        }

        /// <summary>
        /// The textures storable of a scene or skin preset; the first texture for a slot wins.
        /// </summary>
        public static JObject GetTexturesStorable(List<AssetBase> assets, string characterName)
        {
            JObject storable = new JObject { ["id"] = "textures" };
            foreach (AssetTexture texture in assets.OfType<AssetTexture>())
            {
                string slot = texture.SlotName();
                if (storable[slot] == null)
                {
                    storable[slot] = texture.GetVarFormatedPath(characterName, true);
                }
            }
            return storable;
        }
    }
}
