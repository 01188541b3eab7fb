using ELLEVIO.Model.Interfaces;
using System;

namespace ELLEVIO.Model.Estoque
{
    /// <summary>
    /// Custo médio de um produto
    /// </summary>
    public class CustoMedio : IEntidade
	{
		/// <summary>
		/// Dados da filial
		/// </summary>
		public ELLEVIO.Model.Cadastros.Filial Filial { get; set; }
		/// <summary>
		/// Dados do produto
		/// </summary>
		public Produto Produto { get; set; }
		/// <summary>
		/// Data
		/// </summary>
		public DateTime Data { get; set; }
		/// <summary>
		/// Valor do custo
		/// </summary>
		public decimal Valor { get; set; }
		/// <summary>
		/// ID da filial
		/// </summary>
		public int FilialId { get; set; }
		/// <summary>
		/// ID do produto
		/// </summary>
		public int ProdutoId { get; set; }

		/// <summary>
		/// Nome para identificação do registro (usado nos logs).
		/// </summary>
		public string ObterNomeParaAuditoria()
		{
			return "Custo médio";
		}
	}
}
