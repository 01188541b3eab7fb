/*
 * Ecclesiastical function lookup entity with an id, a description and a fixed audit label.
 */
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Convencao
{
    public class Funcao : IEntidade
    {
        public int FuncaoId { get; set; }
        public string Descricao { get; set; }
        public string ObterNomeParaAuditoria()
        {
            return "Função eclesiástica";
        }
    }
}
