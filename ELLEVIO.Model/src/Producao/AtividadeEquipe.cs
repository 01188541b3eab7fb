/*
 * Team row joining one Atividade to one Pessoa. Newtonsoft skips both object links, leaving the
 * ids. MarcadoParaExclusao has a private setter, and MarcarParaExclusao can only set it to true,
 * never clear it.
 */
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Interfaces;
using Newtonsoft.Json;

namespace ELLEVIO.Model.Producao
{
    public class AtividadeEquipe : IEntidade
    {
        public int AtividadeEquipeId { get; set; }
        [JsonIgnore()]
        public Atividade Atividade { get; set; }
        [JsonIgnore()]
        public Pessoa Pessoa { get; set; }
        
        public int AtividadeId { get; set; }
        public int PessoaId { get; set; }
        public bool MarcadoParaExclusao { get; private set; }

        public void MarcarParaExclusao()
        {
            this.MarcadoParaExclusao = true;
        }

        public string ObterNomeParaAuditoria()
        {
            return "Item de atividade produtiva - equipe";
        }
    }
}
