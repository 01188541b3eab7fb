/*
 * A cost or revenue entry that links a Titulo and a Conta, and optionally a CentroResultado and a
 * Safra, to an amount.
 */
namespace ELLEVIO.Model.Financeiro {
	using Newtonsoft.Json;
	using ELLEVIO.Model.Interfaces;

	public class Custo : IEntidade {

		#region Propriedades

		public int Id { get; set; }

		/// <summary>
		/// The navigation objects are left out of JSON, so a serialized entry carries only the Id
		/// properties below.
		/// </summary>
		[JsonIgnore]
		public Titulo Titulo { get; set; }

		[JsonIgnore]
		public Conta Conta { get; set; }

		[JsonIgnore]
		public CentroResultado CentroResultado { get; set; }

		[JsonIgnore]
		public Producao.Safra Safra { get; set; }

		public decimal Valor { get; set; }

		#endregion

		#region Propriedades Auxiliares

		public int TituloId { get; set; }

		public int ContaId { get; set; }

		/// <summary>
		/// Nullable, so an entry may have no CentroResultado; the same holds for SafraId.
		/// </summary>
		public int? CentroResultadoId { get; set; }

		public int? SafraId { get; set; }

		#endregion

		#region Métodos IEntidade

		public string ObterNomeParaAuditoria() {
			return "Lançamento de custo ou receita";
		}

		#endregion

	}

}
