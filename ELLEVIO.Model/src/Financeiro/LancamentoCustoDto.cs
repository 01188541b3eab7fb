/*
 * Builds one report line from many cost entries. AdicionarValor adds each amount to a running
 * total, keeps the latest date seen and adds the amount to one of twelve monthly buckets.
 */
namespace ELLEVIO.Model.Financeiro {
	using ELLEVIO.Model.Producao;
	using System;

	[Serializable]
	public class LancamentoCustoDto {

		#region Atributos

		/// <summary>
		/// Only AdicionarValor changes this field. The TotalMesNN properties have public setters,
		/// so assigning them directly makes their sum differ from Valor.
		/// </summary>
		private decimal _valor = 0;

		#endregion

		#region Propriedades

		public int Id { get; set; }

		public string CodigoConta { get; set; }

		public string Nome { get; set; }

		public int Grau { get; set; }

		public DateTime Data { get; set; }

		public Conta Conta { get; set; }

		public CentroResultado CentroResultado { get; set; }

		public Safra Safra { get; set; }

        public TituloDto Titulo { get; set; }


		public int PessoaId { get; set; }

		public string PessoaRazaoSocial { get; set; }

		public decimal TotalMes01 { get; set; }

		public decimal TotalMes02 { get; set; }

		public decimal TotalMes03 { get; set; }

		public decimal TotalMes04 { get; set; }

		public decimal TotalMes05 { get; set; }

		public decimal TotalMes06 { get; set; }

		public decimal TotalMes07 { get; set; }

		public decimal TotalMes08 { get; set; }

		public decimal TotalMes09 { get; set; }

		public decimal TotalMes10 { get; set; }

		public decimal TotalMes11 { get; set; }

		public decimal TotalMes12 { get; set; }

		#endregion

		#region Ações

		public decimal Valor => this._valor;

		public void AdicionarValor(DateTime data, decimal valor) {
			this._valor += valor;

			// Unless Data was set beforehand, it starts as DateTime.MinValue, so the first call
			// sets it. Later calls only move it forward.
			if (data > this.Data) {
				this.Data = data;
			}

			// The bucket depends on the month alone, not the year. A March entry of 100 and a
			// March entry of 50 from another year both land in TotalMes03, giving 150. Negative
			// amounts subtract.
			switch (data.Month) {
				case 1:
					this.TotalMes01 += valor;
					break;
				case 2:
					this.TotalMes02 += valor;
					break;
				case 3:
					this.TotalMes03 += valor;
					break;
				case 4:
					this.TotalMes04 += valor;
					break;
				case 5:
					this.TotalMes05 += valor;
					break;
				case 6:
					this.TotalMes06 += valor;
					break;
				case 7:
					this.TotalMes07 += valor;
					break;
				case 8:
					this.TotalMes08 += valor;
					break;
				case 9:
					this.TotalMes09 += valor;
					break;
				case 10:
					this.TotalMes10 += valor;
					break;
				case 11:
					this.TotalMes11 += valor;
					break;
				case 12:
					this.TotalMes12 += valor;
					break;
			}
		}

		#endregion
	}
}
