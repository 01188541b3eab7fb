/*
 * Meeting entity for a reference year at a host church and campo. It holds the meeting dates, fee
 * values, registration rules and boleto settings, and it is auditable as IEntidade under the label
 * "Reunião".
 */
using System;
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Convencao
{
    public class Reuniao : IEntidade
    {
        public int ReuniaoId { get; set; }
        public int IgrejaId { get; set; }
        public int CampoId { get; set; }
        public int PresidenteId { get; set; }
        public int AnoReferencia { get; set; }
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        /// <summary>
        /// Three registration prices are stored, and this class does not choose which of them
        /// applies to a registrant.
        /// </summary>
        public decimal ValorInscricaoNormal { get; set; }
        public decimal ValorInscricaoMulher { get; set; }
        public decimal ValorInscricaoLocal { get; set; }
        public decimal ValorAnuidade { get; set; }
        public bool InscricaoLocalLiberada { get; set; }
        public bool NaoPermitirVisitante { get; set; }
        public bool NaoPermitirMulheres { get; set; }
        /// <summary>
        /// Online registration is governed by this flag and by its own window,
        /// InscricaoWebDataInicial to InscricaoWebDataFinal, which is separate from the meeting
        /// dates.
        /// </summary>
        public bool InscricaoWebLiberada { get; set; }
        public DateTime InscricaoWebDataInicial { get; set; }
        public DateTime InscricaoWebDataFinal { get; set; }
        public DateTime DataVencimentoBoleto { get; set; }
        public TipoBoletoReuniao TipoBoleto { get; set; }
        public bool Encerrada { get; set; }
        public string ObterNomeParaAuditoria()
        {
            return "Reunião";
        }
    }
}
