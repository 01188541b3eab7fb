/*
 * Carries the ids of a Titulo, a Baixa and a bank entry together.
 */
namespace ELLEVIO.Model.Financeiro {

	public class PagamentoDto {
		public int TituloId { get; set; }

		public int BaixaId { get; set; }

		public int LancamentoId { get; set; }
	}
}
