/*
 * Manages credential shipments as a grid with include, edit and delete through the base form, plus
 * three actions on the focused shipment. Members picked are stored as items of the shipment, with
 * duplicates skipped. Items not yet printed are loaded as full member records for a preview, and
 * the same pending items are later marked printed one by one. Each action is followed by a grid
 * reload so the pending and printed counts stay current.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Convencao;
using ELLEVIO.Model;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Dto;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Convencao.Reports;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Convencao
{
    /// <summary>
    /// Credential shipments. "Adicionar membros" puts each member picked into the focused
    /// shipment; "Imprimir credenciais" previews the credentials not yet printed; "Marcar como
    /// impressas" marks them printed once they are.
    /// </summary>
    public class FormRemessa : FormCadastroGrid<RemessaDto>
    {
        private readonly IReportViewer _reportViewer;

        public FormRemessa(IReportViewer reportViewer) : base("Remessas de credenciais")
        {
            _reportViewer = reportViewer;
            Coluna("RemessaId", "Remessa", 70, "{0:00000}");
            Coluna("Data", "Data", 90);
            Coluna("Descricao", "Descrição", 320);
            Coluna("Responsavel", "Responsável", 200);
            Coluna("QuantidadeParaImpressao", "A imprimir", 80);
            Coluna("QuantidadeImpressa", "Impressas", 80);
            // The three buttons sit 146 pixels apart, at x 8, 154 and 300.
            var pnlAcoes = new PanelControl { Dock = DockStyle.Bottom, Height = 40 };
            var btnAdicionar = new SimpleButton { Text = "A&dicionar membros...", Size = new Size(140, 26), Location = new Point(8, 7) };
            var btnImprimir = new SimpleButton { Text = "Im&primir credenciais", Size = new Size(140, 26), Location = new Point(154, 7) };
            btnAdicionar.Click += async (s, e) => await Executar(AdicionarMembros);
            var btnMarcar = new SimpleButton { Text = "&Marcar como impressas", Size = new Size(140, 26), Location = new Point(300, 7) };
            btnImprimir.Click += async (s, e) => await Executar(ImprimirCredenciais);
            btnMarcar.Click += async (s, e) => await Executar(MarcarComoImpressas);
            pnlAcoes.Controls.AddRange(new Control[] { btnAdicionar, btnImprimir, btnMarcar });
            Controls.Add(pnlAcoes);
        }

        protected override IEnumerable<RemessaDto> Consultar() => new ControladorRemessaDto().Consultar().OrderByDescending(x => x.RemessaId);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormRemessaNovo(id, modo, this);

        protected override object ObterId(RemessaDto item) => item.RemessaId;

        /// <summary>
        /// Deletion goes to the shipment controller by id.
        /// </summary>
        protected override void Excluir(RemessaDto item) => new ControladorRemessa().Excluir(item.RemessaId);

        /// <summary>
        /// Every action needs a focused shipment. The grid is reloaded only after the action
        /// completes without error; errors go to the central handler instead.
        /// </summary>
        private async Task Executar(Func<RemessaDto, Task> acao)
        {
            var remessa = gridView1.GetFocusedRow() as RemessaDto;
            if (remessa == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Selecione uma remessa.");
                return;
            }
            try
            {
                await acao(remessa);
                await AtualizarAsync();
            }
            catch (Exception ex)
            {
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        /// <summary>
        /// The dialog calls the lambda for each member picked. The lambda returns false without
        /// saving when the member is already in this shipment, so the same member is never stored
        /// twice.
        /// </summary>
        private Task AdicionarMembros(RemessaDto remessa)
        {
            var itens = new ControladorRemessaItem();
            new SelecionadorMembroDialog().Mostrar(TipoSituacao.Ativos, membro =>
            {
                if (itens.BuscarPorMembro(remessa.RemessaId, membro.MembroId) != null) return false;
                itens.Salvar(new RemessaItem { RemessaId = remessa.RemessaId, MembroId = membro.MembroId });
                return true;
            });
            // The work runs synchronously on the UI thread; the completed task only fits the
            // signature that Executar expects.
            return Task.CompletedTask;
        }

        private async Task ImprimirCredenciais(RemessaDto remessa)
        {
            var membros = await Task.Run(() =>
            {
                var controlador = new ControladorMembro();
                // Each pending item costs one extra query, because the full member entity is
                // loaded by id to feed the report.
                return new ControladorRemessaItem().ListarTodosNaoImpressosPorRemessa(remessa.RemessaId).Select(x => controlador.ConsultarPorId(x.MembroId)).ToList();
            });
            // A shipment whose items are all printed shows a warning and opens no preview.
            if (membros.Count == 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Não há credenciais a imprimir nesta remessa.");
                return;
            }

            var preferencias = Preferencias.Instancia;
            // The logo and company name come from the global preferences. For shipment 7, the
            // title reads "Credenciais da remessa 00007".
            _reportViewer.Show(new ReportCredenciaisRemessa(preferencias.ParametroGeralLogotipoImagem, preferencias.FilialRazaoSocial, remessa) { DataSource = membros }, "Credenciais da remessa " + remessa.RemessaId.ToString("00000"));
        }

        private async Task MarcarComoImpressas(RemessaDto remessa)
        {
            // Marking does not depend on the preview having been printed; the user's confirmation
            // is the only check.
            if (CustomMessageBox.Instance.ShowQuestionMessage("Marcar as credenciais pendentes desta remessa como impressas?", "Credenciais") != DialogResult.Yes) return;
            await Task.Run(() =>
            {
                var itens = new ControladorRemessaItem();
                // The pending list is read once before the loop, and each member is then marked
                // with its own call.
                foreach (var item in itens.ListarTodosNaoImpressosPorRemessa(remessa.RemessaId)) itens.MarcarCredencialComoImpressa(remessa.RemessaId, item.MembroId);
            });
        }
    }
}
