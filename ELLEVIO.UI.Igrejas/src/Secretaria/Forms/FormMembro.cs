using ELLEVIO.Business;
using ELLEVIO.Dal.Igrejas.Repositorio.Dto;
using ELLEVIO.Model.Igrejas.Dto;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Igrejas.Secretaria.Forms
{
    /// <summary>
    /// Columns and editor shared by the member lists (active, inactive), limited to the churches
    /// the user may see. A member is never deleted: he is taken out with an occurrence (see
    /// FormMembroOcorrencia).
    /// </summary>
    public abstract class FormMembroLista : FormListaIgreja<MembroDto>
    {
        private readonly IPreferencias _preferencias;

        protected FormMembroLista(string titulo, IPreferencias preferencias) : base(titulo, false)
        {
            _preferencias = preferencias;
            Coluna("MembroId", "Código", 60, "{0:00000}");
            Coluna("Nome", "Nome", 280);
            Coluna("SiglaCargo", "Cargo", 60);
            Coluna("IgrejaRazaoSocial", "Igreja", 240);
            Coluna("Cidade", "Cidade", 180);
            Coluna("Cpf", "CPF", 110);
            Coluna("TelefoneCelular", "Celular", 110);
        }

        /// <summary>
        /// Runs on a worker thread with a repository on its own connection; comPermissao limits
        /// the list to the user's churches when the preferences ask for it.
        /// </summary>
        protected abstract IEnumerable<MembroDto> Consultar(RepositorioMembroDto repositorio, bool comPermissao);

        protected override IEnumerable<MembroDto> Consultar()
        {
            using (var trabalho = new UnidadeDeTrabalho())
            {
                return Consultar(new RepositorioMembroDto(trabalho.Connection) { MascararCpf = _preferencias.ParametroIgrejaMascararCPF }, _preferencias.ParametroIgrejaExigePermissaoPorCongregacao);
            }
        }

        protected override Form CriarEditor(object id, ModoTela modo) => new FormMembroNovo(id, modo, this, _preferencias);

        protected override object ObterId(MembroDto item) => item.MembroId;
    }

    /// <summary>Active members; "Excluir" takes the focused member out with an exit occurrence.</summary>
    public class FormMembro : FormMembroLista
    {
        public FormMembro(IPreferencias preferencias) : base("Membros", preferencias)
        {
            Acao("E&xcluir (ocorrência)...", m => Task.FromResult(FormMembroOcorrencia.Registrar(this, m, false)));
        }

        protected override IEnumerable<MembroDto> Consultar(RepositorioMembroDto repositorio, bool comPermissao) => comPermissao ? repositorio.ConsultarAtivosComPermissao() : repositorio.ConsultarAtivos();
    }

    /// <summary>Inactive members; "Readmitir" brings the focused one back with an entry occurrence.</summary>
    public class FormMembroInativo : FormMembroLista
    {
        public FormMembroInativo(IPreferencias preferencias) : base("Membros inativos", preferencias)
        {
            Acao("&Readmitir (ocorrência)...", m => Task.FromResult(FormMembroOcorrencia.Registrar(this, m, true)));
        }

        protected override IEnumerable<MembroDto> Consultar(RepositorioMembroDto repositorio, bool comPermissao) => comPermissao ? repositorio.ConsultarInativosComPermissao() : repositorio.ConsultarInativos();
    }
}
