using System.Collections.Generic;
using System.IO;
using System.Text;
using Newtonsoft.Json.Linq;

namespace Daz_to_VAR_Converter_2.AssetTypes
{
    /// <summary>
    /// One file that goes into the package; Results collects messages for the user.
    /// </summary>
    public class AssetBase
    {
        public string InFilePath { get; protected set; }
        public List<string> Results { get; } = new List<string>();

        public AssetBase(string inFilePath)
        {
            InFilePath = inFilePath;
        }

        protected static MemoryStream ToStream(JToken json)
        {
            return new MemoryStream(Encoding.UTF8.GetBytes(json.ToString()));
        }

        /// <summary>
        /// The UV set is known once ParseUVSet has named a VaM character for it.
        /// </summary>
        protected static bool IsKnownUVSet(string vamUVSet)
        {
            return !string.IsNullOrEmpty(vamUVSet) && vamUVSet != "Unknown";
        }
    }
}
