using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Estoque
{
	/// <summary>
	/// Depósito de estoque
	/// </summary>
	public class Deposito : IEntidade
	{
		/// <summary>
		/// ID do depósito
		/// </summary>
		public int DepositoId { get; set; }
		/// <summary>
		/// Filial
		/// </summary>
		public ELLEVIO.Model.Cadastros.Filial Filial { get; set; }
		/// <summary>
		/// Nome do depósito
		/// </summary>
		public string Nome { get; set; }
		/// <summary>
		/// ID da filial
		/// </summary>
		public int FilialId { get; set; }



		/// <summary>
		/// Nome para identificação do registro (usado nos logs).
		/// </summary>
		public string ObterNomeParaAuditoria()
		{
			return "Depósito";
		}

		/// <summary>
		/// Monta um nome a partir do objeto para uso nas operações de segurança
		/// </summary>
		public string ObterIdentificadorDeOperacaoDeSeguranca()
		{
			// Pads the ID to three digits, e.g. ID 7 gives EST_M_DEP_007.
			return string.Format("EST_M_DEP_{0:000}", DepositoId);
		}
	}
}
