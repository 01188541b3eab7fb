/*
 * Payroll payment record from an external file, keyed by company and employee code.
 */
using System;

namespace ELLEVIO.Model.Financeiro
{
    public class RegistroPagamentoProsoftDto
    {
        public int Empresa { get; set; }
        public int CodigoFuncionario { get; set; }
        public string NomeFuncionario { get; set; }
        public string CPF { get; set; }
        public string Cargo { get; set; }
        public decimal Valor { get; set; }

        /// <summary>
        /// Null and empty both throw ArgumentNullException. Example: competencia "X", Empresa 7 and
        /// CodigoFuncionario 42 give "X-0007.00042".
        /// </summary>
        public string CalcularChave(string competencia)
        {
            if (string.IsNullOrEmpty(competencia))
            {
                throw new ArgumentNullException(nameof(competencia));
            }

            return $"{competencia}-{Empresa:0000}.{CodigoFuncionario:00000}";
        }
    }
}
