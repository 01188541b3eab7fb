using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Estoque
{
	/// <summary>
	/// Grade de produto
	/// </summary>
	public class GradeProduto : IEntidade
	{

		/// <summary>
		/// ID da grade
		/// </summary>
		public int GradeProdutoId { get; set; }
		/// <summary>
		/// Produto
		/// </summary>
		public Produto Produto { get; set; }
		/// <summary>
		/// Cor
		/// </summary>
		public Cor Cor { get; set; }
		/// <summary>
		/// Tamanho
		/// </summary>
		public Tamanho Tamanho { get; set; }
		/// <summary>
		/// Código da grade
		/// </summary>
		public string CodigoGrade { get; set; }
		/// <summary>
		/// ID do produto
		/// </summary>
		public int ProdutoId { get; set; }
		/// <summary>
		/// ID da cor
		/// </summary>
		public int CorId { get; set; }
		/// <summary>
		/// ID do tamanho
		/// </summary>
		public int TamanhoId { get; set; }


		/// <summary>
		/// Gera o código da grade
		/// </summary>
		public void GerarCodigoDeGrade()
		{
			// If the product, colour or size is missing, the code is cleared instead of left
			// stale.
			if (this.Produto == null || this.Cor == null || this.Tamanho == null)
			{
				this.CodigoGrade = string.Empty;
				return;
			}

			// The IDs come from the navigation objects, not from the Id fields. IDs wider than
			// their padding make the code longer.
			this.CodigoGrade = string.Format("{0:00000}{1:000}{2:000}", this.Produto.ProdutoId, this.Cor.CorId, this.Tamanho.TamanhoId);
		}



		/// <summary>
		/// Nome para identificação do registro (usado nos logs).
		/// </summary>
		public string ObterNomeParaAuditoria()
		{
			return "Grade de produto";
		}
	}
}
