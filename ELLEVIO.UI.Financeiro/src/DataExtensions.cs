using System;

namespace ELLEVIO.UI.Financeiro
{
    internal static class DataExtensions
    {
        /// <summary>
        /// The same fixed day in the next month; a month without that day (e.g. the 31st) gives
        /// its last day.
        /// </summary>
        public static DateTime Adicionar30DiasFixo(this DateTime data, int diaFixo)
        {
            var proximoMes = new DateTime(data.Year, data.Month, 1).AddMonths(1);
            return proximoMes.AddDays(Math.Min(diaFixo, DateTime.DaysInMonth(proximoMes.Year, proximoMes.Month)) - 1);
        }
    }
}
