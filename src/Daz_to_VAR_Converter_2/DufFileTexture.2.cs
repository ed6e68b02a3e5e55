using Daz_to_VAR_Converter_2.AssetTypes;
using DazFileParser;

namespace Daz_to_VAR_Converter_2
{
    public class DufFileTexture : DufFile
    {
        public DufFileTexture(DazFileParser.DazObject dazFileObject) : base(dazFileObject) { }
    }
}
