using System.Diagnostics;

namespace ELLEVIO.Shared
{
    /// <summary>
    /// Writes diagnostic text (SQL, timings) to the debug output.
    /// </summary>
    public static class DebugHelper
    {
        public static void Write(string texto)
        {
            Debug.Write(texto);
        }

        public static void WriteLine(string texto)
        {
            Debug.WriteLine(texto);
        }
    }
}
