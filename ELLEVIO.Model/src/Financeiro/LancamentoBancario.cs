/*
 * A bank account movement with a sign, an amount, its dates, a reconciliation date, settlements
 * (Baixas), two external ids and audit stamps. SinalString turns the one-letter sign code into the
 * Sinal enum. AtualizarAuditoria fills either the inclusion stamps or the alteration stamps,
 * depending on whether LancamentoId is still zero, so it must run before an id is assigned on
 * insert.
 */
namespace ELLEVIO.Model.Financeiro {

	using Newtonsoft.Json;
	using System;
	using System.Collections.Generic;
	using ELLEVIO.Model.Interfaces;

	public class LancamentoBancario : IEntidade {

		#region Propriedades

		public int LancamentoId { get; set; }

		public ContaBancaria ContaBancaria { get; set; }

		/// <summary>
		/// Historico is left out of JSON, while ContaBancaria is serialized in full.
		/// </summary>
		[JsonIgnore]
		public Historico Historico { get; set; }

		public DateTime Data { get; set; }

		public DateTime? DataConciliado { get; set; }

		public string Documento { get; set; }

		public string Complemento { get; set; }

		public string Favorecido { get; set; }

		public Sinal Sinal { get; set; }

		public decimal Valor { get; set; }

		public DateTime? DataPreDatado { get; set; }

		public IList<Baixa> Baixas { get; set; }

		public string IdRepasseStripe { get; set; }

		public string IdPagamentoStripe { get; set; }

		public int? AuditoriaUsuarioInclusao { get; set; }
		public DateTime? AuditoriaDataInclusao { get; set; }
		public int? AuditoriaUsuarioAlteracao { get; set; }
		public DateTime? AuditoriaDataAlteracao { get; set; }

		#endregion

		#region Propriedades Auxiliares

		public int ContaBancariaId { get; set; }

		public int HistoricoId { get; set; }

		#endregion

		#region Propriedades auxiliares

		internal string SinalString {
			get => this.Sinal.ConverterParaString();
			// Only the exact, case-sensitive codes "C" and "D" are accepted, and any other value
			// throws ArgumentOutOfRangeException. A null value throws NullReferenceException from
			// the Equals call.
			set {
				if (value.Equals("C")) {
					this.Sinal = Sinal.Credito;
				} else if (value.Equals("D")) {
					this.Sinal = Sinal.Debito;
				} else {
					throw new ArgumentOutOfRangeException(nameof(value));
				}
			}
		}

		#endregion

		#region Métodos IEntidade

		public void AtualizarAuditoria(int usuarioId) {
			// A LancamentoId of 0 marks an entry that is not saved yet. Both branches use local
			// DateTime.Now.
			if (this.LancamentoId == 0) {
				this.AuditoriaUsuarioInclusao = usuarioId;
				this.AuditoriaDataInclusao = DateTime.Now;
			} else {
				this.AuditoriaUsuarioAlteracao = usuarioId;
				this.AuditoriaDataAlteracao = DateTime.Now;
			}
		}

		public string ObterNomeParaAuditoria() {
			return "Lançamento bancário";
		}

		#endregion

	}

}
