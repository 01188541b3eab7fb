/*
 * Plain filter holder with optional start and end receipt dates, a Vendedor Pessoa and a
 * PercentualComissao; it has no logic or validation of its own.
 */
using ELLEVIO.Model.Cadastros;
using System;

namespace ELLEVIO.Model.Financeiro.Radio
{
    public sealed class FiltroRelatorioComissaoDto
    {
        public DateTime? DataRecebimentoInicial { get; set; }
        public DateTime? DataRecebimentoFinal { get; set; }
        public Pessoa Vendedor { get; set; }
        public decimal PercentualComissao { get; set; }
    }
}
