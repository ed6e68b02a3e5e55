/*
 * Newtonsoft.Json data classes for scene atoms. Each Atom holds an id, an on flag, a type, and
 * optional transforms, a parent name and a trigger, and it can nest further Atom objects as
 * storables. Properties marked NullValueHandling.Ignore are left out when serializing a null.
 * Storables has no such setting, so a null value is written as null.
 */
using Newtonsoft.Json;

namespace Daz_to_VAR_Converter_2.VamParser
{
    // {"id":"Stage","on":true,"type":"CustomUnityAsset","assetUrl":"Custom/Atom/CustomUnityAsset/Daz_To_VAR_Converter/smartusereye_QB7IgZ8Gs3S.assetbundle","assetId":"smartusereye_QB7IgZ8Gs3S","scale":"2.0736", "position": {"x":"0.001090285","y":"-1.074775","z":"-0.2598276"},"rotation":{"x":"0","y":"0","z":"0"} ,"containerPosition": {       "x": "0.00109028537",       "y": "-1.21010673",       "z": "-0.155308157"     },     "containerRotation": {       "x": "359.824036",       "y": "359.99994",       "z": "0.1744997"     },["storables":[...]]}
    public class Atom
    {
        [JsonProperty("id")]
        public string Id { set; get; }
        [JsonProperty("hidden", NullValueHandling = NullValueHandling.Ignore)]
        public string? hidden { set; get; }
        [JsonProperty("on")]
        public bool On { set; get; }
        [JsonProperty("type")]
        public string Type { set; get; }
        [JsonProperty("position", NullValueHandling = NullValueHandling.Ignore)]
        public Position? Position { set; get; }
        [JsonProperty("rotation", NullValueHandling = NullValueHandling.Ignore)]
        public Rotation? Rotation { set; get; }
        /// <summary>
        /// Container position uses the Rotation type. Rotation adds nothing to Position, so both
        /// carry the same x, y and z fields.
        /// </summary>
        [JsonProperty("containerPosition", NullValueHandling = NullValueHandling.Ignore)]
        public Rotation? ContainerPosition { set; get; }
        [JsonProperty("containerRotation", NullValueHandling = NullValueHandling.Ignore)]
        public Rotation? ContainerRotation { set; get; }
        [JsonProperty("storables")]
        public Atom[]? Storables { set; get; }
        [JsonProperty("parentAtom", NullValueHandling = NullValueHandling.Ignore)]
        public string? ParentAtom { set; get; }
        [JsonProperty("trigger", NullValueHandling = NullValueHandling.Ignore)]
        public Trigger? trigger { set; get; }

    }

    /// <summary>
    /// Trigger has no members. Whatever a trigger object contains is not kept on deserialization,
    /// and it serializes as an empty object.
    /// </summary>
    public class Trigger
    {
        public Trigger()
        {
        }
    }

    public class Rotation : Position
    {
    }

    public class Position
    {
        /// <summary>
        /// Coordinates are held as strings, like the quoted numbers in the JSON, so these classes
        /// do no float parsing or rounding.
        /// </summary>
        [JsonProperty("x")]
        public string x { set; get; }
        [JsonProperty("y")]
        public string y { set; get; }
        [JsonProperty("z")]
        public string z { set; get; }
    }

}
