using System.IO;

namespace Daz_to_VAR_Converter_2.AssetTypes
{
    /// <summary>
    /// The image beside the .duf, copied as it is; an empty path means there is none.
    /// </summary>
    public class AssetSceneThumb : AssetBase
    {
        public AssetSceneThumb(string imagePath) : base(imagePath) { }

        public virtual string GetVarFormatedPath(string packageName)
        {
            return $"Saves/scene/{packageName}.jpg";
        }

        public MemoryStream GetImage(FileAccess fileAccess)
        {
            return string.IsNullOrEmpty(InFilePath) ? null : fileAccess.LoadFile(InFilePath);
        }
    }

    /// <summary>
    /// Added beside the scene thumbnail; nothing writes it yet.
    /// </summary>
    public class AssetAppearanceThumb : AssetSceneThumb
    {
        public AssetAppearanceThumb(string imagePath) : base(imagePath) { }
    }

    /// <summary>
    /// Named after the image less its extension and ".duf", e.g. X.duf.png gives Preset_X.jpg.
    /// </summary>
    public class AssetPresetSkinThumb : AssetSceneThumb
    {
        public AssetPresetSkinThumb(string imagePath) : base(imagePath) { }

        public override string GetVarFormatedPath(string packageName)
        {
            string name = Path.GetFileNameWithoutExtension(Path.GetFileNameWithoutExtension(InFilePath));
            return $"Custom/Atom/Person/Skin/{packageName}/Preset_{name}.jpg";
        }
    }
}
