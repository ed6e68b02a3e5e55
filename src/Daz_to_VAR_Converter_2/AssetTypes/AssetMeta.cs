using System.IO;
using System.IO.Compression;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Daz_to_VAR_Converter_2.AssetTypes
{
    /// <summary>
    /// The package's meta.json, made from the template that ships beside the program.
    /// </summary>
    public class AssetMeta : AssetBase
    {
        public string Creator { get; private set; }
        public string PackageName { get; private set; }

        public AssetMeta(string templatePath, string creator, string packageName) : base(templatePath)
        {
            Creator = creator;
            PackageName = packageName;
        }

        public string GetVarFormatedPath()
        {
            return "meta.json";
        }

        /// <summary>
        /// Lists every entry the package holds so far in contentList.
        /// </summary>
        public MemoryStream ConvertToVAM(ZipArchive package)
        {
            JObject meta = JObject.Parse(File.ReadAllText(InFilePath));
            meta["creatorName"] = Creator;
            meta["packageName"] = PackageName;
            meta["contentList"] = new JArray(package.Entries.Select(x => x.FullName));
            return ToStream(meta);
        }
    }
}
