/*
 * Turns a parsed skin preset into assets. It reads the UV set from the Face material's uv_set
 * animation and adds the preset and its thumbnail. Then, for each BodyRegion, it looks up the
 * animations for the region's diffuse image, specular color image and normal map value, and adds a
 * texture for each one found. Urls must match exactly, %20 escapes included.
 */
using System;
using System.Linq;
using Daz_to_VAR_Converter_2.AssetTypes;
using DazFileParser;

namespace Daz_to_VAR_Converter_2
{
    public class DufFileTexture : DufFile
    {
        public DufFileTexture(DazObject sourceFile) : base(sourceFile) { }

        public override void ProcessDuf()
        {
            Reset();

            //UV is taken from the Face Material - as the Pores are stored in this material, and the is under that name in Daz Studio
            var uv = sourceFile.Scene.Animations.Where(x => x.Url == "name://@selection#materials/Face:?uv_set").FirstOrDefault();
            // Without a uv_set entry, vamUVSet stays null after Reset rather than the "Unknown"
            // that ParseUVSet returns.
            if (uv != null)
            {
                vamUVSet = ParseUVSet(uv.Keys[0].Value.ToString());
            }

            string assetImagePath = GetAssetImagePath();
            Assets.Add(new AssetPresetSkin(sourceFile.filePath, CharacterName));
            Assets.Add(new AssetPresetSkinThumb(assetImagePath));

            string[] bodyRegions = Enum.GetNames(typeof(BodyRegion));
            for (int i = 0; i < bodyRegions.Length; i++)
            {
                string region = bodyRegions[i];

                var materialDiffuse = sourceFile.Scene.Animations.Where(x => x.Url == $"name://@selection#materials/{region}:?diffuse/image_file").FirstOrDefault();
                CreateMaterialAsset(materialDiffuse, TextureType.Diffuse, region);

                var materialSpecular = sourceFile.Scene.Animations.Where(x => x.Url == $"name://@selection#materials/{region}:?extra/studio_material_channels/channels/Specular%20Color/image_file").FirstOrDefault();
                CreateMaterialAsset(materialSpecular, TextureType.Specular, region);

                var materialNormal = sourceFile.Scene.Animations.Where(x => x.Url == $"name://@selection#materials/{region}:?extra/studio_material_channels/channels/Normal%20Map/value").FirstOrDefault();
                CreateMaterialAsset(materialNormal, TextureType.Normal, region);
            }
        }

        /// <summary>
        /// Uses only the first key; a missing animation or an empty path adds nothing.
        /// </summary>
        private void CreateMaterialAsset(ChannelAnimation channel, TextureType assetType, string region)
        {
            if (channel == null) { return; }
            string texturePath = channel.Keys[0].Value.ToString();
            if (Enum.TryParse(region, out BodyRegion bodyRegion) && !string.IsNullOrEmpty(texturePath))
            {
                Assets.Add(new AssetTexture(texturePath) { TextureType = assetType, BodyRegion = bodyRegion });
            }
        }
    }
}
