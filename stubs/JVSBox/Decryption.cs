// Stand-in for the maker's JVSBox toolbox: the licence key's hidden encoding is not rebuilt.
namespace JVSBox
{
    public static class Decryption
    {
        /// <summary>Not a decoder: hands the text back as it is.</summary>
        public static string Unboring(string text) => text;
    }
}
