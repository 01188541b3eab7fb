/*
 * Profession lookup entity with an id, a description and a fixed audit label.
 */
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Convencao
{
    public class Profissao : IEntidade
    {
        public int ProfissaoId { get; set; }
        public string Descricao { get; set; }
        public string ObterNomeParaAuditoria()
        {
            return "Profissão";
        }
    }
}
