/*
 * Registers members in one meeting. A member code goes through simulation, then the user confirms
 * a summary, then the member is synchronised into Pessoas, and finally the registration is
 * persisted with records looked up from the configured ids. Database work runs on worker threads
 * while dialogs and control reads stay on the UI thread. A row of buttons acts on the focused
 * registration, and each action refreshes the grid itself when it changes data.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ELLEVIO.Business;
using ELLEVIO.Business.Cadastros.Servicos;
using ELLEVIO.Business.Convencao;
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Model;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Dto;
using ELLEVIO.Shared;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Convencao.Reports;
using ELLEVIO.UI.Shared;
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Convencao
{
    /// <summary>
    /// Registrations of one meeting. A member is registered by code (or picked with "..."): the
    /// registration is simulated (fee, overdue annual fees), confirmed by the user and saved with
    /// its title settled in cash or card (the bank accounts, cost accounts, document and history
    /// come from the preferences). The registration focused can be deleted, get its material
    /// delivered and have its badge, affiliation card and receipt printed.
    /// </summary>
    public class FormMovimentoInscricao2 : XtraForm
    {
        private readonly IPreferencias _preferencias;
        private readonly ReuniaoDto _reuniao;
        /// <summary>
        /// These ids are resolved into documents, accounts and history records only when a
        /// registration is saved.
        /// </summary>
        private readonly int _contaCustoAnuidade, _contaCustoInscricao, _documento, _contaBancariaDinheiro, _contaBancariaCartao, _historico;
        private readonly MenusModuloConvencao _menus;
        private readonly TextEdit txtMembroId = new TextEdit { Location = new Point(12, 26), Width = 90 };
        private readonly ComboBoxEdit cboPagamento = new ComboBoxEdit { Location = new Point(250, 26), Width = 110 };
        private readonly CheckEdit chkAposentado = new CheckEdit { Text = "Aposentado (isento da inscrição)", Location = new Point(370, 27), Width = 230 };
        private readonly GridControl grdInscricoes = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gridView1 = new GridView();
        private readonly PanelControl pnlAcoes = new PanelControl { Dock = DockStyle.Bottom, Height = 40 };

        public FormMovimentoInscricao2(IPreferencias preferencias, ReuniaoDto reuniao, int contaCustoAnuidade, int contaCustoInscricao, int documentoBoleto,
            int contaBancariaBoleto, int contaBancariaDinheiro, int contaBancariaCartao, int historicoBoleto, MenusModuloConvencao menus)
        {
            _preferencias = preferencias;
            _reuniao = reuniao;
            _contaCustoAnuidade = contaCustoAnuidade;
            _contaCustoInscricao = contaCustoInscricao;
            _documento = documentoBoleto;
            _contaBancariaDinheiro = contaBancariaDinheiro;
            _contaBancariaCartao = contaBancariaCartao;
            _historico = historicoBoleto;
            _menus = menus;
            Text = $"Inscrições - reunião {reuniao.ReuniaoId:000} - {reuniao.Igreja} ({reuniao.DataInicial:dd/MM/yyyy})";
            ClientSize = new Size(1000, 600);
            var pnlInscrever = new PanelControl { Dock = DockStyle.Top, Height = 60 };
            cboPagamento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // Index 0 is cash and index 1 is card; Inscrever maps index 1 to the card bank account
            // and any other index to the cash account.
            cboPagamento.Properties.Items.AddRange(new object[] { "DINHEIRO", "CARTÃO" });
            cboPagamento.SelectedIndex = 0;
            var btnPesquisar = new SimpleButton { Text = "...", Location = new Point(106, 25), Size = new Size(26, 22) };
            var btnInscrever = new SimpleButton { Text = "&Inscrever", Location = new Point(140, 25), Size = new Size(90, 24) };
            pnlInscrever.Controls.AddRange(new Control[] { new LabelControl { Text = "Código do membro", Location = new Point(12, 8) }, txtMembroId, btnPesquisar, btnInscrever,
                new LabelControl { Text = "Pagamento", Location = new Point(250, 8) }, cboPagamento, chkAposentado });
            // The picker is limited to active members; when nothing is picked, no registration is
            // attempted.
            btnPesquisar.Click += async (s, e) =>
            {
                var membro = new SelecionadorMembroDialog().Mostrar(TipoSituacao.Ativos);
                if (membro != null) await Inscrever(membro.MembroId);
            };
            // An empty or non-numeric code converts to zero, which Inscrever ignores.
            btnInscrever.Click += async (s, e) => await Inscrever(txtMembroId.Text.ToIntOrZero());
            txtMembroId.KeyDown += async (s, e) => { if (e.KeyCode == Keys.Enter) await Inscrever(txtMembroId.Text.ToIntOrZero()); };

            grdInscricoes.MainView = gridView1;
            gridView1.GridControl = grdInscricoes;
            gridView1.OptionsBehavior.AutoPopulateColumns = false;
            gridView1.OptionsBehavior.Editable = false;
            // Only columns given a format string get a numeric display format. Dotted names such
            // as Cargo.Sigla bind to a property of a nested object.
            foreach (var (campo, titulo, largura, formato) in new[] { ("InscricaoId", "Inscrição", 70, "{0:000000}"), ("Data", "Data", 110, null), ("MembroId", "Membro", 60, "{0:00000}"),
                ("Nome", "Nome", 240, null), ("Cargo.Sigla", "Cargo", 50, null), ("Campo.Nome", "Campo", 140, null), ("Cidade", "Cidade", 120, null), ("ValorInscricao", "Inscrição", 80, "n2"),
                ("ValorAnuidade", "Anuidades", 80, "n2"), ("ReferenciaAnuidade", "Referência", 100, null), ("Quitado", "Quitado", 55, null), ("MaterialEntregue", "Material", 55, null) })
            {
                var coluna = new GridColumn { FieldName = campo, Caption = titulo, Width = largura, Visible = true };
                if (formato != null)
                {
                    coluna.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    coluna.DisplayFormat.FormatString = formato;
                }
                gridView1.Columns.Add(coluna);
            }

            Acao("E&xcluir inscrição", ExcluirInscricao);
            Acao("&Entregar material", EntregarMaterial);
            Acao("&Crachá", i => new RelatorioCracha().Imprimir(i, _preferencias.ParametroConvencaoImpressoraEtiqueta));
            Acao("Cartão de &filiação", i => new RelatorioCartaoFiliacao().Imprimir(i, _preferencias.ParametroConvencaoImpressoraEtiqueta));
            Acao("&Recibo", i => Task.Run(() => new RelatorioRecibo().Imprimir(i, _reuniao.Cidade, _preferencias.ParametroConvencaoImpressoraRecibo)));
            // Atualizar is the only button that works without a focused row, so it receives a null
            // registration.
            Acao("A&tualizar", i => AtualizarAsync(), false);
            // WinForms docks controls from the last added to the first, so the top and bottom
            // panels take their space before the grid fills what remains.
            Controls.AddRange(new Control[] { grdInscricoes, pnlAcoes, pnlInscrever });
            grdInscricoes.ConfigureGridControlStyle();
            // The first load runs when the form opens, not in the constructor.
            Load += async (s, e) => await AtualizarAsync();
        }

        /// <summary>
        /// Unlike the member lists, this never reloads the grid after an action; each action calls
        /// AtualizarAsync when it changes data. Buttons sit 136 pixels apart, at x 8, 144, 280 and
        /// so on.
        /// </summary>
        private void Acao(string texto, Func<InscricaoDto, Task> acao, bool exigeInscricao = true)
        {
            var botao = new SimpleButton { Text = texto, Size = new Size(130, 26), Location = new Point(8 + pnlAcoes.Controls.Count * 136, 7) };
            botao.Click += async (s, e) =>
            {
                var inscricao = gridView1.GetFocusedRow() as InscricaoDto;
                if (exigeInscricao && inscricao == null)
                {
                    CustomMessageBox.Instance.ShowWarningMessage("Selecione uma inscrição.");
                    return;
                }
                try
                {
                    await acao(inscricao);
                }
                catch (Exception ex)
                {
                    TratadorDeErro.Instancia.Tratar(ex);
                }
            };
            pnlAcoes.Controls.Add(botao);
        }

        private async Task AtualizarAsync()
        {
            try
            {
                // The query runs on a worker thread, and the rows are sorted newest registration
                // first. Errors are handled here, so the Load handler and the buttons never see
                // them.
                grdInscricoes.DataSource = await Task.Run(() => new ControladorInscricaoDto().ListarTodos(_reuniao.ReuniaoId).OrderByDescending(x => x.InscricaoId).ToList());
                grdInscricoes.RefreshDataSource();
            }
            catch (Exception ex)
            {
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        private async Task Inscrever(int membroId)
        {
            // A zero code from an empty field stops here silently.
            if (membroId <= 0) return;
            try
            {
                // The meeting is reloaded as an entity because the simulation and the persistence
                // take it along with its slip due date.
                var reuniao = await Task.Run(() => new ControladorReuniao().ConsultarPorId(_reuniao.ReuniaoId));
                var membro = await Task.Run(() => new ControladorMembroDto().ConsultarPorId(membroId));
                if (membro == null)
                {
                    CustomMessageBox.Instance.ShowWarningMessage("Membro não encontrado.");
                    return;
                }
                // The checkbox is read on the UI thread before the worker starts; the lambda only
                // uses the copied value.
                var aposentado = chkAposentado.Checked;
                var retorno = await Task.Run(() => new ComandoSimularInscricao(reuniao.DataVencimentoBoleto).SimularInscricao(membro, reuniao, 0, 0, aposentado));
                // Any status other than OK shows the simulation's message and saves nothing.
                if (retorno.Status != StatusIncricao.OK)
                {
                    CustomMessageBox.Instance.ShowWarningMessage(retorno.StatusMensagem);
                    return;
                }

                var i = retorno.Inscricao;
                // The summary lists the fee, the overdue annual fees with their reference, the
                // total and the payment method. The fee and the annual fees are formatted with
                // thousand separators and two decimals.
                var resumo = $"{membro.MembroId:00000} - {membro.Nome}\n\nInscrição: {i.ValorInscricao:n2}\nAnuidades ({i.ReferenciaAnuidade}): {i.ValorAnuidade:n2}\nTotal: {i.ValorTotal:n2}\nPagamento: {cboPagamento.Text}\n\nConfirma a inscrição?";
                if (CustomMessageBox.Instance.ShowQuestionMessage(resumo, "Inscrição") != DialogResult.Yes) return;

                var contaBancariaId = cboPagamento.SelectedIndex == 1 ? _contaBancariaCartao : _contaBancariaDinheiro;
                var usuarioId = UsuarioLogadoSingleton.User.Id;
                // The title of the registration is made out to the member's Pessoa (found by CPF),
                // so the member is first synchronised into Pessoas.
                await Task.Run(() => new ServicoSincronizacaoMembroPessoa().Sincronizar(retorno.Membro));
                // Each configured id is looked up with FirstOrDefault, so an id with no match is
                // passed on as null.
                await Task.Run(() => new ComandoPersistirInscricao(reuniao.DataVencimentoBoleto, usuarioId).RegistrarInscricaoLocal(retorno,
                    new ControladorDocumento().Consultar().FirstOrDefault(x => x.DocumentoId == _documento),
                    new ControladorConta().Consultar().FirstOrDefault(x => x.ContaId == _contaCustoInscricao),
                    new ControladorConta().Consultar().FirstOrDefault(x => x.ContaId == _contaCustoAnuidade),
                    new ControladorContaBancaria().Consultar().FirstOrDefault(x => x.ContaId == contaBancariaId),
                    new ControladorHistorico().Consultar().FirstOrDefault(x => x.HistoricoId == _historico)));
                // The fields are cleared only after a successful save; when an exception occurs
                // they keep their values, so the user can retry.
                txtMembroId.EditValue = string.Empty;
                chkAposentado.Checked = false;
                await AtualizarAsync();
            }
            catch (Exception ex)
            {
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        private async Task ExcluirInscricao(InscricaoDto inscricao)
        {
            // Nothing is deleted unless the user answers Yes.
            if (CustomMessageBox.Instance.ShowQuestionMessage($"Excluir a inscrição {inscricao.InscricaoId:000000} de {inscricao.Nome}?", "Excluir") != DialogResult.Yes) return;
            await Task.Run(() => new ComandoExcluirInscricaoLocal().Executar(inscricao));
            await AtualizarAsync();
        }

        private async Task EntregarMaterial(InscricaoDto inscricao)
        {
            int sequencia = 0;
            // The sequence filled by the call is read only after the await, once the worker has
            // set it. It starts at zero so the local is definitely assigned.
            await Task.Run(() => new ControladorInscricao().ConfirmarEntregaDeMaterial(_reuniao.ReuniaoId, inscricao.InscricaoId, inscricao.Quitado, out sequencia));
            CustomMessageBox.Instance.ShowInformationMessage($"Material entregue (sequência {sequencia}).");
            await AtualizarAsync();
        }
    }
}
