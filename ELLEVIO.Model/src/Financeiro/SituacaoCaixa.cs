/*
 * Records whether a filial's caixa is locked on a given Data, and who changed it and when. Its
 * audit label covers both locking and release.
 */
namespace ELLEVIO.Model.Financeiro {

	using System;
	using ELLEVIO.Model.Interfaces;

	public class SituacaoCaixa : IEntidade {

		#region Propriedades

		public DateTime Data { get; set; }

		public int FilialId { get; set; }

		public bool Bloqueado { get; set; }

		public string UsuarioOperacao { get; set; }

		public DateTime DataOperacao { get; set; }

		#endregion

		#region Métodos IEntidade

		public string ObterNomeParaAuditoria() {
			return "Bloqueio ou liberação de caixa";
		}

		#endregion

	}

}
