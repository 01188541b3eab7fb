/*
 * Annual fee record for one member and one year with a settled flag, auditable through IEntidade
 * under a fixed label.
 */
using ELLEVIO.Model.Interfaces;
namespace ELLEVIO.Model.Convencao
{
    public class RegistroAnuidade : IEntidade
    {
        public int Ano { get; set; }
        public int MembroId { get; set; }
        public bool Quitado { get; set; }
        public string ObterNomeParaAuditoria()
        {
            return "Lançamento de anuidade";
        }
    }
}
