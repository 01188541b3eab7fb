/*
 * Collects timed steps as text lines and writes them all in Print. The clock starts when the
 * object is built and is never stopped or reset.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace ELLEVIO.Shared.Services
{
    /// <summary>
    /// Stopwatch that records named steps (time of the step and total) and prints them at the end.
    /// </summary>
    public class AdvancedStopwatch
    {
        private readonly string _nome;
        private readonly Action<string> _saida;
        private readonly Stopwatch _stopwatch = Stopwatch.StartNew();
        private readonly List<string> _medidas = new List<string>();
        /// <summary>
        /// Elapsed total at the previous measure, 0 before the first, so each step's time is the
        /// gap since then.
        /// </summary>
        private long _ultimaMedida;

        public AdvancedStopwatch(string nome = null, Action<string> saida = null)
        {
            _nome = nome;
            _saida = saida ?? DebugHelper.WriteLine;
        }

        public static AdvancedStopwatch StartNew()
        {
            return new AdvancedStopwatch();
        }

        public void RegisterMeasure(string descricao)
        {
            long agora = _stopwatch.ElapsedMilliseconds;
            // Measures at 120 ms and then 300 ms give "120 ms (total 120 ms)" and "180 ms (total
            // 300 ms)".
            _medidas.Add($"{descricao}: {agora - _ultimaMedida} ms (total {agora} ms)");
            _ultimaMedida = agora;
        }

        public void Print()
        {
            if (_nome != null) _saida(_nome);
            _medidas.ForEach(_saida);
        }
    }
}
