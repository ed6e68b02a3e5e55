using Daz_to_VAR_Converter_2.AssetTypes;
using DazFileParser;
using Newtonsoft.Json;

namespace Daz_to_VAR_Converter_2
{
    public class DufFileCharacter : DufFile { public DufFileCharacter(DazFileParser.DazObject dazFileObject) : base(dazFileObject) { } }
}
