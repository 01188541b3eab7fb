using ELLEVIO.Business.Convencao;
using ELLEVIO.Model.Convencao.Dto;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ELLEVIO.UI.Convencao
{
    /// <summary>Inactive members; "Readmitir" brings the focused one back with an entry occurrence.</summary>
    public class FormMembroInativo : FormMembroLista
    {
        public FormMembroInativo() : base("Membros inativos")
        {
            Acao("&Readmitir (ocorrência)...", m => Task.FromResult(FormMembroOcorrencia.Registrar(this, m, true)));
        }

        protected override IEnumerable<MembroDto> Consultar() => new ControladorMembroDto().ListarTodosOsInativos();
    }
}
