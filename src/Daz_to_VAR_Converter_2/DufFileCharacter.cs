/*
 * Turns a parsed character file into assets for export. It detects a Genesis 2 figure and its sex
 * from the SkinBinding modifier, then adds scene and appearance assets with thumbnails, per-region
 * textures and morphs. ProcessDuf calls Reset first, so Assets and the UV set start empty on each
 * run, while Results keeps collecting messages. Morphs come from modifiers with a channel, and
 * their referenced sub-morphs are added unless already listed or built in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Daz_to_VAR_Converter_2.AssetTypes;
using DazFileParser;
using System.IO;

namespace Daz_to_VAR_Converter_2
{
    /// <summary>
    /// Names are matched as case-insensitive prefixes of material ids, so Abdomen also matches an
    /// Abdomen2 material and Forearms a Forearms_Twist one; whichever comes first in Materials is
    /// taken.
    /// </summary>
    public enum BodyRegion {Face, Lips, Head, Neck, 
                            Chest, Collar, Shoulders, Forearms, Forearms_Twist, Hands, 
                            Armpits, Nipples, Abdomen, Abdomen2,
                            Hips, Pelvis, Glutes, Thighs, Thighs_Twist, Shins, Feet, Toes, Genitalia}
    public class DufFileCharacter : DufFile
    {
        /// <summary>
        /// Set only by ProcessDuf from the SkinBinding parent; this override ignores the base class
        /// test on the UV set.
        /// </summary>
        private bool _isG2 = false;
        public override bool IsG2 => _isG2;
        public bool IsMale { get; private set; }

        public DufFileCharacter(DazObject sourceFile) : base(sourceFile) { }

        public override void ProcessDuf()
        {
            Reset();

            // Without a SkinBinding modifier the method returns right after Reset with no assets.
            var skinBinding = sourceFile.Scene.Modifiers.Where(x => x.Id == "SkinBinding").FirstOrDefault();
            if (skinBinding != null)
            {
                // A parent other than the two Genesis 2 figures changes neither flag, and
                // processing continues.
                if (skinBinding.Parent == "#Genesis2Female")
                {
                    _isG2 = true;
                    IsMale = false;
                }
                else if (skinBinding.Parent == "#Genesis2Male")
                {
                    _isG2 = true;
                    IsMale = true;
                }
            }
            else
            {
                return;
            }


            // One image path serves both thumbnails: the .jpg or .png next to the source file, or
            // empty.
            string assetImagePath = GetAssetImagePath();
            Assets.Add(new AssetSceneThumb(assetImagePath));
            Assets.Add(new AssetScene(sourceFile.filePath, CharacterName, IsMale));
            Assets.Add(new AssetAppearance(sourceFile.filePath));
            Assets.Add(new AssetAppearanceThumb(assetImagePath));

            //UV is taken from the Face Material - as the Pores are stored in this material, and the is under that name in Daz Studio
            var uvMaterial = sourceFile.Scene.Materials.Where(x => x.Id.StartsWith("Face", StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
            // With no Face material the method stops after the four scene and appearance assets,
            // adding no textures or morphs.
            if (uvMaterial == null) { return; }
            vamUVSet = ParseUVSet(uvMaterial.UvSet);

            string[] bodyRegions = Enum.GetNames(typeof(BodyRegion));
            foreach (string region in bodyRegions)
            {
                //Diffuse
                var mat = sourceFile.Scene.Materials.Where(x => x.Id.StartsWith(region, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                if (mat != null)
                {
                    //The second Face will have "textures": null
                    string diffuseFilePath = mat.Diffuse.Channel.ImageFile;

                    // Only extra blocks that have channels are scanned; if several channels share
                    // an id, the last one wins.
                    var extraDatas = mat.Extra.Where(x => x.Channels != null).ToList();
                    string normalFilePath = "";
                    string specularColFilePath = "";
                    foreach (var extra in extraDatas)
                    {
                        foreach (var channel in extra.Channels)
                        {
                            if (channel != null)
                            {
                                if (channel.Id == "Normal Map")
                                {
                                    normalFilePath = channel.ImageFile;
                                }
                                if (channel.Id == "Specular Color")
                                {
                                    specularColFilePath = channel.ImageFile;
                                }
                            }
                        }
                    }

                    // Always succeeds because region comes from the enum names; it turns the name
                    // back into the value.
                    if (Enum.TryParse(region, out BodyRegion bodyRegion))
                    {
                        if (!string.IsNullOrWhiteSpace(diffuseFilePath))
                        {
                            Assets.Add(new AssetTexture(diffuseFilePath) { TextureType = TextureType.Diffuse, BodyRegion = bodyRegion });
                        }
                        if (!string.IsNullOrWhiteSpace(normalFilePath))
                        {
                            Assets.Add(new AssetTexture(normalFilePath) { TextureType = TextureType.Normal, BodyRegion = bodyRegion });
                        }
                        if (!string.IsNullOrWhiteSpace(specularColFilePath))
                        {
                            Assets.Add(new AssetTexture(specularColFilePath) { TextureType = TextureType.Specular, BodyRegion = bodyRegion });
                        }
                    }
                }
            }

            foreach (var mod in sourceFile.Scene.Modifiers)
            {
                if (mod.channel != null)
                {
                    string id = mod.Id;
                    string file = mod.Url;
                    // The part before # is the file, e.g. "/data/x.dsf#m" gives "/data/x.dsf"; a
                    // url like "#m" leaves it empty, meaning the morph is defined in this same
                    // file.
                    file = file.Split('#').FirstOrDefault();
                    string parent = mod.Parent;
                    float value = mod.channel.CurrentValue;
                    AssetMorph modAsset;

                    if (string.IsNullOrWhiteSpace(file))
                    {
                        Results.Add($"Internal ref morph {mod.Url}");
                        modAsset = InternalRefLookup(mod.Url, value, sourceFile.ModifierLibrary);
                    }
                    else
                    {
                        modAsset = new AssetMorph(file, id, value, IsMale);
                    }

                    // A failed lookup skips only this modifier.
                    if (modAsset == null) { continue; }

                    // A built-in morph is only reported in Results, yet its referenced morphs are
                    // still collected below.
                    if (BuiltInMorphs.MorphExists(modAsset))
                    {
                        Results.Add($"Morph that is built into VAM has been skipped. {modAsset.InFilePath}");
                    }
                    else
                    {
                        Assets.Add(modAsset);
                    }

                    List<AssetMorph> subMorphs = new List<AssetMorph>();
                    // Collection starts at depth 1; a sub-morph is added only if no asset with the
                    // same InFilePath is listed yet, so a file shared by several modifiers appears
                    // once.
                    modAsset.GetReferencedMorphs(this, 1, subMorphs);

                    foreach (AssetMorph morph in subMorphs)
                    {
                        var exists = Assets.Where(x => x.InFilePath == morph.InFilePath).FirstOrDefault();
                        if (exists == null)
                        {
                            if(BuiltInMorphs.MorphExists(morph))
                            {
                                Results.Add($"Morph that is built into VAM has been skipped. {morph.InFilePath}");
                            } else
                            {
                                Assets.Add(morph);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Takes the first library modifier whose Source ends with the whole target, e.g. "#m"
        /// matches "/data/a.dsf#m", and builds a morph from that Source's file part and the
        /// modifier's id; returns null if there is no library or no match.
        /// </summary>
        private AssetMorph InternalRefLookup(string target, float value, Modifier[] modifierLibrary)
        {
            if (modifierLibrary == null) { return null; }

            var modlibrary = modifierLibrary.Where(x => x.Source.EndsWith(target)).FirstOrDefault();
            if (modlibrary == null) { return null; }

            string id = modlibrary.Id;
            string location = modlibrary.Source.Split('#').FirstOrDefault();

            return new AssetMorph(location, id, value, IsMale);
        }
    }
}
