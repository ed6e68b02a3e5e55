/*
 * Holds rigidity data read from JSON: a weights array plus groups, each naming an id, rotation and
 * scale modes, reference and mask vertex lists, a reference and transform nodes.
 */
using Newtonsoft.Json;

namespace DazFileParser
{
    public class Rigidity
    {
        [JsonProperty("weights", NullValueHandling = NullValueHandling.Ignore)]
        public floatIndexedArray Weights { get; set; }

        /// <summary>
        /// The JSON key is "groups" while the property is rigidityGroups; only the attribute ties
        /// them, so renaming the property leaves the format unchanged.
        /// </summary>
        [JsonProperty("groups", NullValueHandling = NullValueHandling.Ignore)]
        public RigidityGroup[] rigidityGroups { get; set; }
    }

    public class RigidityGroup
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("rotation_mode", NullValueHandling = NullValueHandling.Ignore)]
        public string RotationMode { get; set; }

        /// <summary>
        /// Unlike its neighbours this member has no NullValueHandling.Ignore, so a null ScaleModes
        /// is written as null when serializing.
        /// </summary>
        [JsonProperty("scale_modes")]
        public string[] ScaleModes { get; set; }

        [JsonProperty("reference_vertices", NullValueHandling = NullValueHandling.Ignore)]
        public IntArray ReferenceVertices { get; set; }

        [JsonProperty("mask_vertices", NullValueHandling = NullValueHandling.Ignore)]
        public IntArray MaskVertices { get; set; }

        [JsonProperty("reference", NullValueHandling = NullValueHandling.Ignore)]
        public string Reference { get; set; }

        [JsonProperty("transform_nodes", NullValueHandling = NullValueHandling.Ignore)]
        public string[] TransformNodes { get; set; }
    }
}
