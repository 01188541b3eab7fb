/*
 * UI-level integration tests for the church ribbon page: each test seeds rows through Banco and
 * Inserir, drives the screens through the shared Tela instance, and then checks the database, a
 * grid's data source or the texts of a report preview. Helpers in the Telas region find controls
 * by name or caption, click ribbon items and buttons, and wait for windows and data. Helpers in
 * the Dados region seed rows. Dados caches one church and its lookup rows in a static field, so
 * every test in the process shares them. The constructor records which forms are already open, and
 * Dispose later closes only the forms opened after that.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Igrejas.Dto;
using Xunit;
using static ELLEVIO.Tests.Tela;

namespace ELLEVIO.Tests
{
    /// <summary>
    /// The jobs of the ribbon page "Igreja", each from its ribbon button on rows the test inserts
    /// or enters through the screens.
    /// </summary>
    public class IgrejaTests : IDisposable
    {
        /// <summary>
        /// Every helper and test goes through this one shared instance.
        /// </summary>
        static readonly Tela tela = Tela.Instancia;
        /// <summary>
        /// Only NovaConta draws from this, to build account codes.
        /// </summary>
        static readonly Random sorteio = new Random();
        /// <summary>
        /// Forms already open before the test; Dispose leaves these open.
        /// </summary>
        readonly List<Form> _abertas;

        public IgrejaTests()
        {
            // Strings built here, such as 2500.5m.ToString() giving "2500,5" and the day-first
            // dates typed into the report filters, rely on this pt-BR culture.
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("pt-BR");
            _abertas = tela.Executar(() => Application.OpenForms.Cast<Form>().ToList());
        }

        /// <summary>Closes what the test opened, the topmost first.</summary>
        public void Dispose()
        {
            // Skips the forms in the snapshot and the main window; Reverse closes the forms opened
            // last before the ones they came from.
            foreach (var form in tela.Executar(() => Application.OpenForms.Cast<Form>().Where(f => !_abertas.Contains(f) && f != tela.Sistema).Reverse().ToList()))
                tela.Fechar(form);
        }

        [Fact]
        public void MembroAlteradoSalvaEOSeuDependenteVoltaNaConsulta()
        {
            var nome = Unico("MEMBRO");
            var novo = Unico("ALTERADO");
            var filho = Unico("FILHO");
            var membro = NovoMembro(nome);
            var form = AbrirTela("btnIgreja_Membros", "FormMembro");
            Focar<MembroDto>(form, x => x.MembroId == membro);
            var edicao = Modal(form, "&Alterar", "FormMembroNovo");
            // Waits until the editor shows the stored name, so the typing that follows starts from
            // the loaded record.
            Assert.Equal(nome, Esperar(() => Valor(edicao, "txtNome1"), t => t == nome));
            Texto(edicao, "txtNome1", novo);
            tela.Executar(() => ((DevExpress.XtraTab.XtraTabControl)Campo(edicao, "xtraTabControl1")).SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)Campo(edicao, "page4Dependentes"));
            Texto(edicao, "txtNomeDependente", filho);
            // Index 1 of the kinship combo is the entry the assertion below expects to read
            // "FILHO(A)".
            tela.Executar(() => ((ComboBoxEdit)Campo(edicao, "cboGrauParentescoDependente")).SelectedIndex = 1);
            // An empty list means Adicionar opened no window, such as an error message.
            Assert.Empty(Clicar(edicao, "&Adicionar"));
            Salvar(edicao);
            // The query also filters on the new name, so it returns it only once the update has
            // reached the row.
            Assert.Equal(novo, Banco1("SELECT nome FROM igr_membro WHERE membroid = @m AND nome = @n", ("@m", membro), ("@n", novo)));

            Focar<MembroDto>(form, x => x.MembroId == membro);
            var consulta = Modal(form, "C&onsultar", "FormMembroNovo");
            // The `as` cast yields null until the grid is bound to dependents, and `l?.Count > 0`
            // is false for null, so this waits for at least one row.
            var dependentes = Esperar(() => tela.Executar(() => (((GridControl)Campo(consulta, "grdDependentes")).DataSource as IEnumerable<Dependente>)?.ToList()), l => l?.Count > 0);
            // Single also fails if the dependent was stored twice.
            Assert.Equal("FILHO(A)", Assert.Single(dependentes, d => d.Nome == filho).Parentesco.Descricao);
            // The consult mode must open the same editor with its fields read-only.
            Assert.True(tela.Executar(() => ((TextEdit)Campo(consulta, "txtNome1")).Properties.ReadOnly));
        }

        [Fact]
        public void LancamentosDeMilOuMaisDoCaixaAlteradosSalvamComOValor()
        {
            var b = Dados();
            var conta = NovaConta();
            // Both values are 1000 or more; the test re-saves each entry untouched and expects the
            // stored value to be unchanged.
            var lancamentos = new[] { (Unico("OFERTANTE"), 1000m), (Unico("OFERTANTE"), 2500.5m) };
            // The ribbon first asks for church and period; OK must lead to the cash movement
            // window, and abre makes Clicar wait for it.
            Assert.Contains("FormMovimentoCaixa", Clicar(Tela.Modal(Ribbon("btnIgreja_Caixa"), "FormSelecionaIgrejaPeriodo"), "&OK", abre: true));
            var form = Ultima("FormMovimentoCaixa");
            // One editor takes both entries, since Salvar waits until it is ready for the next
            // record.
            var edicao = Modal(form, "&Incluir", "FormLancamentoNovo");
            foreach (var (nome, valor) in lancamentos)
            {
                Texto(edicao, "ctlIgreja", b.Igreja);
                Texto(edicao, "ctlConta", conta);
                Texto(edicao, "txtNome", nome);
                Texto(edicao, "txtValor", valor.ToString());
                Salvar(edicao);
            }
            // The editor is closed so the list can be used to pick each saved entry.
            tela.Fechar(edicao);
            foreach (var (nome, valor) in lancamentos)
            {
                Focar<LancamentoDto>(form, x => x.Nome == nome);
                edicao = Modal(form, "&Alterar", "FormLancamentoNovo");
                Esperar(() => Valor(edicao, "txtNome"), t => t == nome);
                Salvar(edicao);
                // For example, the second entry must read back as 2500.5 after the unchanged save.
                Assert.Equal(valor, Convert.ToDecimal(Banco1("SELECT valor FROM igr_caixa WHERE nome = @n", ("@n", nome))));
            }
        }

        [Fact]
        public void BensMoveisDeMilOuMaisAlteradosGuardamQuantidadeEValor()
        {
            var b = Dados();
            // Each tuple is name, quantity and value; the first has a quantity of 1000 and the
            // second a value above 1000.
            var bens = new[] { (Unico("BEM"), 1000m, 2500m), (Unico("BEM"), 12m, 1234.56m) };
            var form = AbrirTela("btnIgrejaBemMovel", "FormPatrimonioMovel");
            var edicao = Modal(form, "&Incluir", "FormPatrimonioMovelNovo");
            foreach (var (nome, quantidade, valor) in bens)
            {
                Texto(edicao, "ctlIgreja", b.Igreja);
                Texto(edicao, "txtDiscriminacao", nome);
                Texto(edicao, "txtQuantidade", quantidade.ToString());
                Texto(edicao, "txtValorVenal", valor.ToString());
                Salvar(edicao);
            }
            tela.Fechar(edicao);
            foreach (var (nome, quantidade, valor) in bens)
            {
                Focar<PatrimonioMovelDto>(form, x => x.Discriminacao == nome);
                edicao = Modal(form, "&Alterar", "FormPatrimonioMovelNovo");
                Esperar(() => Valor(edicao, "txtDiscriminacao"), t => t == nome);
                Salvar(edicao);
                Assert.Equal(quantidade, Convert.ToDecimal(Banco.Valor("SELECT Quantidade FROM igr_patrimonio_movel WHERE Discriminacao = @n", ("@n", nome))));
                Assert.Equal(valor, Convert.ToDecimal(Banco.Valor("SELECT ValorVenal FROM igr_patrimonio_movel WHERE Discriminacao = @n", ("@n", nome))));
            }
        }

        [Fact]
        public void CartasGuardamOTipoEscolhidoEATransferenciaArquivadaMudaAIgreja()
        {
            var b = Dados();
            var recomendado = NovoMembro(Unico("RECOMENDADO"));
            var transferido = NovoMembro(Unico("TRANSFERIDO"));
            var destino = Inserir("igr_igreja", "igrejaid", "razaosocial, municipioid", Unico("DESTINO"), b.Municipio);
            var form = AbrirTela("btnIgreja_EmissaoCarta", "FormCarta");
            var edicao = Modal(form, "&Incluir", "FormCartaNovo");
            // Combo index 0 makes a recommendation letter and index 2 a transfer letter.
            foreach (var (membro, tipo) in new[] { (recomendado, 0), (transferido, 2) })
            {
                tela.Executar(() => ((ComboBoxEdit)Campo(edicao, "cboTipo")).SelectedIndex = tipo);
                Texto(edicao, "ctlMembro", membro);
                Texto(edicao, "ctlIgreja", b.Igreja);
                // Only the transfer gets a destination church; the cast to object gives both
                // branches of the conditional one type.
                Texto(edicao, "ctlIgrejaDestino", tipo == 2 ? destino : (object)null);
                Salvar(edicao);
            }
            tela.Fechar(edicao);
            // The transfer letter is saved last, so waiting for it to be listed also covers the
            // first letter.
            var cartas = Esperar(() => Linhas<CartaDto>(form), l => l.Any(x => x.MembroId == transferido));
            Assert.Equal("RECOMENDAÇÃO", cartas.Single(x => x.MembroId == recomendado).Tipo);
            Assert.Equal("TRANSFERÊNCIA", cartas.Single(x => x.MembroId == transferido).Tipo);
            Focar<CartaDto>(form, x => x.MembroId == transferido);
            // Archiving asks for confirmation in a modal message box.
            var pergunta = Modal(form, "A&rquivar", "MessageBoxForm");
            // Setting DialogResult on the modal form answers Yes and closes it.
            tela.Executar(() => pergunta.DialogResult = DialogResult.Yes);
            // Filtering on the destination church makes this return a value only if archiving
            // moved the member there.
            Assert.Equal(destino, Convert.ToInt32(Banco1("SELECT igrejaid FROM igr_membro WHERE membroid = @m AND igrejaid = @d", ("@m", transferido), ("@d", destino))));
        }

        [Fact]
        public void EntradasESaidasAgrupamAsEntradasPeloCargoDoMembro()
        {
            var b = Dados();
            var conta = NovaConta();
            var cargos = new[] { Unico("CARGO"), Unico("CARGO") };
            foreach (var cargo in cargos)
            {
                var nome = Unico("DIZIMISTA");
                // Inserir returns the new position's id, which becomes the member's position.
                var membro = NovoMembro(nome, Inserir("igr_cargo", "cargoid", "nome, sigla, fixo", cargo, "CG", "N"));
                // One credit entry of 100 per member, inside the period the report is asked for
                // below.
                Banco.Valor("INSERT INTO igr_caixa (igrejaid, contaid, membroid, data, valor, sinal, nome) VALUES (@i, @c, @m, '2030-01-15', 100, 'C', @n)",
                    ("@i", b.Igreja), ("@c", conta), ("@m", membro), ("@n", nome));
            }
            var form = Tela.Modal(Ribbon("btnIgreja_Relatorio_EntradasSaidas"), "FormRelatorioFinanceiroSimplicado");
            Texto(form, "ctlIgreja", b.Igreja);
            Texto(form, "txtDataInicial", "01/01/2030");
            Texto(form, "txtDataFinal", "31/01/2030");
            tela.Executar(() => ((CheckEdit)Campo(form, "chkEntradas")).Checked = true);
            var textos = Visualizar(form);
            foreach (var cargo in cargos)
                Assert.Contains(textos, t => t.Contains(cargo));
        }

        [Fact]
        public void SaidasDeMaisDeUmaPaginaContamTodosOsRegistros()
        {
            var igreja = Inserir("igr_igreja", "igrejaid", "razaosocial, municipioid", Unico("IGREJA"), Dados().Municipio);
            // Enumerable.Repeat builds 150 value tuples in one INSERT, all sharing the @i and @c
            // parameters, so the report runs past one page.
            Banco.Valor("INSERT INTO igr_caixa (igrejaid, contaid, data, valor, sinal, nome) VALUES " + string.Join(", ", Enumerable.Repeat("(@i, @c, '2030-02-15', 10, 'D', 'DESPESA')", 150)),
                ("@i", igreja), ("@c", NovaConta()));
            var form = Tela.Modal(Ribbon("btnIgreja_Relatorio_EntradasSaidas"), "FormRelatorioFinanceiroSimplicado");
            Texto(form, "ctlIgreja", igreja);
            Texto(form, "txtDataInicial", "01/02/2030");
            Texto(form, "txtDataFinal", "28/02/2030");
            tela.Executar(() => ((CheckEdit)Campo(form, "chkSaidas")).Checked = true);
            // This overload of Assert.Contains needs a brick whose whole text equals "150", the
            // count of all the debits.
            Assert.Contains("150", Visualizar(form));
        }

        [Fact]
        public void RelatorioDeObreirosTemTituloProprio()
        {
            var obreiros = new[] { Unico("OBREIRO"), Unico("OBREIRO") };
            // The default position 1 is the worker's position that Dados makes sure exists.
            foreach (var nome in obreiros) NovoMembro(nome);
            var textos = Visualizar(Tela.Modal(Ribbon("btnIgreja_Relatorio_Obreiros"), "FormRelatorioObreiros"));
            // Both checks compare whole brick texts, so the title must be a brick of its own.
            Assert.Contains("RELATÓRIO DE OBREIROS", textos);
            Assert.DoesNotContain("RELATÓRIO DE MEMBROS", textos);
            foreach (var nome in obreiros)
                Assert.Contains(textos, t => t.Contains(nome));
        }

        #region Telas


        /// <summary>
        /// Reads the Text of the named control through tela.Executar.
        /// </summary>
        static string Valor(Form form, string campo) => tela.Executar(() => ((Control)Campo(form, campo)).Text);


        /// <summary>The click of a ribbon button of the main window (opened first).</summary>
        static Action Ribbon(string botao)
        {
            // The main window is opened, and the item looked up, when the action is built, not
            // when it runs.
            var item = Tela.Campo(tela.AbrirSistema(), botao);
            // BarItem.OnClick is not public, so reflection calls it with a null argument to act
            // like a user's click.
            return () => typeof(BarItem).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, new object[] { null });
        }

        /// <summary>Clicks the ribbon button and keeps the window it opens beside the main one.</summary>
        static Form AbrirTela(string botao, string tipo)
        {
            // The first window opened must be of the expected type; Ultima then returns that
            // window.
            var vistas = tela.Abrir(Ribbon(botao), manter: true);
            Assert.Equal(tipo, vistas.FirstOrDefault());
            return Ultima(tipo);
        }

        /// <summary>
        /// Clicks the button with this caption and returns the modal window of the given type.
        /// </summary>
        static Form Modal(Form form, string botao, string tipo) => Tela.Modal(() => Botao(form, botao).PerformClick(), tipo);

        /// <summary>
        /// Depth-first search by caption, including the mnemonic sign as in "&amp;Salvar". A
        /// matching control that is not a Button yields null and its children are not searched. The
        /// result is null when nothing matches.
        /// </summary>
        static Button Botao(Control pai, string texto) =>
            tela.Executar(() => pai.Controls.Cast<Control>().Select(c => c.Text == texto ? c as Button : Botao(c, texto)).FirstOrDefault(c => c != null));

        /// <summary>Clicks a button of the window and returns what it opened (kept open); with abre, waits until a window opens.</summary>
        static List<string> Clicar(Form form, string texto, bool abre = false)
        {
            var botao = Botao(form, texto);
            Assert.NotNull(botao);
            // manter keeps the opened windows open for the caller; abre swaps the wait condition
            // for one that never holds.
            return tela.Abrir(() => botao.PerformClick(), manter: true, ate: abre ? () => false : (Func<bool>)null);
        }

        /// <summary>Saves with no message and waits until the editor has closed or is ready for the next record.</summary>
        static void Salvar(Form edicao)
        {
            // The button is taken before the click so its Enabled state can be polled afterwards.
            var botao = Botao(edicao, "&Salvar");
            // A window whose name starts with ERRO or MessageBox counts as a failed save.
            Assert.DoesNotContain(Clicar(edicao, "&Salvar"), v => v.StartsWith("ERRO") || v.StartsWith("MessageBox"));
            // The save counts as done once the editor is hidden or its Salvar button is enabled
            // again.
            Assert.True(Esperar(() => tela.Executar(() => !edicao.Visible || botao.Enabled), f => f));
        }

        /// <summary>The rows the list screen shows, once it has loaded them.</summary>
        static List<T> Linhas<T>(Form form) =>
            Esperar(() => tela.Executar(() => (((GridControl)Campo(form, "grdDados")).DataSource as IEnumerable)?.Cast<T>().ToList()), l => l != null);

        /// <summary>Focuses the grid row that the condition picks.</summary>
        static void Focar<T>(Form form, Func<T, bool> linha)
        {
            // The index is a position in the data source list; GetRowHandle maps it to the view's
            // row, so the grid's sort order does not matter.
            var indice = Esperar(() => Linhas<T>(form), l => l.Any(linha)).FindIndex(x => linha(x));
            Assert.True(indice >= 0);
            // The lambda returns 0 only to give it a result like the other Executar calls.
            tela.Executar(() => { var v = (DevExpress.XtraGrid.Views.Grid.GridView)Campo(form, "gridView1"); v.FocusedRowHandle = v.GetRowHandle(indice); return 0; });
        }

        /// <summary>Clicks the button that shows the report and returns the texts of its pages.</summary>
        static List<string> Visualizar(Form form)
        {
            var vistas = Clicar(form, "&Visualizar", abre: true);
            Assert.DoesNotContain(vistas, v => v.StartsWith("ERRO") || v.StartsWith("MessageBox"));
            Assert.Contains("PrintPreviewFormEx", vistas);
            var preview = (DevExpress.XtraPrinting.Preview.PrintPreviewFormEx)Ultima("PrintPreviewFormEx");
            // Collects the text of every brick on every page, dropping bricks that have none.
            return tela.Executar(() => preview.PrintingSystem.Pages.SelectMany(p => p.Bricks).Select(b => b.Text).Where(t => t != null).ToList());
        }

        #endregion

        #region Dados


        /// <summary>
        /// Ids of the seeded rows that members and churches point at.
        /// </summary>
        sealed class Base { public int Municipio, Igreja, Escolaridade, Formacao, Profissao, Funcao; }

        /// <summary>
        /// Filled by the first call of Dados and reused by every later call.
        /// </summary>
        static Base _base;

        /// <summary>A church and one row of each table a member points at; position 1 (a worker's) exists.</summary>
        static Base Dados()
        {
            if (_base != null) return _base;
            // INSERT IGNORE adds position 1 only if no row with that id exists, so repeated runs
            // do not fail.
            Banco.Valor("INSERT IGNORE INTO igr_cargo (cargoid, nome, sigla, fixo) VALUES (1, 'PASTOR', 'PR', 'S')");
            // Uses an existing municipality, the lowest id, for the church and for members.
            var municipio = Convert.ToInt32(Banco.Valor("SELECT MIN(MunicipioId) FROM cad_municipio"));
            return _base = new Base
            {
                Municipio = municipio,
                Igreja = Inserir("igr_igreja", "igrejaid", "razaosocial, municipioid", Unico("IGREJA"), municipio),
                Escolaridade = Inserir("igr_escolaridade", "escolaridadeid", "descricao", Unico("ESC")),
                Formacao = Inserir("igr_formacao", "formacaoid", "descricao", Unico("FORM")),
                Profissao = Inserir("igr_profissao", "profissaoid", "descricao", Unico("PROF")),
                Funcao = Inserir("igr_funcao", "funcaoid", "descricao", Unico("FUNC")),
            };
        }

        /// <summary>
        /// Inserts a member tied to the cached church and lookup rows and returns its id; the cargo
        /// parameter picks the position, 1 by default.
        /// </summary>
        static int NovoMembro(string nome, int cargo = 1)
        {
            var b = Dados();
            return Inserir("igr_membro", "membroid",
                "nome, municipioid, naturalidade, escolaridadeid, formacaoid, profissaoid, igrejaid, cargoid, funcaoid, situacao, nacionalidade, sexo, estadocivil, datanascimento",
                nome, b.Municipio, b.Municipio, b.Escolaridade, b.Formacao, b.Profissao, b.Igreja, cargo, b.Funcao, "A", "B", "M", "S", new DateTime(1980, 5, 1));
        }

        /// <summary>An income account of the chart (level 3); returns its code.</summary>
        static string NovaConta()
        {
            // For example, a draw of 123456 gives "9123456", which is used both as the account id
            // and as its short code.
            var codigo = "9" + sorteio.Next(100000, 1000000);
            Banco.Valor("INSERT INTO igr_plano (contaid, codigoreduzido, descricao, tipo, sinal, dizimo, oferta) VALUES (@c, @c, @d, '3', 'C', 'N', 'N')", ("@c", codigo), ("@d", Unico("CONTA")));
            return codigo;
        }

        #endregion
    }
}
