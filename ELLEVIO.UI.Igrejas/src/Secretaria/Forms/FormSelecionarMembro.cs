using ELLEVIO.Business;
using ELLEVIO.Dal.Igrejas.Repositorio.Dto;
using ELLEVIO.Model;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Igrejas.Dto;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Igrejas.Servicos;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ELLEVIO.UI.Igrejas.Secretaria.Forms
{
    /// <summary>
    /// Member picker limited to one situation and, with FiltroPermissao.Permitidos, to the
    /// churches the user may see. Simples: the chosen member (read whole) is kept in
    /// MembroSelecionado and the dialog closes. Multipla: each chosen member goes to the callback
    /// and the dialog stays open until Cancelar.
    /// </summary>
    public class FormSelecionarMembro : FormSelecionar<MembroDto>
    {
        private readonly Func<Membro, bool> _callback;

        public FormSelecionarMembro(TipoSituacao situacao, ModoSelecao modo, FiltroPermissao filtro, Func<Membro, bool> callback, IPreferencias preferencias)
            : base("Selecionar membro", () => Consultar(situacao, filtro, preferencias))
        {
            _callback = modo == ModoSelecao.Multipla ? callback : null;
            ClientSize = new System.Drawing.Size(820, 480);
            Coluna("MembroId", "Código", 60, "{0:00000}");
            Coluna("Nome", "Nome", 280);
            Coluna("SiglaCargo", "Cargo", 60);
            Coluna("IgrejaRazaoSocial", "Igreja", 240);
            Coluna("Cpf", "CPF", 110);
        }

        public Membro MembroSelecionado { get; private set; }

        private static IList<MembroDto> Consultar(TipoSituacao situacao, FiltroPermissao filtro, IPreferencias preferencias)
        {
            using (var trabalho = new UnidadeDeTrabalho())
            {
                var repositorio = new RepositorioMembroDto(trabalho.Connection) { MascararCpf = preferencias.ParametroIgrejaMascararCPF };
                // Permitidos limits the list to the user's churches when the preferences ask for it.
                var comPermissao = filtro == FiltroPermissao.Permitidos && preferencias.ParametroIgrejaExigePermissaoPorCongregacao;
                switch (situacao)
                {
                    case TipoSituacao.Ativos: return comPermissao ? repositorio.ConsultarAtivosComPermissao() : repositorio.ConsultarAtivos();
                    case TipoSituacao.Inativos: return comPermissao ? repositorio.ConsultarInativosComPermissao() : repositorio.ConsultarInativos();
                    default: return comPermissao ? repositorio.ConsultarComPermissao() : repositorio.Consultar();
                }
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK && Selecionado != null)
            {
                using (var trabalho = new UnidadeDeTrabalho())
                {
                    MembroSelecionado = new ELLEVIO.Dal.Igrejas.Repositorio.RepositorioMembro(trabalho.Connection).ConsultarPorId(Selecionado.MembroId);
                }
                if (_callback != null)
                {
                    _callback(MembroSelecionado);
                    e.Cancel = true;
                    DialogResult = DialogResult.None;
                }
            }
            base.OnFormClosing(e);
        }
    }
}
