/*
 * Machine row of an Atividade holding HorimetroInicial and HorimetroFinal. Its key,
 * AtividadePatrimonioId, is tested against zero by the machine methods of Atividade to choose
 * between flagging and removing. JsonIgnore keeps Atividade and Patrimonio out of Newtonsoft
 * output.
 */
using Newtonsoft.Json;

namespace ELLEVIO.Model.Producao
{
    public class AtividadeMaquina
    {
        public int AtividadePatrimonioId { get; set; }
        [JsonIgnore()]
        public Atividade Atividade { get; set; }
        [JsonIgnore()]
        public PatrimonioProducao Patrimonio { get; set; }
        
        public decimal HorimetroInicial { get; set; }
        public decimal HorimetroFinal { get; set; }

        public int AtividadeId { get; set; }
        public int PatrimonioId { get; set; }
        public bool MarcadoParaExclusao { get; private set; }

        public void MarcarParaExclusao()
        {
            this.MarcadoParaExclusao = true;
        }

        public string ObterNomeParaAuditoria()
        {
            return "Item de atividade produtiva - máquina";
        }
    }
}
