namespace OrderUI
{
    /// <summary>
    /// Stands where the build keeps this assembly's hidden strings (FrmImOrder's captions and labels,
    /// the settings section and keys of its extra-information toggles, and the values it compares
    /// with). They are hidden from readers of the source and not reproduced here: this holds none and
    /// every lookup returns the empty string.
    /// </summary>
    internal static class ResourceHolder
    {
        internal static class StringLookup
        {
            internal static string GetString(int id)
            {
                return "";
            }
        }
    }
}
