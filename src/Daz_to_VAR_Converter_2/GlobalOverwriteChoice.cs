namespace Daz_to_VAR_Converter_2
{
    /// <summary>
    /// The answer to the overwrite popup that holds for the rest of a run.
    /// </summary>
    public enum GlobalOverwriteChoice { Ask, YesAll, NoAll }
}
