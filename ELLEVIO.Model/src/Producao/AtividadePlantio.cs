/*
 * Links an Atividade to a Plantio with its own AreaAplicadaEmHectares. It follows the same pattern
 * as the other activity rows: object links skipped by Newtonsoft, foreign ids kept as ints, and a
 * one-way deletion flag.
 */
using Newtonsoft.Json;

namespace ELLEVIO.Model.Producao
{
    public class AtividadePlantio : Interfaces.IEntidade
    {
        public int AtividadePlantioId { get; set; }
        [JsonIgnore()]
        public Atividade Atividade { get; set; }
        [JsonIgnore()]
        public Plantio Plantio { get; set; }
        
        public decimal AreaAplicadaEmHectares { get; set; }

        public int AtividadeId { get; set; }
        public int PlantioId { get; set; }
        public bool MarcadoParaExclusao { get; private set; }

        public void MarcarParaExclusao()
        {
            this.MarcadoParaExclusao = true;
        }

        public string ObterNomeParaAuditoria()
        {
            return "Item de atividade produtiva - plantio";
        }
    }
}
