/*
 * Plain filter holder with optional DataInicial and DataFinal, a nullable Situacao, and Cliente
 * and Vendedor Pessoa objects; it has no logic or validation of its own.
 */
using ELLEVIO.Model.Cadastros;
using System;

namespace ELLEVIO.Model.Financeiro.Radio
{
    public sealed class FiltroRelatorioContratosDto
    {
        public DateTime? DataInicial { get; set; }
        public DateTime? DataFinal { get; set; }
        public RadioSituacaoContrato? Situacao { get; set; }
        public Pessoa Cliente { get; set; }
        public Pessoa Vendedor { get; set; }
    }
}
