/*
 * A cheque drawn on a ContaBancaria, with its number, value, payee, dates and type, linked to the
 * settlements and titles it pays. The constructor creates both collections, so they are not null
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ELLEVIO.Model.Financeiro
{
    public class Cheque
    {
        public ContaBancaria Conta { get; set; }
        public Historico Historico { get; set; }
        public int Numero { get; set; }
        /// <summary>
        /// Zero or negative numbers give an empty string; 123 gives "000123"; numbers above 999999
        /// print all their digits.
        /// </summary>
        public string NumeroFormatado
        {
            get
            {
                if (this.Numero <= 0) return string.Empty;
                return this.Numero.ToString("000000");
            }
        }

        public decimal Valor { get; set; }
        public string Favorecido { get; set; }
        public DateTime DataEmissao { get; set; }
        public DateTime? DataPreDatado { get; set; }
        public string Complemento { get; set; }
        public TipoPagamentoCheque Tipo { get; set; }
        public IList<Baixa> Baixas { get; set; }
        public BindingList<TituloDto> Titulos { get; private set; }
        /// <summary>
        /// Only a Multiplo cheque with at least one title returns the first title's id; every other
        /// case returns 0.
        /// </summary>
        public int TituloVinculadoId
        {
            get
            {
                if (this.Tipo == TipoPagamentoCheque.Multiplo && this.Titulos.Count > 0)
                    return this.Titulos[0].TituloId;
                return 0;
            }
        }

        public Cheque()
        {
            this.Baixas = new List<Baixa>();
            this.Titulos = new BindingList<TituloDto>();
        }

        /// <summary>
        /// A null title is ignored; Titulos has a private setter, so titles are added here or
        /// through the list itself.
        /// </summary>
        public void AdicionarTitulo(TituloDto titulo)
        {
            if (titulo != null)
                this.Titulos.Add(titulo);
        }
    }
}
