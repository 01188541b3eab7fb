/*
 * IEntidade record of PaisId, Nome and Sigla, whose ObterNomeParaAuditoria always returns the
 * fixed label "País".
 */
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Cadastros
{
    public class Pais : IEntidade
    {
        public int PaisId { get; set; }
        public string Nome { get; set; }
        public string Sigla { get; set; }

        public string ObterNomeParaAuditoria()
        {
            return "País";
        }
    }
}
