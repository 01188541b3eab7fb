/*
 * A named sector, identified by SetorId and marked [Serializable].
 */
namespace ELLEVIO.Model.Financeiro {

	using System;

	[Serializable]
	public class Setor {

		#region Propriedades

		public int SetorId { get; set; }

		public string Nome { get; set; }

		#endregion

	}

}
