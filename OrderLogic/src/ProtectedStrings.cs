namespace OrderLogic
{
    /// <summary>
    /// Stands where the build keeps this assembly's protected strings (the service address parts
    /// OrderService asks for). Those strings are hidden from readers of the source and are not
    /// reproduced here: this class holds none and every lookup returns the empty string, so
    /// OrderService gets no address and its calls fail, which its callers already handle.
    /// </summary>
    internal static class ProtectedStrings
    {
        internal static string Get(int id)
        {
            return "";
        }
    }
}
