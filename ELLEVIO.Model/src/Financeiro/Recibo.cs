/*
 * A receipt with beneficiary and payer details, a date, a description and an amount. Duplicar
 * returns a new Recibo with the same contents.
 */
namespace ELLEVIO.Model.Financeiro {

	using System;

	public class Recibo {

		#region Propriedades

		public int ReciboId { get; set; }

		public int FilialId { get; set; }

		public string BeneficiarioNome { get; set; }

		public string BeneficiarioEndereco { get; set; }

		public string BeneficiarioDocumento { get; set; }

		public DateTime Data { get; set; }

		public string PagadorNome { get; set; }

		public string PagadorEndereco { get; set; }

		public string PagadorDocumento { get; set; }

		public string Historico { get; set; }

		public decimal Valor { get; set; }

		#endregion

		#region Ações

		public Recibo Duplicar() {
			// ReciboId is not copied, so it stays 0 in the copy. Every other field is copied; the
			// strings are shared references, which is enough because strings are immutable.
			return new Recibo {
				FilialId = this.FilialId,
				BeneficiarioNome = this.BeneficiarioNome,
				BeneficiarioEndereco = this.BeneficiarioEndereco,
				BeneficiarioDocumento = this.BeneficiarioDocumento,
				Data = this.Data,
				PagadorNome = this.PagadorNome,
				PagadorEndereco = this.PagadorEndereco,
				PagadorDocumento = this.PagadorDocumento,
				Historico = this.Historico,
				Valor = this.Valor,
			};
		}

		#endregion

	}

}
