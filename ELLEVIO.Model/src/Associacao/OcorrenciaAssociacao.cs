/*
 * Named occurrence kind that LivroOcorrencia entries point to through OcorrenciaId.
 */
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Associacao
{
    public class OcorrenciaAssociacao : IEntidade
    {
        public int OcorrenciaId { get; set; }

        public string Nome { get; set; }

        public string ObterNomeParaAuditoria()
        {
            return "Ocorrência";
        }
    }
}
