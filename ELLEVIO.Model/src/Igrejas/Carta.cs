/*
 * Holds the data of a letter for a member, issued by one church and sent to a destination church
 * or place, with two signatories and a status. Its computed properties give the text to print: the
 * letter type label, the date of issue written out in words, the year and the member's acceptance
 * date.
 */
using System;
using ELLEVIO.Model.Igrejas.Tipos;
using ELLEVIO.Shared;

namespace ELLEVIO.Model.Igrejas
{
    public class Carta
    {
        #region [ Propriedades ]
        public int CartaId { get; set; }
        public string NumeroInterno { get; set; }
        public Membro Membro { get; set; }
        public TipoCarta Tipo { get; set; }
        public DateTime DataEmissao { get; set; }
        public DateTime? DataValidade { get; set; }
        public ClsIgreja Igreja { get; set; }
        public ClsIgreja IgrejaDestino { get; set; }
        public string Destino { get; set; }
        public string DestinoCidade { get; set; }
        public string DestinoUF { get; set; }
        public string Observacao { get; set; }
        public string Assinatura1Cargo { get; set; }
        public string Assinatura1Nome { get; set; }
        public string Assinatura2Cargo { get; set; }
        public string Assinatura2Nome { get; set; }
        public string TextoIntroducao { get; set; }
        public SituacaoCarta Situacao { get; set; }

        /// <summary>
        /// True only when Situacao equals SituacaoCarta.Arquivada.
        /// </summary>
        public bool Arquivada => Situacao == SituacaoCarta.Arquivada;

        /// <summary>
        /// Upper-case label for the letter type. Any type not listed gives an empty string.
        /// </summary>
        public string DescricaoTipoCarta
        {
            get
            {
                switch (Tipo)
                {
                    case TipoCarta.Recomendacao:
                        return "RECOMENDAÇÃO";
                    case TipoCarta.Mudanca:
                        return "MUDANÇA";
                    case TipoCarta.Transferencia:
                        return "TRANSFERÊNCIA";
                    default:
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// Gives, for example, "5 de &lt;month&gt; de 2020". The month name comes from the current
        /// culture, because ToString("MMMM") is given no culture.
        /// </summary>
        public string DataEmissaoFormatada
        {
            get
            {
                if (DataEmissao.IsDateTime())
                {
                    return $"{DataEmissao.Day} de {DataEmissao.ToString("MMMM")} de {DataEmissao.Year}";
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Gives 0 when the date does not pass IsDateTime.
        /// </summary>
        public int AnoEmissao
        {
            get
            {
                if (DataEmissao.IsDateTime())
                {
                    return DataEmissao.Year;
                }

                return 0;
            }
        }

        public string DataAceitacaoFormatada
        {
            get
            {
                // Membro is checked for null first, so a letter with no member gives an empty
                // string.
                if (Membro != null && Membro.DataAceitacao.IsDateTime())
                {
                    // Convert.ToDateTime is used here because DataAceitacao is read through Membro
                    // and is not used directly as a DateTime.
                    return Convert.ToDateTime(Membro.DataAceitacao).ToString("dd/MM/yyyy");
                }

                return string.Empty;
            }
        }
        #endregion
    }
}
