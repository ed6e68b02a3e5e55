using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Daz_to_VAR_Converter_2.AssetTypes;
using DazFileParser;

namespace Daz_to_VAR_Converter_2
{
    /// <summary>
    /// Base for one parsed source file: subclasses fill Assets in ProcessDuf, and Results collects
    /// messages for the user.
    /// </summary>
    public class DufFile
    {
        public List<string> Results { get; protected set; } = new List<string>();
        public List<AssetBase> Assets { get; protected set; } = new List<AssetBase>();

        public DazObject sourceFile { get; protected set; }
        
        public string vamUVSet { get; protected set; }
        /// <summary>
        /// True for any UV set other than "Unknown"; a null vamUVSet, as left by Reset, also counts
        /// as true here.
        /// </summary>
        public virtual bool IsG2
        {
            get
            {
                if (vamUVSet != "Unknown") return true;
                return false;
            }
        }

        public string CharacterName { get; set; }

        /// <summary>
        /// Both hooks are set by the caller; when absent, lookups return null or an empty string
        /// instead of throwing.
        /// </summary>
        public Func<string, MemoryStream> LoadFile;
        public Func<string, string> GetFilePath;

        public DufFile(DazObject sourceFile)
        {
            this.sourceFile = sourceFile;
        }

        public virtual void ProcessDuf()
        {

        }

        /// <summary>
        /// Must run first in every ProcessDuf so a second call does not duplicate assets; Results
        /// is not cleared and keeps earlier messages.
        /// </summary>
        public void Reset()
        {
            Assets = new List<AssetBase>();
            vamUVSet = null;
        }

        #region Helpers

        public MemoryStream LoadReference(string resource)
        {
            if (LoadFile == null) { return null; }
            return LoadFile(resource);
        }

        public string FindReference(string resource)
        {
            if (GetFilePath == null) { return string.Empty; }
            return GetFilePath(resource);
        }

        /// <summary>
        /// Returns an empty string when neither image exists, so thumbnail assets may be built with
        /// an empty path.
        /// </summary>
        protected string GetAssetImagePath()
        {
            //First we look for a file with .jpg at the end of the name. Daz Studio shows all files on the end in the Content Library.
            //If located then we will asume thats the image because Studio is showing it as it will be presented to the user
            string imageFile = FindReference(sourceFile.filePath + ".jpg");
            //However if that fails, we look for a file with the original filename and png at the end.
            if (!string.IsNullOrWhiteSpace(imageFile)) { return imageFile; }
            imageFile = FindReference(sourceFile.filePath + ".png");
            if (!string.IsNullOrWhiteSpace(imageFile)) { return imageFile; }

            return string.Empty;
        }

        protected string GetAssetImagePath(string filePath)
        {
            //First we look for a file with .jpg at the end of the name. Daz Studio shows all files on the end in the Content Library.
            //If located then we will asume thats the image because Studio is showing it as it will be presented to the user
            string imageFile = FindReference(filePath + ".jpg");
            //However if that fails, we look for a file with the original filename and png at the end.
            if (!string.IsNullOrWhiteSpace(imageFile)) { return imageFile; }
            imageFile = FindReference(filePath + ".png");
            if (!string.IsNullOrWhiteSpace(imageFile)) { return imageFile; }

            return string.Empty;
        }

        /// <summary>
        /// Maps a UV set URL to a viewer UV name. Empty or Genesis 3 URLs give "Unknown", which
        /// makes IsG2 false in the base class.
        /// </summary>
        protected string ParseUVSet(string raw)
        {
            if (string.IsNullOrEmpty(raw) || raw.Contains("Genesis%203/Female") || raw.Contains("Genesis%203/Male"))
            {
                Results.Add("UV Set is not for a G2 figure");
                return "Unknown";
            }

            // The fragment after '#' names the source character, e.g. "Victoria%206" becomes
            // "Victoria 6" and maps to "Female 2". A URL without '#' throws here.
            string characterFileName = System.Uri.UnescapeDataString(raw.Split('#')[1]);
            switch (characterFileName)
            {
                case "Base Female":
                    return "Lexi";
                case "Gia":
                    return "Female 6";
                case "Lilith 6":
                    return "Female 16";
                case "Mei Lin":
                    return "Female 14";
                case "Monique 6":
                    return "Female 13";
                case "Stephanie 6":
                    return "Female 5";
                case "Victoria 5":
                    return "Female 10";
                case "Victoria 6":
                    return "Female 2";
                case "Base Male":
                    return "Male 4";
                case "Michael 6":
                    return "Male 1";
                case "Gianni 6":
                    return "Male 2";
                case "Darius 6":
                    return "Male 3";
                case "Lee 6":
                    return "Male 8";
                case "Scott 6":
                    return "Male 9";
            }

            // Any unlisted character falls back to the base female layout.
            return "Lexi";
        }
        #endregion
    }
}
