/*
 * Builds a plain-text grid from a fixed list of headers and rows of values. Each row is trimmed or
 * padded to the header count when it is added, and column widths are worked out only when the
 * table is rendered. The extension method renders a command's parameter names and values through
 * this table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace ELLEVIO.Shared
{
    /// <summary>
    /// Text table for log output: one column per header, rows added in order, printed with
    /// "+---+" separator lines between rows.
    /// </summary>
    public class ConsoleTable
    {
        /// <summary>
        /// Fixed at construction; the header count sets how many cells every row holds.
        /// </summary>
        private readonly string[] _colunas;
        private readonly List<string[]> _linhas = new List<string[]>();

        public ConsoleTable(params string[] colunas)
        {
            _colunas = colunas;
        }

        public ConsoleTable AddRow(params object[] valores)
        {
            // Each row is shaped to the header count: missing values become empty strings, extra
            // values are dropped, and null converts to empty. For example, headers (A, B) with
            // AddRow(1) store ["1", ""].
            _linhas.Add(_colunas.Select((c, i) => i < valores.Length ? Convert.ToString(valores[i]) ?? string.Empty : string.Empty).ToArray());
            return this;
        }

        public string ToStringAlternative()
        {
            // A column's width is its longest cell or its header, whichever is longer;
            // DefaultIfEmpty makes a column with no rows count as 0. For example, header "Valor"
            // (5) with cells "12" and "abcdefg" gives 7.
            int[] larguras = _colunas.Select((c, i) => _linhas.Select(l => l[i].Length).DefaultIfEmpty(0).Max()).Select((l, i) => Math.Max(l, _colunas[i].Length)).ToArray();
            // Each dash run is width + 2 to cover the single space on each side of a cell's text.
            string separador = "+" + string.Join("+", larguras.Select(l => new string('-', l + 2))) + "+";
            Func<string[], string> linha = valores => "| " + string.Join(" | ", valores.Select((v, i) => v.PadRight(larguras[i]))) + " |";

            var texto = new StringBuilder();
            texto.AppendLine(separador).AppendLine(linha(_colunas)).AppendLine(separador);
            foreach (var l in _linhas)
                texto.AppendLine(linha(l)).AppendLine(separador);
            return texto.ToString();
        }
    }

    public static class ConsoleTableExtensions
    {
        /// <summary>
        /// The command's parameters (name and value) as a text table.
        /// </summary>
        public static string ToConsoleTable(this IDataParameterCollection parametros)
        {
            var tabela = new ConsoleTable("Parâmetro", "Valor");
            // A null Value becomes an empty cell through AddRow's conversion.
            foreach (IDataParameter parametro in parametros) tabela.AddRow(parametro.ParameterName, parametro.Value);
            return tabela.ToStringAlternative();
        }
    }

    public enum ConsoleTableFormat
    {
        Default,
        MarkDown,
        Alternative,
        Minimal,
    }

    public enum ConsoleTableAlignment
    {
        Left,
        Right,
    }
}
