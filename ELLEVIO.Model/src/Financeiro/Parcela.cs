/*
 * One installment: its sequence number, due date, document number and amount.
 */
namespace ELLEVIO.Model.Financeiro {

	using System;

	public class Parcela {

		#region Propriedades

		public int NumeroParcela { get; set; }

		public DateTime DataVencimento { get; set; }

		public string NumeroDocumento { get; set; }

		public decimal Valor { get; set; }

		#endregion

	}

}
