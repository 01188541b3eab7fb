/*
 * Pays by cheque in two ways. FormImpressaoDeCheque lists the branch's open payables and lets the
 * user toggle marks. It asks FormOpcoesImpressaoDeCheque for print options and builds one Cheque
 * per title or one for all, with a Baixa per title. It prints first and then settles. In the
 * spreadsheet path, FormImpressaoDeChequePlanilhaConfiguracao reads the file and posting choices
 * into a ConfiguracaoPlanilhaDto. FormImpressaoDeChequePlanilha then turns each row into a cheque
 * with a new title, imports them, and only then prints. The options dialog loads its lists, fills
 * its lookups and validates; callers read its properties after ShowDialog returns OK, before
 * disposing it.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Business.Financeiro.Comandos;
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Cadastros.Dto;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Financeiro.Servicos;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    /// <summary>
    /// Cheques on continuous form: the open payables of the branch are marked, printed on the
    /// account's cheques (one per title, or one for all the marked titles) and settled by them.
    /// </summary>
    public class FormImpressaoDeCheque : FormGrade<TituloDto>
    {
        /// <summary>
        /// Account every cheque from this screen draws on; it also names the window.
        /// </summary>
        private readonly ContaBancaria _conta;
        private readonly IPreferencias _preferencias;

        /// <summary>
        /// The title pads BancoId to three digits, e.g. 1 shows 001. The grid loads the logged-in
        /// branch's open payables, earliest due date first.
        /// </summary>
        public FormImpressaoDeCheque(IReportViewer reportViewer, ContaBancaria conta, bool numerarRecibos, IPreferencias preferencias)
            : base($"Impressão de cheques: {conta.BancoId:000} / {conta.Agencia} / {conta.Numero} - {conta.Nome}", () =>
                new ConsultaTitulos().ConsultarTitulosAPagar(new FiltroRelatorioTitulo { FilialId = FilialSingleton.Instancia.FilialLogada.FilialId, Situacao = FiltroSituacaoTitulo.EmAberto }).OrderBy(x => x.DataVencimento).ToList())
        {
            _conta = conta;
            _preferencias = preferencias;
            Coluna("FlagSelecionadoImpressaoCheque", "Marcado", 60);
            Coluna("Pessoa.RazaoSocial", "Pessoa", 260);
            Coluna("NumeroTitulo", "Nº do título", 100);
            Coluna("DataVencimento", "Vencimento", 80, "dd/MM/yyyy");
            Coluna("ValorEmAberto", "Em aberto", 100, "n2");
            Coluna("Historico", "Histórico", 250);
            // Double-clicking a row toggles its mark, the same as the Marcar button.
            gridView1.DoubleClick += (s, e) => Marcar();
            Botao("&Marcar", (s, e) => Marcar());
            Botao("&Imprimir", async (s, e) => await ImprimirAsync());
            Botao("A&tualizar", async (s, e) => await AtualizarAsync());
            Botao("&Fechar", (s, e) => Close());
        }

        private void Marcar()
        {
            var titulo = Exigir();
            // A null from Exigir leaves everything unchanged.
            if (titulo == null) return;
            // The mark lives on the TituloDto itself. RefreshDataSource redraws the grid because
            // the object changed in place, not the list.
            titulo.FlagSelecionadoImpressaoCheque = !titulo.FlagSelecionadoImpressaoCheque;
            grdDados.RefreshDataSource();
        }

        private async Task ImprimirAsync()
        {
            // Only marked titles are paid; with none marked, a warning is shown and no options
            // dialog opens.
            var titulos = Dados.Where(x => x.FlagSelecionadoImpressaoCheque).ToList();
            if (titulos.Count == 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Marque os títulos a pagar com cheque.");
                return;
            }

            // true shows the grouping choice and the histórico lookup. The default histórico from
            // the preferences is preselected if it exists.
            using (var opcoes = new FormOpcoesImpressaoDeCheque(true, _preferencias.ParametroFinanceiroHistoricoPadraoCheque))
            {
                if (opcoes.ShowDialog(this) != DialogResult.OK) return;
                // One per title: each cheque is for that title's open amount, payable to its
                // person, or null when it has none. All in one: the open amounts are summed and
                // the payee is the first marked title's person. For example, marked titles of
                // 100.00 and 50.50 give one cheque of 150.50.
                var cheques = opcoes.UmChequePorTitulo
                    ? titulos.Select(t => Cheque(opcoes, t.ValorEmAberto, t.Pessoa?.RazaoSocial, TipoPagamentoCheque.Simples, t)).ToList()
                    : new List<Cheque> { Cheque(opcoes, titulos.Sum(t => t.ValorEmAberto), titulos[0].Pessoa?.RazaoSocial, TipoPagamentoCheque.Simples, titulos.ToArray()) };
                // Printing comes first. The settle command runs only if Imprimir returns without
                // throwing, so a print failure leaves every title open.
                await ExecutarAsync(() =>
                {
                    Invoke(new Action(() => opcoes.Imprimir(cheques))); // on the UI thread: it reads the dialog and may show a message box
                    new ComandoBaixarTitulosComCheques().Executar(cheques);
                }, "Cheques impressos e títulos baixados.");
            }
        }

        /// <summary>
        /// Builds one cheque from the chosen options. titulos must hold at least one title, because
        /// the complement is taken from the first one's Historico.
        /// </summary>
        private Cheque Cheque(FormOpcoesImpressaoDeCheque opcoes, decimal valor, string favorecido, TipoPagamentoCheque tipo, params TituloDto[] titulos)
        {
            var cheque = new Cheque
            {
                Conta = _conta,
                Historico = opcoes.Historico,
                Valor = valor,
                Favorecido = favorecido,
                DataEmissao = opcoes.DataEmissao,
                DataPreDatado = opcoes.DataPreDatado,
                Complemento = titulos[0].Historico,
                Tipo = tipo
            };
            // Each title is linked and gets a Baixa for its whole open amount, dated on the
            // emission date. Because ImprimirAsync passes the matching value in both modes, a
            // cheque's Baixas add up to its Valor.
            foreach (var titulo in titulos)
            {
                cheque.AdicionarTitulo(titulo);
                cheque.Baixas.Add(new Baixa { TituloId = titulo.TituloId, Data = cheque.DataEmissao, Valor = titulo.ValorEmAberto });
            }
            return cheque;
        }
    }

    /// <summary>How the cheques are printed: model, printer device, first cheque number, place and dates.</summary>
    public class FormOpcoesImpressaoDeCheque : FormDialogo
    {
        /// <summary>
        /// ctlHistorico and cboAgrupamento stay null when agrupamento is false. Historico,
        /// UmChequePorTitulo, Validar and PopularDependencias all check for that.
        /// </summary>
        private readonly SearchLookUpEdit ctlModelo;
        private readonly SearchLookUpEdit ctlHistorico;
        /// <summary>
        /// Passed to the cheque printer. When the model prints to a file, it is also the path
        /// written to.
        /// </summary>
        private readonly TextEdit txtDispositivo = new TextEdit { EditValue = "LPT1" };
        /// <summary>
        /// Starts at 1; Validar requires a number above zero.
        /// </summary>
        private readonly TextEdit txtNumeroInicial = new TextEdit { EditValue = 1 };
        private readonly TextEdit txtLocal = new TextEdit();
        private readonly TextEdit txtDataEmissao;
        private readonly TextEdit txtDataPreDatado;
        private readonly ComboBoxEdit cboAgrupamento;
        /// <summary>
        /// Preselected only when the loaded histórico list contains it; the spreadsheet path passes
        /// 0 and has no histórico lookup.
        /// </summary>
        private readonly int _historicoPadrao;
        /// <summary>
        /// Lists start empty rather than null, so anything reading them before loading ends sees no
        /// items.
        /// </summary>
        private List<ChequeModelo> _modelos = new List<ChequeModelo>();
        private List<Historico> _historicos = new List<Historico>();

        public FormOpcoesImpressaoDeCheque(bool agrupamento, int historicoPadrao) : base("Impressão de cheques", "&Imprimir")
        {
            _historicoPadrao = historicoPadrao;
            ctlModelo = Lista("Modelo de cheque", "Nome", "ModeloId");
            if (agrupamento) ctlHistorico = Lista("Histórico bancário", "Nome", "HistoricoId");
            Campo("Dispositivo (impressora)", txtDispositivo, 200);
            Campo("Número do primeiro cheque", txtNumeroInicial, 100);
            Campo("Local de emissão", txtLocal, 200);
            txtDataEmissao = Campo("Data de emissão", Data(), 100);
            txtDataPreDatado = Campo("Pré-datado para (opcional)", Data(), 100);
            if (agrupamento) cboAgrupamento = Opcoes("Cheques", 250, "UM CHEQUE POR TÍTULO", "UM CHEQUE PARA TODOS OS TÍTULOS");
            var municipio = FilialSingleton.Instancia.FilialLogada.Municipio;
            // Municipality name and state, cut to 20 characters to match MaxLength. A 15-letter
            // name plus " - " and a 2-letter state makes 20 and fits; with one more letter, the
            // state's last letter is lost. Without a municipality the text is empty, and Validar
            // asks for it.
            var local = municipio == null ? "" : municipio.Nome + " - " + municipio.Estado;
            txtLocal.EditValue = local.Length > 20 ? local.Substring(0, 20) : local;
            txtLocal.Properties.MaxLength = 20;
            // Emission defaults to today. The pre-dated field starts empty, meaning no pre-date.
            txtDataEmissao.EditValue = DateTime.Today.ToString("dd/MM/yyyy");
        }

        /// <summary>
        /// Always one per title when there is no grouping choice, as in the spreadsheet path;
        /// otherwise index 0 is the first option.
        /// </summary>
        public bool UmChequePorTitulo => cboAgrupamento == null || cboAgrupamento.SelectedIndex == 0;
        public Historico Historico => ctlHistorico == null ? null : Selecionado<Historico>(ctlHistorico, _historicos);
        /// <summary>
        /// Parses the text; this is only meaningful after Validar has confirmed it is a date.
        /// </summary>
        public DateTime DataEmissao => txtDataEmissao.Text.ToDateTime();
        /// <summary>
        /// Empty or non-date text yields null rather than an error, since Validar does not check
        /// this field.
        /// </summary>
        public DateTime? DataPreDatado => txtDataPreDatado.Text.IsDateTime() ? txtDataPreDatado.Text.ToDateTime() : (DateTime?)null;
        private ChequeModelo Modelo => Selecionado<ChequeModelo>(ctlModelo, _modelos);

        public override async Task CarregarDependenciasAsync()
        {
            // Both queries run in one worker task, and each list is replaced only after its query
            // completes.
            await Task.Run(() =>
            {
                _modelos = new ControladorChequeModelo().Consultar().ToList();
                _historicos = new ControladorHistorico().Consultar().ToList();
            });
        }

        protected override void PopularDependencias()
        {
            Preencher(ctlModelo, _modelos);
            if (ctlHistorico == null) return;
            Preencher(ctlHistorico, _historicos);
            // Otherwise no histórico is selected, and Validar asks for one.
            if (_historicos.Any(x => x.HistoricoId == _historicoPadrao)) ctlHistorico.EditValue = _historicoPadrao;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure. The histórico is required only when
        /// its lookup exists, and the first number must be above zero.
        /// </summary>
        protected override bool Validar() => Exigir(Modelo != null, "Selecione um modelo de cheque.", ctlModelo)
            && Exigir(ctlHistorico == null || Historico != null, "Selecione o histórico bancário.", ctlHistorico)
            && Exigir(!string.IsNullOrWhiteSpace(txtDispositivo.Text), "Informe o dispositivo que será usado para a impressão.", txtDispositivo)
            && Exigir(txtNumeroInicial.EditValue.ToIntOrZero() > 0, "Informe o número do primeiro cheque.", txtNumeroInicial)
            && Exigir(!string.IsNullOrWhiteSpace(txtLocal.Text), "Informe o local de emissão.", txtLocal)
            && Exigir(txtDataEmissao.Text.IsDateTime(), "Informe a data de emissão.", txtDataEmissao);

        /// <summary>
        /// The caller reads the options afterwards, so confirming does nothing more.
        /// </summary>
        protected override Task<bool> ConfirmarAsync() => Task.FromResult(true);

        /// <summary>Prints the cheques with these options; a model that prints to a file writes them to the file named as the device.</summary>
        public void Imprimir(IList<Cheque> cheques)
        {
            // For a model that does not print to a file, the work ends with this call. Otherwise
            // the returned text is written to the path in the device field, replacing any file
            // already there, and the path is shown.
            var resultado = new ImpressoraDeCheques().Imprimir(cheques, Modelo, txtDispositivo.Text, txtNumeroInicial.EditValue.ToInt(), txtLocal.Text);
            if (!Modelo.ImprimirParaArquivo) return;
            File.WriteAllText(txtDispositivo.Text, resultado);
            CustomMessageBox.Instance.ShowInformationMessage("Cheques gravados em " + txtDispositivo.Text);
        }
    }

    /// <summary>The spreadsheet of cheques to import and how its titles are posted.</summary>
    public class FormImpressaoDeChequePlanilhaConfiguracao : FormDialogo
    {
        private readonly TextEdit txtArquivo = new TextEdit();
        private readonly TextEdit txtCompetencia = new TextEdit();
        private readonly TextEdit txtDataEmissao;
        private readonly TextEdit txtDataVencimento;
        private readonly SearchLookUpEdit ctlDocumento;
        private readonly SearchLookUpEdit ctlConta;
        private readonly SearchLookUpEdit ctlCentroResultado;
        private readonly SearchLookUpEdit ctlDestinatario;
        private readonly SearchLookUpEdit ctlContaBancaria;
        private readonly SearchLookUpEdit ctlHistorico;
        private List<Documento> _documentos = new List<Documento>();
        private List<Conta> _contas = new List<Conta>();
        private List<CentroResultado> _centros = new List<CentroResultado>();
        private List<Pessoa> _pessoas = new List<Pessoa>();
        private List<ContaBancaria> _contasBancarias = new List<ContaBancaria>();
        private List<Historico> _historicos = new List<Historico>();

        public FormImpressaoDeChequePlanilhaConfiguracao() : base("Importar planilha para impressão de cheques")
        {
            Campo("Planilha (.xls / .xlsx)", txtArquivo, 370);
            // The browse button reads txtArquivo's position now and is never moved, so it depends
            // on Campo having placed the box just before. It sits 4 pixels to the right of the
            // box, with the same height.
            var btnArquivo = new SimpleButton { Text = "...", Size = new System.Drawing.Size(26, txtArquivo.Height), Location = new System.Drawing.Point(txtArquivo.Right + 4, txtArquivo.Top) };
            Controls.Add(btnArquivo);
            btnArquivo.Click += (s, e) =>
            {
                using (var dialogo = new OpenFileDialog { Filter = "Planilhas|*.xls;*.xlsx" })
                {
                    if (dialogo.ShowDialog(this) == DialogResult.OK) txtArquivo.Text = dialogo.FileName;
                }
            };
            // The competência becomes the NumeroTitulo of every imported title and ends each
            // title's Historico.
            Campo("Competência (nº dos títulos)", txtCompetencia, 100);
            txtDataEmissao = Campo("Emissão", Data(), 100);
            txtDataVencimento = Campo("Vencimento", Data(), 100);
            ctlDocumento = Lista("Documento", "Nome", "DocumentoId");
            ctlConta = Lista("Conta de custo", "Nome", "ContaId");
            ctlCentroResultado = Lista("Centro de resultado", "Nome", "CentroResultadoId");
            ctlDestinatario = Lista("Destinatário (opcional)", "RazaoSocial", "PessoaId");
            ctlContaBancaria = Lista("Conta bancária (opcional)", "Nome", "ContaId");
            ctlHistorico = Lista("Histórico bancário (opcional)", "Nome", "HistoricoId");
        }

        public ConfiguracaoPlanilhaDto Resultado { get; private set; }

        public override async Task CarregarDependenciasAsync()
        {
            await Task.Run(() =>
            {
                _documentos = new ControladorDocumento().Consultar().ToList();
                // Only active cost accounts that have a CentroCustoId are offered; centres and
                // bank accounts are limited to those not closed.
                _contas = new ControladorConta().Consultar().Where(x => x.Ativo && x.CentroCustoId != null).ToList();
                _centros = new ControladorCentroResultado().Consultar().Where(x => x.Encerrado == false).ToList();
                _pessoas = new ELLEVIO.Business.Cadastros.ControladorPessoa().Consultar().OrderBy(x => x.RazaoSocial).ToList();
                _contasBancarias = new ControladorContaBancaria().Consultar().Where(x => x.Encerrada == false).ToList();
                _historicos = new ControladorHistorico().Consultar().ToList();
            });
        }

        protected override void PopularDependencias()
        {
            Preencher(ctlDocumento, _documentos);
            Preencher(ctlConta, _contas);
            Preencher(ctlCentroResultado, _centros);
            Preencher(ctlDestinatario, _pessoas);
            Preencher(ctlContaBancaria, _contasBancarias);
            Preencher(ctlHistorico, _historicos);
        }

        /// <summary>
        /// Checks stop at the first failure. Centro de resultado, destinatário, conta bancária and
        /// histórico are not checked, so any of them can be null in Resultado.
        /// </summary>
        protected override bool Validar() => Exigir(File.Exists(txtArquivo.Text), "Selecione a planilha.", txtArquivo)
            && Exigir(!string.IsNullOrWhiteSpace(txtCompetencia.Text), "Informe a competência.", txtCompetencia)
            && Exigir(txtDataEmissao.Text.IsDateTime(), "Informe a data de emissão.", txtDataEmissao)
            && Exigir(txtDataVencimento.Text.IsDateTime(), "Informe a data de vencimento.", txtDataVencimento)
            && Exigir(Selecionado<Documento>(ctlDocumento, _documentos) != null, "Selecione o documento.", ctlDocumento)
            && Exigir(Selecionado<Conta>(ctlConta, _contas) != null, "Selecione a conta de custo.", ctlConta);

        protected override async Task<bool> ConfirmarAsync()
        {
            // The path is taken on the UI thread and the reading runs on a worker. If reading
            // throws, Resultado is not set and true is not returned.
            var leitor = new LeitorDePlanilhaDeCheque(txtArquivo.Text);
            await Task.Run(() => leitor.LerPlanilha());
            // Resultado is filled only after the sheet was read, and its Cheques are the rows the
            // reader produced.
            Resultado = new ConfiguracaoPlanilhaDto
            {
                Competencia = txtCompetencia.Text,
                DataEmissao = txtDataEmissao.Text.ToDateTime(),
                DataVencimento = txtDataVencimento.Text.ToDateTime(),
                Documento = Selecionado<Documento>(ctlDocumento, _documentos),
                Conta = Selecionado<Conta>(ctlConta, _contas),
                CentroResultado = Selecionado<CentroResultado>(ctlCentroResultado, _centros),
                Destinatario = Selecionado<Pessoa>(ctlDestinatario, _pessoas),
                ContaBancaria = Selecionado<ContaBancaria>(ctlContaBancaria, _contasBancarias),
                Historico = Selecionado<Historico>(ctlHistorico, _historicos),
                Cheques = leitor.Cheques
            };
            return true;
        }
    }

    /// <summary>The cheques read from the spreadsheet: posted as paid titles and printed.</summary>
    public class FormImpressaoDeChequePlanilha : FormGrade<LinhaChequeDto>
    {
        private readonly ConfiguracaoPlanilhaDto _configuracao;
        private readonly IPreferencias _preferencias;

        public FormImpressaoDeChequePlanilha(IReportViewer reportViewer, ConfiguracaoPlanilhaDto configuracao, bool numerarRecibos, IPreferencias preferencias)
            : base("Cheques da planilha - competência " + configuracao.Competencia, () => configuracao.Cheques)
        {
            _configuracao = configuracao;
            _preferencias = preferencias;
            Coluna("Nome", "Nome", 300);
            Coluna("Cargo", "Cargo", 200);
            Coluna("Cpf", "CPF", 130);
            Coluna("Valor", "Valor", 100, "n2");
            Botao("&Importar e imprimir", async (s, e) => await ImportarAsync(), 130);
            Botao("&Fechar", (s, e) => Close());
        }

        private async Task ImportarAsync()
        {
            // With no rows, nothing happens and no message is shown.
            if (Dados.Count == 0) return;
            // No grouping and no histórico lookup: every row becomes its own cheque, and the
            // histórico comes from the configuration, not from this dialog.
            using (var opcoes = new FormOpcoesImpressaoDeCheque(false, 0))
            {
                if (opcoes.ShowDialog(this) != DialogResult.OK) return;
                var cheques = Dados.Select(linha =>
                {
                    var cheque = new Cheque
                    {
                        Conta = _configuracao.ContaBancaria,
                        Historico = _configuracao.Historico,
                        Valor = linha.Valor,
                        Favorecido = linha.Nome,
                        DataEmissao = opcoes.DataEmissao,
                        DataPreDatado = opcoes.DataPreDatado,
                        Tipo = TipoPagamentoCheque.Simples
                    };
                    // A new title per row. The person is built from the row's CPF and name,
                    // NumeroTitulo is the competência, and Historico joins cargo and competência:
                    // cargo C and competência K give "C - K". No Baixa is added, unlike on the
                    // payables screen.
                    cheque.AdicionarTitulo(new TituloDto { Pessoa = new PessoaDto { CpfCnpj = linha.Cpf, RazaoSocial = linha.Nome }, NumeroTitulo = _configuracao.Competencia, Documento = _configuracao.Documento, Historico = $"{linha.Cargo} - {_configuracao.Competencia}", Valor = linha.Valor });
                    return cheque;
                }).ToList();
                // Here the import runs first; printing happens only if
                // ComandoImportarChequesPlanilha returns without throwing.
                await ExecutarAsync(() =>
                {
                    new ComandoImportarChequesPlanilha().Executar(_configuracao, cheques);
                    Invoke(new Action(() => opcoes.Imprimir(cheques))); // on the UI thread: it reads the dialog and may show a message box
                }, "Títulos lançados e cheques impressos.");
            }
        }
    }
}
