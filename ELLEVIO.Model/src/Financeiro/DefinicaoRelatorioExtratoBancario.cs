/*
 * Input for a bank statement report: the account, a Historico, the period bounds, the opening
 * balance and the rows to print.
 */
namespace ELLEVIO.Model.Financeiro {

	using System;
	using System.Collections.Generic;

	public sealed class DefinicaoRelatorioExtratoBancario {
		public ContaBancaria ContaBancaria { get; set; }
		public Historico Historico { get; set; }
		public DateTime PeriodoInicio { get; set; }
		public DateTime PeriodoFinal { get; set; }
		public decimal SaldoAnterior { get; set; }

		public IList<LancamentoBancarioDto> Lancamentos { get; set; }
	}

}
