/*
 * Plain data record that links a patrimonio, held both as an object and as PatrimonioId, to a
 * filial with scheduled and actual dates, a decimal Marcador and a message.
 */
using System;

namespace ELLEVIO.Model.Producao
{
    public class Atendimento
    {
        public int AtendimentoId { get; set; }
        public PatrimonioProducao Patrimonio { get; set; }
        public int FilialId { get; set; }
        public DateTime DataProgramada { get; set; }
        public DateTime DataAtendimento { get; set; }
        public decimal Marcador { get; set; }
        public string Mensagem { get; set; }

        public int PatrimonioId { get; set; }
    }
}
