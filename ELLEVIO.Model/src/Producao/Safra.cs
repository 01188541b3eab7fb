/*
 * Named Safra with start and end dates, referenced by Plantio and by Manutencao as a cost target.
 */
using System;

namespace ELLEVIO.Model.Producao
{
    public class Safra
    {
        public int SafraId { get; set; }
        public string Nome { get; set; }
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
    }
}
