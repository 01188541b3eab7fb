/*
 * Carries the data printed on a member letter, with most dates kept as text; the formatted issue
 * date is built from that text only when it parses as a date.
 */
using System;

namespace ELLEVIO.Model.Igrejas.Dto
{
    public class CartaDto
    {
        public int    Numero             { get; set; }
        public int    MembroId           { get; set; }
        public string MembroNome         { get; set; }
        public Cargo  MembroCargo        { get; set; }
        public string MembroRg           { get; set; }
        public string Tipo               { get; set; }
        public string DataEmissao        { get; set; }
        public DateTime? DataValidade    { get; set; }
        public string Igreja             { get; set; }
        public int    IgrejaCodigo       { get; set; }
        public string Destino            { get; set; }
        public string Observacao         { get; set; }
        public string NomeSecretario     { get; set; }
        public string NomePastor         { get; set; }
        public string DataMembroDesde    { get; set; }
        public string DataBatismoAguas   { get; set; }
        public string Assinatura1Cargo   { get; set; }
        public string Assinatura1Nome    { get; set; }
        public string Assinatura2Cargo   { get; set; }
        public string Assinatura2Nome    { get; set; }
        public string Genero             { get; set; }
        public bool Arquivada           { get; set; }

        /// <summary>
        /// Genero starts as "o irmão", so it is never null unless a caller sets it.
        /// </summary>
        public CartaDto()
        {
            this.Genero = "o irmão";
        }

        public string DataEmissaoFormatada
        {
            get
            {
                // Text that does not parse as a date gives an empty string instead of an
                // exception.
                if (!this.DataEmissao.IsDateTime()) return string.Empty;

                // Convert.ToDateTime and the MMMM month name both follow the current culture, so
                // day 5 of month 3 in a Portuguese culture reads "5 de março de" followed by the
                // year.
                var data = Convert.ToDateTime(this.DataEmissao);
                return string.Format("{0} de {1} de {2}", data.Day, data.ToString("MMMM"), data.Year);
            }
        }
    }
}
