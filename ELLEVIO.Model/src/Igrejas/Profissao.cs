/*
 * Lookup entity for a profession with an id and a description. ObterNomeParaAuditoria returns
 * "Profissão".
 */
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Igrejas
{
    public class Profissao : IEntidade
    {
        public int ProfissaoId { get; set; }
        public string Descricao { get; set; }

        #region "Métodos de `IEntidade`"

        public string ObterNomeParaAuditoria()
        {
            return "Profissão";
        }

        #endregion
    }
}
