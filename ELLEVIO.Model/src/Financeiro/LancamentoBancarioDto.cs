/*
 * A flattened row of a bank entry, used as the rows of DefinicaoRelatorioExtratoBancario. The
 * agency, account and history are held as text. The amount sits in separate Credito and Debito
 * values instead of the entity's Sinal and Valor pair. The audit users are strings instead of the
 * entity's integer ids.
 */
namespace ELLEVIO.Model.Financeiro {

	using System;

	public class LancamentoBancarioDto {
            public int LancamentoId { get; set; }
            public string Agencia { get; set; }
            public string ContaBancaria { get; set; }
            public string Historico { get; set; }
            public DateTime Data { get; set; }
            public DateTime? DataConciliado { get; set; }
            public string Documento { get; set; }
            public string Complemento { get; set; }
            public string Favorecido { get; set; }
            public decimal Credito { get; set; }
            public decimal Debito { get; set; }
            public DateTime? DataPreDatado { get; set; }
            public string IdRepasseStripe { get; set; }
            public string IdPagamentoStripe { get; set; }

            public string AuditoriaUsuarioInclusao { get; set; }
            public DateTime? AuditoriaDataInclusao { get; set; }
            public string AuditoriaUsuarioAlteracao { get; set; }
            public DateTime? AuditoriaDataAlteracao { get; set; }
	}
}
