using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using DazFileParser;
using Newtonsoft.Json.Linq;

namespace Daz_to_VAR_Converter_2.AssetTypes
{
    /// <summary>
    /// A Daz morph (.dsf) turned into VaM's .vmi and .vmb; both stay null until
    /// GetReferencedMorphs has read the file.
    /// </summary>
    public class AssetMorph : AssetBase
    {
        private const int MaxDepth = 4;

        public string Id { get; private set; }
        public float Value { get; private set; }
        public bool IsMale { get; private set; }
        public JObject vmiObject { get; private set; }

        private float[][] deltas;

        public AssetMorph(string file, string id, float value, bool isMale) : base(file)
        {
            Id = id;
            Value = value;
            IsMale = isMale;
        }

        public string GetVarFormatedPath()
        {
            string name = Path.GetFileNameWithoutExtension(Uri.UnescapeDataString(InFilePath));
            return $"Custom/Atom/Person/Morphs/{(IsMale ? "male" : "female")}/{name}.vmi";
        }

        public MemoryStream GetVMI()
        {
            return vmiObject == null ? null : ToStream(vmiObject);
        }

        /// <summary>
        /// The delta count, then each vertex index and offset, turned from Daz's centimetres and
        /// right hand into VaM's metres and left hand.
        /// </summary>
        public MemoryStream GetVMB()
        {
            if (deltas == null) { return null; }

            MemoryStream ms = new MemoryStream();
            using (BinaryWriter writer = new BinaryWriter(ms, Encoding.UTF8, true))
            {
                writer.Write(deltas.Length);
                foreach (float[] delta in deltas)
                {
                    writer.Write((int)delta[0]);
                    writer.Write(-delta[1] / 100);
                    writer.Write(delta[2] / 100);
                    writer.Write(delta[3] / 100);
                }
            }
            ms.Position = 0;
            return ms;
        }

        /// <summary>
        /// Reads this morph's file, then follows its formulas: each other morph file it drives is
        /// added to found once, read in turn up to MaxDepth, and becomes a formula of this .vmi.
        /// </summary>
        public void GetReferencedMorphs(DufFile duf, int depth, List<AssetMorph> found)
        {
            MemoryStream file = duf.LoadReference(InFilePath);
            if (file == null)
            {
                Results.Add($"Morph file not found. {InFilePath}");
                return;
            }

            Modifier[] library = JsonAccess.ReadFromJSONStream<DazObject>(file).ModifierLibrary ?? new Modifier[0];
            Modifier modifier = library.FirstOrDefault(x => x.Id == Id) ?? library.FirstOrDefault();
            if (modifier == null)
            {
                Results.Add($"No morph found in {InFilePath}");
                return;
            }

            deltas = modifier.Morph?.Deltas?.Values ?? new float[0][];
            JArray formulas = new JArray();
            vmiObject = new JObject
            {
                ["id"] = modifier.Id,
                ["displayName"] = modifier.Channel?.Label ?? modifier.Id,
                ["group"] = modifier.Region,
                ["region"] = modifier.Group?.TrimStart('/'),
                ["min"] = Text(modifier.Channel?.Min ?? 0),
                ["max"] = Text(modifier.Channel?.Max ?? 0),
                ["numDeltas"] = Text(deltas.Length),
                ["isPoseControl"] = "false",
                ["formulas"] = formulas
            };

            if (depth >= MaxDepth) { return; }

            foreach (Formula formula in modifier.Formulas ?? new Formula[0])
            {
                // "Figure:/data/.../Other.dsf#Other?value"; a bone property or a morph of this
                // same file names no other morph file.
                if (formula.Output == null || !formula.Output.EndsWith("?value")) { continue; }
                string target = formula.Output.Substring(formula.Output.IndexOf(':') + 1);
                string[] parts = target.Substring(0, target.Length - "?value".Length).Split('#');
                if (string.IsNullOrEmpty(parts[0]) || parts[0] == InFilePath || parts.Length < 2) { continue; }

                if (!found.Any(x => x.InFilePath == parts[0]))
                {
                    AssetMorph morph = new AssetMorph(parts[0], parts[1], 0, IsMale);
                    found.Add(morph);
                    morph.GetReferencedMorphs(duf, depth + 1, found);
                }

                Operation factor = formula.Operations?.FirstOrDefault(x => x.Op == "push" && (x.Val is double || x.Val is long));
                formulas.Add(new JObject
                {
                    ["targetType"] = "MorphValue",
                    ["target"] = parts[1],
                    ["multiplier"] = factor == null ? "1" : Text(Convert.ToSingle(factor.Val, CultureInfo.InvariantCulture))
                });
            }
        }

        private static string Text(float value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
