/*
 * A named level with a NivelId and a Nome. It has the same shape as the other Subnivel classes and
 * differs only in its audit label.
 */
namespace ELLEVIO.Model.Financeiro {

	using System;
	using ELLEVIO.Model.Interfaces;

	[Serializable]
	public class Subnivel1 : IEntidade {

		#region Propriedades

		public int NivelId { get; set; }

		public string Nome { get; set; }

		#endregion

		#region Métodos IEntidade

		public string ObterNomeParaAuditoria() {
			return "Subnível 1";
		}

		#endregion

	}

}
