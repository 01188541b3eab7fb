using System;

namespace ELLEVIO.UI.Sistema
{
    /// <summary> Extensões usadas pela janela principal </summary>
    internal static class ExtensoesSistema
    {
        /// <summary> Primeira letra maiúscula, o restante como está </summary>
        public static string CapitalizeOnlyFirstCharacter(this string texto) =>
            string.IsNullOrEmpty(texto) ? texto : char.ToUpper(texto[0]) + texto.Substring(1);

        /// <summary> Indica se a data é de hoje (nula não é) </summary>
        public static bool EhHoje(this DateTime? data) => data.HasValue && data.Value.Date == DateTime.Today;
    }
}
