/*
 * Simple settings record for a grouping: id, title, per-person grouping flag and position.
 */
using Newtonsoft.Json;

namespace ELLEVIO.Model.Financeiro
{
    public class Agrupador
    {
        public int AgrupadorId { get; set; }
        public string Titulo { get; set; }
        public bool AgruparPorPessoa { get; set; }
        public int Posicao { get; set; }
    }
}
