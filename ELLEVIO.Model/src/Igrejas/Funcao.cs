/*
 * Lookup entity for an ecclesiastical function with id, description and an Ordem number.
 * ObterNomeParaAuditoria returns "Função eclesiástica".
 */
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Igrejas
{
    public class Funcao : IEntidade
    {
        public int FuncaoId { get; set; }
        public string Descricao { get; set; }
        public int Ordem { get; set; }

        #region "Métodos de `IEntidade`"

        public string ObterNomeParaAuditoria()
        {
            return "Função eclesiástica";
        }

        #endregion
    }
}
