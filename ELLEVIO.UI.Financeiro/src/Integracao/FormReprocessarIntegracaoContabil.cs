/*
 * Rebuilds the cash-basis accounting entries for the titles settled in a chosen period, optionally
 * for one person. The person list loads on a worker thread. ConfirmarAsync runs the reprocessing
 * command on another thread and passes this form as the progress sink, and Notificar carries each
 * report back to the UI thread as label text.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Financeiro.Comandos;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Interfaces;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Cadastros;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ELLEVIO.UI.Financeiro
{
    /// <summary>Redoes the integrated (cash-basis) accounting entries of the titles settled in a period.</summary>
    public class FormReprocessarIntegracaoContabil : FormDialogo, IProgressoReprocessamentoRegimeCaixa
    {
        private readonly SearchLookUpEdit ctlPessoa;
        private readonly LabelControl lblProgresso = new LabelControl();
        private List<Pessoa> _pessoas = new List<Pessoa>();

        public FormReprocessarIntegracaoContabil() : base("Reprocessar lançamentos integrados", "&Processar")
        {
            Periodo();
            ctlPessoa = Lista("Pessoa (opcional)", "RazaoSocial", "PessoaId");
            Campo(null, lblProgresso, 400);
        }

        public override async Task CarregarDependenciasAsync()
        {
            _pessoas = await Task.Run(() => new ControladorPessoa().Consultar().OrderBy(x => x.RazaoSocial).ToList());
        }

        protected override void PopularDependencias() => Preencher(ctlPessoa, _pessoas);

        protected override async Task<bool> ConfirmarAsync()
        {
            // The period and the person are read from the controls here, before the worker thread
            // starts, so the background code never touches the controls.
            DateTime inicio = DataInicial, fim = DataFinal;
            // Null when no person is chosen, and it is passed to the command that way.
            var pessoa = Selecionado<Pessoa>(ctlPessoa, _pessoas);
            await Task.Run(() => new ComandoPersistirTitulo().ReprocessarRegimeDeCaixa(inicio, fim, pessoa, this));
            CustomMessageBox.Instance.ShowInformationMessage("Reprocessamento concluído.");
            return true;
        }

        public void Notificar(int percentual, string texto)
        {
            // Called from the worker thread during reprocessing, so the label update is marshalled
            // to the UI thread. For example, 40 and "Título 12" show as "40% - Título 12".
            this.RunOnUIThread(() => lblProgresso.Text = $"{percentual}% - {texto}");
        }
    }
}
