using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Estoque
{
	/// <summary>
	/// Conversão de unidades de medidas
	/// </summary>
	public class ConversaoUnidadeMedida : IEntidade
	{
		/// <summary>
		/// ID do registro
		/// </summary>
		public int ID { get; set; }
		/// <summary>
		/// Unidade de entrada
		/// </summary>
		public UnidadeMedida UnidadeEntrada { get; set; }
		/// <summary>
		/// Unidade de saída
		/// </summary>
		public UnidadeMedida UnidadeSaida { get; set; }
		/// <summary>
		/// Operação
		/// </summary>
		public Operacao Operacao { get; set; }
		/// <summary>
		/// Valor
		/// </summary>
		public decimal Valor { get; set; }
		/// <summary>
		/// ID da unidade de entrada
		/// </summary>
		public int UnidadeEntradaId { get; set; }
		/// <summary>
		/// ID da unidade de saída
		/// </summary>
		public int UnidadeSaidaId { get; set; }

		/// <summary>
		/// Nome para identificação do registro (usado nos logs).
		/// </summary>
		public string ObterNomeParaAuditoria()
		{
			return "Conversão de unidade de medida";
		}
	}
}
