/*
 * Maps a JSON region tree: each Region has an id, an optional label, display hint and integer map,
 * and may nest child regions.
 */
using Newtonsoft.Json;

namespace DazFileParser
{
    public class Region
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("label", NullValueHandling = NullValueHandling.Ignore)]
        public string Label { get; set; }

        [JsonProperty("display_hint", NullValueHandling = NullValueHandling.Ignore)]
        public string DisplayHint { get; set; }

        [JsonProperty("map", NullValueHandling = NullValueHandling.Ignore)]
        public IntArray Map { get; set; }

        /// <summary>
        /// Children are Regions too, so a whole hierarchy comes in from nested JSON arrays.
        /// </summary>
        [JsonProperty("children", NullValueHandling = NullValueHandling.Ignore)]
        public Region[] Children { get; set; }
    }
}
