using System.IO;

namespace ELLEVIO.UI.Associacao
{
    internal static class ArquivoExtensions
    {
        /// <summary>Writes the bytes to the file, replacing it.</summary>
        internal static void WriteToFile(this byte[] bytes, string caminho) => File.WriteAllBytes(caminho, bytes);
    }
}
