/*
 * Represents a dated alert for a production asset in a branch, with recurrence settings, and
 * derives its current state each time it is read.
 */
using System;

namespace ELLEVIO.Model.Producao
{
    public class Alerta
    {
        #region Propriedades

        public int AlertaId { get; set; }

        public PatrimonioProducao Patrimonio { get; set; }

        public int FilialId { get; set; }

        public DateTime DataAlerta { get; set; }

        public string Mensagem { get; set; }

        public bool Recorrente { get; set; }

        public int IntervaloEmDias { get; set; }

        public DateTime? DataUltimaManutencao { get; set; }

        public bool Cancelado { get; set; }

        public bool Concluido { get; set; }

        public int PatrimonioId { get; set; }

        /// <summary>
        /// Cancelled takes precedence over concluded; otherwise the state comes from the whole days
        /// between DataAlerta and today's date.
        /// </summary>
        public SituacaoAlerta Situacao
        {
            get
            {
                if (Cancelado)
                {
                    return SituacaoAlerta.Cancelado;
                }

                if (Concluido)
                {
                    return SituacaoAlerta.Concluido;
                }

                // Today is taken at midnight, and only whole days count, so any time of day on
                // DataAlerta does not add a day.
                var diasRestantes = DataAlerta - DateTime.Now.Date;

                // One day or less, including overdue, gives Alerta; 2 to 5 days gives Aviso; 6 or
                // more gives Agendado. Example: DataAlerta three days ahead gives Aviso.
                if (diasRestantes.Days <= 1)
                {
                    return SituacaoAlerta.Alerta;
                }

                if (diasRestantes.Days > 1 && diasRestantes.Days < 6)
                {
                    return SituacaoAlerta.Aviso;
                }

                return SituacaoAlerta.Agendado;
            }
        }
        #endregion
    }
}
