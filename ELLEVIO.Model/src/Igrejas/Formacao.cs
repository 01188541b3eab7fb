/*
 * Lookup entity for academic background with an id and a description. ObterNomeParaAuditoria
 * returns "Formação acadêmica".
 */
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Igrejas
{
    public class Formacao : IEntidade
    {
        public int FormacaoId { get; set; }
        public string Descricao { get; set; }

        #region "Métodos de `IEntidade`"

        public string ObterNomeParaAuditoria()
        {
            return "Formação acadêmica";
        }

        #endregion
    }
}
