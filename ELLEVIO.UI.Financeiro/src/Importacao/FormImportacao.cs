/*
 * Imports an external file as financial titles after the user picks the file and the entries that
 * post them. The constructor builds the fields from three flags, so some fields may be null.
 * CarregarDependenciasAsync loads the lookup lists on a worker thread and PopularDependencias
 * binds them to the controls. The read-only properties look each selection up in those same lists.
 * Validar runs before ConfirmarAsync, which counts the records, asks for confirmation and then
 * imports. Each subclass supplies the file filter, the flags and the two worker-thread calls that
 * pass the selections to its own import command or reader.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Business.Financeiro.Comandos;
using ELLEVIO.Model.Cadastros;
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
    /// Import of a file into titles: the file, how its titles are posted (person, document,
    /// cost account, result centre and, optionally, the bank account that settles them), the
    /// count found for confirmation, then the import command.
    /// </summary>
    public abstract class FormImportacao : FormDialogo
    {
        /// <summary>
        /// The path is used as typed or picked; Validar only requires that a file exists there.
        /// </summary>
        private readonly TextEdit txtArquivo = new TextEdit();
        /// <summary>
        /// These three fields are created only when the competencia flag is true and stay null
        /// otherwise, so every use of them either checks for null or is in a subclass that passes
        /// true.
        /// </summary>
        protected readonly TextEdit txtCompetencia;
        protected readonly TextEdit txtDataEmissao;
        protected readonly TextEdit txtDataVencimento;
        private readonly SearchLookUpEdit ctlPessoa;
        private readonly SearchLookUpEdit ctlDestinatario;
        private readonly SearchLookUpEdit ctlDocumento;
        private readonly SearchLookUpEdit ctlConta;
        private readonly SearchLookUpEdit ctlCentroResultado;
        private readonly SearchLookUpEdit ctlContaBancaria;
        private readonly SearchLookUpEdit ctlHistorico;
        private readonly TextEdit txtDataConciliacao;
        /// <summary>
        /// Chooses between revenue and cost: it sets the label of the account lookup and which
        /// accounts CarregarDependenciasAsync keeps.
        /// </summary>
        private readonly bool _receitas;
        /// <summary>
        /// One list serves both the title person lookup and the recipient lookup.
        /// </summary>
        private List<Pessoa> _pessoas = new List<Pessoa>();
        private List<Documento> _documentos = new List<Documento>();
        private List<Conta> _contas = new List<Conta>();
        private List<CentroResultado> _centros = new List<CentroResultado>();
        private List<ContaBancaria> _contasBancarias = new List<ContaBancaria>();
        private List<Historico> _historicos = new List<Historico>();

        /// <summary>
        /// receitas switches to revenue accounts, pessoa adds the lookup for the person of the
        /// titles, and competencia adds the period, issue date and due date fields.
        /// </summary>
        protected FormImportacao(string titulo, string filtroArquivo, bool receitas, bool pessoa, bool competencia)
            : base(titulo, "&Importar")
        {
            _receitas = receitas;
            Campo("Arquivo", txtArquivo, 370);
            // The button is placed from txtArquivo's bounds, 4 pixels to its right and with the
            // same height, so it has to be created after Campo has placed the text box.
            var btnArquivo = new SimpleButton { Text = "...", Size = new System.Drawing.Size(26, txtArquivo.Height), Location = new System.Drawing.Point(txtArquivo.Right + 4, txtArquivo.Top) };
            Controls.Add(btnArquivo);
            btnArquivo.Click += (s, e) =>
            {
                using (var dialogo = new OpenFileDialog { Filter = filtroArquivo })
                {
                    if (dialogo.ShowDialog(this) == DialogResult.OK) txtArquivo.Text = dialogo.FileName;
                }
            };
            // Without this flag the three date fields stay null; Validar skips them and Importar
            // must not read them.
            if (competencia)
            {
                txtCompetencia = Campo("Competência", new TextEdit(), 100);
                txtDataEmissao = Campo("Emissão", Data(), 100);
                txtDataVencimento = Campo("Vencimento", Data(), 100);
            }
            // ctlPessoa is null when the pessoa flag is false, and Pessoa then returns null
            // instead of calling Selecionado.
            if (pessoa) ctlPessoa = Lista("Pessoa dos títulos", "RazaoSocial", "PessoaId");
            ctlDestinatario = Lista("Destinatário (opcional)", "RazaoSocial", "PessoaId");
            ctlDocumento = Lista("Documento", "Nome", "DocumentoId");
            ctlConta = Lista(receitas ? "Conta de receita" : "Conta de custo", "Nome", "ContaId");
            ctlCentroResultado = Lista("Centro de resultado (opcional)", "Nome", "CentroResultadoId");
            // The bank account is optional, but Validar requires a bank history once one is
            // chosen.
            ctlContaBancaria = Lista("Conta bancária (opcional)", "Nome", "ContaId");
            ctlHistorico = Lista("Histórico bancário (opcional)", "Nome", "HistoricoId");
            txtDataConciliacao = Campo("Data de conciliação (opcional)", Data(), 100);
        }

        protected string Arquivo => txtArquivo.Text;
        protected Pessoa Pessoa => ctlPessoa == null ? null : Selecionado<Pessoa>(ctlPessoa, _pessoas);
        protected Pessoa Destinatario => Selecionado<Pessoa>(ctlDestinatario, _pessoas);
        protected Documento Documento => Selecionado<Documento>(ctlDocumento, _documentos);
        protected Conta Conta => Selecionado<Conta>(ctlConta, _contas);
        protected CentroResultado CentroResultado => Selecionado<CentroResultado>(ctlCentroResultado, _centros);
        protected ContaBancaria ContaBancaria => Selecionado<ContaBancaria>(ctlContaBancaria, _contasBancarias);
        protected Historico Historico => Selecionado<Historico>(ctlHistorico, _historicos);
        /// <summary>
        /// A blank or non-date entry yields null, so an empty conciliation date reaches the import
        /// command as no date.
        /// </summary>
        protected DateTime? DataConciliacao => txtDataConciliacao.Text.IsDateTime() ? txtDataConciliacao.Text.ToDateTime() : (DateTime?)null;

        /// <summary>How many records the file holds; runs on a worker thread.</summary>
        protected abstract int Contar();

        /// <summary>Imports the file and returns the titles posted; runs on a worker thread.</summary>
        protected abstract int Importar();

        public override async Task CarregarDependenciasAsync()
        {
            await Task.Run(() =>
            {
                // Runs on a worker thread and replaces the lists instead of changing them, and the
                // controls only receive the lists later in PopularDependencias.
                _pessoas = new ControladorPessoa().Consultar().OrderBy(x => x.RazaoSocial).ToList();
                _documentos = new ControladorDocumento().Consultar().ToList();
                // Keeps only active accounts that have a revenue source (revenue imports) or a
                // cost centre (cost imports), so the lookup offers only accounts of the chosen
                // side.
                _contas = new ControladorConta().Consultar().Where(x => x.Ativo && (_receitas ? x.FonteReceitaId != null : x.CentroCustoId != null)).ToList();
                // Closed result centres and closed bank accounts are left out of the choices.
                _centros = new ControladorCentroResultado().Consultar().Where(x => x.Encerrado == false).ToList();
                _contasBancarias = new ControladorContaBancaria().Consultar().Where(x => x.Encerrada == false).ToList();
                _historicos = new ControladorHistorico().Consultar().ToList();
            });
        }

        protected override void PopularDependencias()
        {
            // The person lookup may not exist, and the recipient lookup gets the same person list.
            if (ctlPessoa != null) Preencher(ctlPessoa, _pessoas);
            Preencher(ctlDestinatario, _pessoas);
            Preencher(ctlDocumento, _documentos);
            Preencher(ctlConta, _contas);
            Preencher(ctlCentroResultado, _centros);
            Preencher(ctlContaBancaria, _contasBancarias);
            Preencher(ctlHistorico, _historicos);
        }

        /// <summary>
        /// The &amp;&amp; chain stops at the first rule that fails, so only that message is shown.
        /// For example, a missing file hides every other error. Fields that were not created pass
        /// their rule.
        /// </summary>
        protected override bool Validar() => Exigir(File.Exists(Arquivo), "Selecione o arquivo.", txtArquivo)
            && Exigir(txtCompetencia == null || !string.IsNullOrWhiteSpace(txtCompetencia.Text), "Informe a competência.", txtCompetencia)
            && Exigir(txtDataEmissao == null || txtDataEmissao.Text.IsDateTime(), "Informe a data de emissão.", txtDataEmissao)
            && Exigir(txtDataVencimento == null || txtDataVencimento.Text.IsDateTime(), "Informe a data de vencimento.", txtDataVencimento)
            && Exigir(ctlPessoa == null || Pessoa != null, "Selecione a pessoa.", ctlPessoa)
            && Exigir(Documento != null, "Selecione o documento.", ctlDocumento)
            && Exigir(Conta != null, "Selecione a conta.", ctlConta)
            && Exigir(ContaBancaria == null || Historico != null, "Selecione o histórico bancário.", ctlHistorico);

        /// <summary>
        /// Returns false when the user declines, and true only after Importar has finished.
        /// </summary>
        protected override async Task<bool> ConfirmarAsync()
        {
            // The count is read in a separate pass over the file before anything is written, and
            // it is shown only so the user can confirm.
            var quantidade = await Task.Run(() => Contar());
            if (CustomMessageBox.Instance.ShowQuestionMessage($"Foram encontrados {quantidade} registros no arquivo.\nConfirma a importação?", Text) != DialogResult.Yes) return false;
            // The number shown afterwards is the number of titles that Importar returns, which may
            // differ from the record count shown before.
            var importados = await Task.Run(() => Importar());
            CustomMessageBox.Instance.ShowInformationMessage($"{importados} títulos importados.");
            return true;
        }
    }

    public class FormImportacaoExtratoPagSeguro : FormImportacao
    {
        /// <summary>
        /// Revenue titles with the person lookup and without the date fields; counting lists the
        /// transactions of the statement.
        /// </summary>
        public FormImportacaoExtratoPagSeguro() : base("Extrato de transações por cartão - PagSeguro", "Extrato PagSeguro|*.csv;*.txt|Todos|*.*", true, true, false) { }

        protected override int Contar() => new ComandoImportarReceitasViaCartaoPagSeguro().ListarTransacoes(Arquivo).Count;

        protected override int Importar() => new ComandoImportarReceitasViaCartaoPagSeguro().Executar(Arquivo, Pessoa, Destinatario, Documento, Conta, CentroResultado, ContaBancaria, Historico, DataConciliacao);
    }

    public class FormImportacaoExtratoPagSeguroTaxas : FormImportacao
    {
        /// <summary>
        /// The same statement read as cost titles (receitas false), still with the person lookup.
        /// </summary>
        public FormImportacaoExtratoPagSeguroTaxas() : base("Extrato de transações por cartão (Taxas) - PagSeguro", "Extrato PagSeguro|*.csv;*.txt|Todos|*.*", false, true, false) { }

        protected override int Contar() => new ComandoImportarDespesasViaCartaoPagSeguro().ListarTransacoes(Arquivo).Count;

        protected override int Importar() => new ComandoImportarDespesasViaCartaoPagSeguro().Executar(Arquivo, Pessoa, Destinatario, Documento, Conta, CentroResultado, ContaBancaria, Historico, DataConciliacao);
    }

    public class FormImportacaoRelacaoChequesProsoft : FormImportacao
    {
        /// <summary>
        /// Cost titles without the person lookup, but with the three date fields, which Importar
        /// reads directly.
        /// </summary>
        public FormImportacaoRelacaoChequesProsoft() : base("Líquidos da folha de pagamento - Prosoft", "Relação Prosoft|*.txt;*.csv|Todos|*.*", false, false, true) { }

        protected override int Contar() => new ComandoImportarLiquidosProsoft().ListarRegistros(Arquivo).Count;

        /// <summary>
        /// The period text and the two dates are passed as typed; Validar has already checked that
        /// both dates parse.
        /// </summary>
        protected override int Importar() => new ComandoImportarLiquidosProsoft().Executar(Arquivo, txtCompetencia.Text, txtDataEmissao.Text.ToDateTime(), txtDataVencimento.Text.ToDateTime(),
            Destinatario, Documento, Conta, CentroResultado, ContaBancaria, Historico, null, null, null, DataConciliacao);
    }

    /// <summary>Payroll net amounts from a spreadsheet laid out as the financial preferences say.</summary>
    public class FormImportacaoRelacaoLiquidosPersonalizado : FormImportacao
    {
        /// <summary>
        /// Source of the column layout and import key read by Configuracao.
        /// </summary>
        private readonly IPreferencias _preferencias;

        public FormImportacaoRelacaoLiquidosPersonalizado(IPreferencias preferencias) : base("Líquidos da folha de pagamento - personalizado", "Planilhas|*.xls;*.xlsx", false, false, true)
        {
            _preferencias = preferencias;
        }

        /// <summary>
        /// A new configuration is built from the preferences on every read, and the stored import
        /// key is cast to ChaveImportacaoLiquidos.
        /// </summary>
        private ConfiguracaoImportacaoLiquidos Configuracao => new ConfiguracaoImportacaoLiquidos
        {
            IndiceColunaNome = _preferencias.ParametroFinanceiroImportacaoLiquidosColunaNome,
            IndiceColunaCpf = _preferencias.ParametroFinanceiroImportacaoLiquidosColunaCPF,
            IndiceColunaCodigoPessoa = _preferencias.ParametroFinanceiroImportacaoLiquidosColunaCodigoPessoa,
            IndiceColunaValor = _preferencias.ParametroFinanceiroImportacaoLiquidosColunaValor,
            ChaveImportacao = (ChaveImportacaoLiquidos)_preferencias.ParametroFinanceiroImportacaoLiquidosChaveImportacao,
            PrefixoNumeroDeTitulo = _preferencias.ParametroFinanceiroImportacaoLiquidosPrefixoNumeroTitulo
        };

        /// <summary>
        /// Counting reads the whole spreadsheet with the configured columns and counts the rows it
        /// returns.
        /// </summary>
        protected override int Contar() => new LeitorPlanilhaPersonalizado(Configuracao).LerPlanilha(Arquivo).Count;

        protected override int Importar()
        {
            // The configuration is read once, so the reader, the import key and the title-number
            // prefix all come from the same preference values.
            var configuracao = Configuracao;
            return new ComandoImportarLiquidosPersonalizado().Executar(new LeitorPlanilhaPersonalizado(configuracao).LerPlanilha(Arquivo), configuracao.ChaveImportacao, configuracao.PrefixoNumeroDeTitulo,
                txtCompetencia.Text, txtDataEmissao.Text.ToDateTime(), txtDataVencimento.Text.ToDateTime(), Destinatario, Documento, Conta, CentroResultado, ContaBancaria, Historico, DataConciliacao, null, null, null);
        }
    }
}
