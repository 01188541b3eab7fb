/*
 * Drives the running application's Financeiro windows from the test thread and checks what they
 * write and show. Each test inserts its own rows through Banco and Id, using names carrying a
 * random mark. It opens a window by invoking a ribbon item's click by reflection, fills fields by
 * setting EditValue by reflection on the UI thread, and presses buttons. It then reads the
 * database, the grids' data sources or the text of the report preview. Helpers post actions with
 * BeginInvoke, so a modal window does not block the test thread, and poll Application.OpenForms
 * until a new visible form appears and its marquee progress bars stop. The constructor records the
 * forms already open so Dispose closes only what the test left behind.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

using static ELLEVIO.Tests.Tela;

namespace ELLEVIO.Tests
{
    /// <summary>
    /// Financeiro: titles, settlements, bank entries, the cash book and its lock, receipts, the
    /// registers and the reports, each from its ribbon button on rows the test inserts.
    /// </summary>
    public class FinanceiroTitulosTests : IDisposable
    {
        /// <summary>
        /// One Tela shared by every test of the class; its Sistema form receives the BeginInvoke
        /// calls and is never closed by Dispose.
        /// </summary>
        static readonly Tela tela = Tela.Instancia;
        /// <summary>
        /// Field initializers run before the constructor body, so this is the culture in place
        /// before pt-BR is set, and Dispose restores it.
        /// </summary>
        readonly CultureInfo _cultura = Thread.CurrentThread.CurrentCulture;

        // What the UI thread runs for the test carries the test thread's culture: pt-BR, as Program.Main sets.
        public FinanceiroTitulosTests()
        {
            // Under pt-BR, dates given as "01/03/2026" are day first, and numbers show with a
            // decimal comma and a dot for thousands, as the checks "20,00" and "1.030,00" expect.
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("pt-BR");
            // Snapshot of the windows open before the test; Dispose leaves these alone and closes
            // only the newer ones.
            _abertas = tela.Executar(() => Application.OpenForms.Cast<Form>().ToList());
        }

        readonly List<Form> _abertas;

        /// <summary>Closes what a failed test left open, newest first.</summary>
        public void Dispose()
        {
            // The list is built in full with ToList before anything is closed, so closing a form
            // does not change the collection being walked; the main window is excluded because
            // later tests open their windows from it.
            foreach (var form in tela.Executar(() => Application.OpenForms.Cast<Form>().Where(f => !_abertas.Contains(f) && f != tela.Sistema).Reverse().ToList()))
                Fechar(form);
            // Restores both cultures, so the test thread leaves as it came in.
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = _cultura;
        }

        /// <summary>The registers a title needs: person, document, expense and revenue accounts, bank account, history.</summary>
        sealed class Base
        {
            /// <summary>
            /// Keys of the rows the constructor inserts; Nivel1 is kept so a test can pick the same
            /// sub-level 1 when it creates an account.
            /// </summary>
            public int Pessoa, Documento, ContaDespesa, ContaReceita, BancoId, ContaBancaria, Historico, Nivel1;
            /// <summary>
            /// The first eight hex digits of a new GUID, upper-cased (for example "3F2A9C1B"). They
            /// are appended to every name this Base inserts, so its rows can be found by name and
            /// do not clash with rows of other tests or runs.
            /// </summary>
            public string Marca = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();

            public Base()
            {
                // Each Id call runs an insert, and its result is kept as the new row's key for the
                // inserts that follow; only the names vary between instances.
                Pessoa = Id("INSERT INTO cad_pessoa (RazaoSocial, NomeFantasia, Situacao, MunicipioId, Tipo, EstadoCivil, CpfCnpj, Endereco, Bairro) VALUES (@n, @n, 1, 1, 'F', 'N', '11144477735', 'RUA 2', 'CENTRO')", ("@n", "PESSOA " + Marca));
                Documento = Id("INSERT INTO fin_documento (Nome) VALUES (@n)", ("@n", "DOC " + Marca));
                var setor = Id("INSERT INTO fin_setor (Nome) VALUES (@n)", ("@n", "SETOR " + Marca));
                var centro = Id("INSERT INTO fin_centro_custo (Nome) VALUES (@n)", ("@n", "CENTRO " + Marca));
                var fonte = Id("INSERT INTO fin_fonte_receita (Nome) VALUES (@n)", ("@n", "FONTE " + Marca));
                Nivel1 = Id("INSERT INTO fin_subnivel1 (Nome) VALUES (@n)", ("@n", "NIVEL " + Marca));
                // Both accounts share the same setor and sub-level 1; the expense account ('D')
                // carries a cost centre and the revenue account ('C') a revenue source, as
                // UmaContaDoPlanoExigeOSubnivel1EAsDeReceitaAFonte requires of revenue accounts.
                ContaDespesa = Id("INSERT INTO fin_plano_conta (Nome, Ativo, SetorId, CentroCustoId, Nivel1Id, Sinal) VALUES (@n, 1, @s, @c, @n1, 'D')", ("@n", "DESPESA " + Marca), ("@s", setor), ("@c", centro), ("@n1", Nivel1));
                ContaReceita = Id("INSERT INTO fin_plano_conta (Nome, Ativo, SetorId, FonteReceitaId, Nivel1Id, Sinal) VALUES (@n, 1, @s, @f, @n1, 'C')", ("@n", "RECEITA " + Marca), ("@s", setor), ("@f", fonte), ("@n1", Nivel1));
                // The bank key is supplied by the insert below, not generated, so the next free
                // value is computed: with a largest BancoId of 41 this gives 42, and on an empty
                // table COALESCE turns NULL into 0, giving 1.
                BancoId = Convert.ToInt32(Banco.Valor("SELECT COALESCE(MAX(BancoId), 0) + 1 FROM fin_banco"));
                Banco.Valor("INSERT INTO fin_banco (BancoId, Nome) VALUES (@b, @n)", ("@b", BancoId), ("@n", "BANCO " + Marca));
                // The account's number and name are both "CC " plus the mark; the settled title
                // test selects the account by that name text, and other tests by its key.
                ContaBancaria = Id("INSERT INTO fin_conta_bancaria (Agencia, Numero, Nome, BancoId, FilialId) VALUES ('1', @n, @n, @b, 1)", ("@n", "CC " + Marca), ("@b", BancoId));
                Historico = Id("INSERT INTO fin_historico (Nome) VALUES (@n)", ("@n", "HIST " + Marca));
            }
        }

        /// <summary>An open title of the base's person, with its cost line.</summary>
        static int Titulo(Base b, string classificacao, decimal valor, string numero)
        {
            // The title is open ('A'), single instalment 1/1, issued 1 February 2026 and due 20
            // February 2026, for filial 1. The number also fills the Historico column, since both
            // use @n.
            var id = Id("INSERT INTO fin_titulo (NumeroTitulo, Parcela, Parcelas, DataEmissao, DataVencimento, Valor, Historico, FilialId, PessoaId, DocumentoId, Classificacao, Situacao) VALUES (@n, 1, 1, '2026-02-01', '2026-02-20', @v, @n, 1, @p, @d, @c, 'A')",
                ("@n", numero), ("@v", valor), ("@p", b.Pessoa), ("@d", b.Documento), ("@c", classificacao));
            // One cost line for the whole value: for "P" on the expense account, otherwise on the
            // revenue account. For example, Titulo(b, "R", 75m, …) adds a single 75.00 line on
            // ContaReceita.
            Banco.Valor("INSERT INTO fin_movimento_custo (Valor, TituloId, ContaId) VALUES (@v, @t, @c)", ("@v", valor), ("@t", id), ("@c", classificacao == "P" ? b.ContaDespesa : b.ContaReceita));
            return id;
        }


        /// <summary>
        /// Polls the condition on the UI thread every 100 ms for up to 60 seconds. On timeout the
        /// assertion fails with the names of all open forms, marking hidden ones "(oculta)", to
        /// show which window the program is stuck on.
        /// </summary>
        static void Esperar(Func<bool> condicao)
        {
            var limite = DateTime.Now.AddSeconds(60);
            while (!tela.Executar(condicao)) { Assert.True(DateTime.Now < limite, "tempo esgotado: " + tela.Executar(() => string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + (f.Visible ? "" : "(oculta)"))))); Thread.Sleep(100); }
        }

        /// <summary>No progress bar of the window runs (its loading or saving is over).</summary>
        static void Ocioso(Form form)
        {
            // The pause lets a progress bar that appears only after the click become visible
            // before the check, so a window is not taken for idle before its work starts.
            Thread.Sleep(300);
            // A disposed window counts as idle, covering editors that close themselves once saved.
            Esperar(() => form.IsDisposed || !Todos(form).OfType<DevExpress.XtraEditors.MarqueeProgressBarControl>().Any(m => m.Visible));
        }

        /// <summary>
        /// Depth first, each control before its children, over the whole tree; the sequence is
        /// lazy, so callers run it inside tela.Executar.
        /// </summary>
        static IEnumerable<Control> Todos(Control pai) => pai.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Todos(c)));

        /// <summary>Clicks a ribbon item (as Tela.Clicar) and returns the window of type T it opens, loaded and kept open.</summary>
        static T Janela<T>(string botao) where T : Form
        {
            // The ribbon item is read by field name from the main window returned by AbrirSistema.
            var item = (DevExpress.XtraBars.BarItem)C(tela.AbrirSistema(), botao);
            // OnClick is non-public, so it is found by reflection and invoked with a null
            // argument, as a click on the ribbon would run it.
            var clique = typeof(DevExpress.XtraBars.BarItem).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // The invoke is posted through Dialogo, so a window shown modally by the click does
            // not block the test thread.
            return Dialogo<T>(() => clique.Invoke(item, new object[] { null }));
        }

        /// <summary>Runs the action on the UI thread without waiting and returns the window of type T it opens, loaded.</summary>
        static T Dialogo<T>(Action acao) where T : Form
        {
            var antes = tela.Executar(() => Application.OpenForms.Cast<Form>().ToList());
            // BeginInvoke returns at once; if the action opened a modal window, Invoke would wait
            // until that window closed.
            tela.Sistema.BeginInvoke(acao);
            Form nova = null;
            // The last visible form that was not open before is the one the action opened; a
            // hidden new form is not taken.
            Esperar(() => (nova = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !antes.Contains(f))) != null);
            var form = nova as T;
            // When the new window is not of type T, for instance a message box, the failure shows
            // its type and, if it has a msgbox_text field, its text.
            Assert.True(form != null, nova.GetType().Name + ": " + nova.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(nova));
            Ocioso(form);
            return form;
        }

        /// <summary>Runs the action (which asks a question) and answers the message box it shows.</summary>
        static void Responder(Action acao, DialogResult resposta)
        {
            // Same detection of the new window as in Dialogo.
            var antes = tela.Executar(() => Application.OpenForms.Cast<Form>().ToList());
            tela.Sistema.BeginInvoke(acao);
            Form caixa = null;
            Esperar(() => (caixa = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !antes.Contains(f))) != null);
            // The window must have a non-null msgbox_text field, which tells a message box apart
            // from any other window the action might open.
            Assert.NotNull(caixa.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(caixa));
            // Setting DialogResult on a form shown modally closes it and returns that answer to
            // the code that asked.
            tela.Executar(() => { caixa.DialogResult = resposta; return 0; });
        }

        /// <summary>
        /// The text includes the mnemonic marker, as in "&amp;Baixar"; First throws when no button
        /// of the window has it.
        /// </summary>
        static Button Botao(Form form, string texto) => tela.Executar(() => Todos(form).OfType<Button>().First(b => b.Text == texto));

        /// <summary>Focuses the grid row whose property has the value.</summary>
        static void Focar(Form form, string propriedade, object valor) => tela.Executar(() =>
        {
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)C(form, "gridView1");
            var lista = (System.Collections.IList)((DevExpress.XtraGrid.GridControl)C(form, "grdDados")).DataSource;
            // Index in the data source list of the first item whose property equals the value;
            // Equals compares boxed values, so the value must have the property's type (an int key
            // for an int TituloId).
            var i = lista.Cast<object>().ToList().FindIndex(x => Equals(x.GetType().GetProperty(propriedade).GetValue(x), valor));
            Assert.True(i >= 0, "linha " + valor);
            // GetRowHandle turns the data source index into the view's row handle, so sorting or
            // grouping in the grid does not focus a different row.
            view.FocusedRowHandle = view.GetRowHandle(i);
            return 0;
        });

        /// <summary>The field under the caption (the generic editors lay each caption 16 pixels above its field).</summary>
        static void Rotulo(Form form, string rotulo, object valor) => tela.Executar(() =>
        {
            var l = Todos(form).OfType<DevExpress.XtraEditors.LabelControl>().First(x => x.Text == rotulo);
            // The field is the first control anywhere in the window at the label's left edge and
            // 16 pixels lower: a label at (12, 40) selects the control at (12, 56).
            var c = Todos(form).First(x => x.Left == l.Left && x.Top == l.Top + 16);
            // The control must expose EditValue; GetProperty returns null otherwise and the call
            // fails.
            c.GetType().GetProperty("EditValue").SetValue(c, valor);
            return 0;
        });

        /// <summary>A field of the window, declared in its class or a base class.</summary>
        static object C(object form, string campo)
        {
            for (var t = form.GetType(); t != null; t = t.BaseType)
            {
                // DeclaredOnly with a walk up the base types is needed because GetField does not
                // return private fields declared in a base class.
                var f = t.GetField(campo, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(form);
            }
            // Thrown only after every base type was searched; Tem relies on this exception to tell
            // that a window lacks the field.
            throw new ArgumentException(campo);
        }

        /// <summary>
        /// Values go in as they would be typed under pt-BR, dates as "dd/MM/yyyy" strings, and keys
        /// of lookups as ints.
        /// </summary>
        static void Valor(object form, string campo, object valor) => tela.Executar(() => { var c = C(form, campo); c.GetType().GetProperty("EditValue").SetValue(c, valor); return 0; });

        /// <summary>Clicks a button of the window; returns the messages and errors it raised once its work is over.</summary>
        static List<string> Clicar(Form form, string botao)
        {
            // Pressionar runs inside tela.Abrir, so the messages raised by the click are gathered;
            // Ocioso then waits for the window's save or reload to end.
            var vistas = tela.Abrir(() => Pressionar((Button)C(form, botao)));
            Ocioso(form);
            return vistas;
        }

        /// <summary>Shows the tab pages that hold the button, as the user would, and clicks it.</summary>
        static void Pressionar(Button botao)
        {
            for (Control c = botao; c != null; c = c.Parent)
                if (c is TabPage pagina) ((TabControl)pagina.Parent).SelectedTab = pagina;
            // PerformClick clicks only a button that can be selected, which a button on a hidden
            // tab page cannot be.
            botao.PerformClick();
        }

        /// <summary>The text of the pages of the report preview the action opens (closed afterwards).</summary>
        static string Relatorio(Action acao)
        {
            // Previews already open are recorded so the new one can be found below even if an
            // earlier preview was left open.
            var antes = tela.Executar(() => Application.OpenForms.OfType<DevExpress.XtraPrinting.Preview.PrintPreviewFormEx>().ToList());
            var vistas = tela.Abrir(acao, manter: true);
            // The only window or message the action may show is the preview itself; a message box
            // instead of a report fails with everything seen.
            Assert.True(Mensagens(vistas).SequenceEqual(new[] { "PrintPreviewFormEx" }), string.Join("\n", vistas));
            var previa = tela.Executar(() => Application.OpenForms.OfType<DevExpress.XtraPrinting.Preview.PrintPreviewFormEx>().Last(f => !antes.Contains(f)));
            // The text bricks of all pages, one per line;
            // OsRecebidosPorDataSomamODescontoNoTotalDaDataComoNoTotalGeral relies on this to look
            // for a line equal to "3,00".
            var texto = tela.Executar(() => string.Join("\n", previa.PrintingSystem.Pages.SelectMany(x => x.Bricks).Select(x => x.Text)));
            Fechar(previa);
            return texto;
        }

        static void Fechar(Form form) => tela.Fechar(form);

        /// <summary>The windows and messages, without the errors of the shared log (other programs beside write it too; an error of
        /// this one also comes up as a message).</summary>
        static List<string> Mensagens(List<string> vistas) => vistas.Where(v => !v.StartsWith("ERRO")).ToList();

        /// <summary>
        /// Fails with the full list when the action showed any window or message, ignoring only log
        /// errors; the list is passed through.
        /// </summary>
        static List<string> Nada(List<string> vistas)
        {
            Assert.True(Mensagens(vistas).Count == 0, string.Join("\n", vistas));
            return vistas;
        }

        [Fact]
        public void UmTituloAPagarAvulsoQuitadoGravaTituloCustoBaixaELancamentoBancario()
        {
            var b = new Base();
            var form = Janela<ELLEVIO.UI.Financeiro.FormTituloNovoAvulso>("btnTituloPagarAvulso");
            Valor(form, "ctlPessoa", b.Pessoa);
            Valor(form, "ctlDocumento", b.Documento);
            Valor(form, "txtNumeroTitulo", "NF" + b.Marca);
            Valor(form, "txtDataEmissao", "01/03/2026");
            Valor(form, "txtDataVencimento", "10/03/2026");
            Valor(form, "txtValor", 150.00m);
            Valor(form, "ctlConta", b.ContaDespesa);
            Valor(form, "txtValorCusto", 150.00m);
            // The cost line covers the whole 150.00, matching the title's value, before settlement
            // data are filled in.
            Nada(Clicar(form, "btnAdicionarCusto"));
            Valor(form, "txtDataQuitacao", "12/03/2026");
            Valor(form, "txtJuros", 5.00m);
            Valor(form, "ctlContaBancaria", "CC " + b.Marca);
            Valor(form, "ctlHistoricoBancario", b.Historico);
            Nada(Clicar(form, "btnSalvar"));
            Fechar(form);

            var titulo = Convert.ToInt32(Banco.Valor("SELECT TituloId FROM fin_titulo WHERE NumeroTitulo = @n AND PessoaId = @p", ("@n", "NF" + b.Marca), ("@p", b.Pessoa)));
            // Quitted ('Q') with the title's value still 150.00; the interest does not change the
            // value.
            Assert.Equal("P|Q|150.00", Banco.Valor("SELECT CONCAT(Classificacao, '|', Situacao, '|', Valor) FROM fin_titulo WHERE TituloId = @t", ("@t", titulo)));
            Assert.Equal(150.00m, Banco.Valor("SELECT SUM(Valor) FROM fin_movimento_custo WHERE TituloId = @t AND ContaId = @c", ("@t", titulo), ("@c", b.ContaDespesa)));
            // The settlement keeps the 150.00 paid and the 5.00 of interest in separate columns.
            Assert.Equal("150.00|5.00", Banco.Valor("SELECT CONCAT(Valor, '|', Juros) FROM fin_baixa WHERE TituloId = @t", ("@t", titulo)));
            // Exactly one bank entry on the new account, on the settlement date of 12 March.
            Assert.Equal(1L, Banco.Valor("SELECT COUNT(*) FROM fin_lancamento_bancario WHERE ContaBancariaId = @c AND Data = '2026-03-12'", ("@c", b.ContaBancaria)));
        }
    
        [Fact]
        public void UmTituloAReceberParceladoGravaUmTituloPorParcela()
        {
            var b = new Base();
            var form = Janela<ELLEVIO.UI.Financeiro.FormTituloNovoMultiplo>("btnTituloReceberMultiplo");
            Valor(form, "ctlPessoa", b.Pessoa);
            Valor(form, "ctlDocumento", b.Documento);
            Valor(form, "txtNumeroTitulo", "PC" + b.Marca);
            Valor(form, "txtDataEmissao", "01/03/2026");
            Valor(form, "txtVencimentoBase", "10/03/2026");
            Valor(form, "txtParcelaInicial", 1);
            Valor(form, "txtParcelaFinal", 3);
            // Instalments 1 to 3, 30 apart, each 100.00, starting from a base due date of 10
            // March.
            Valor(form, "txtIntervalo", 30);
            Valor(form, "txtValorParcelaIntervalado", 100.00m);
            Nada(Clicar(form, "btnGerarParcelas"));
            Valor(form, "ctlConta", b.ContaReceita);
            Valor(form, "txtValorCusto", 300.00m);
            Nada(Clicar(form, "btnAdicionarCusto"));
            Nada(Clicar(form, "btnSalvar"));
            Fechar(form);

            // The due dates expected fall on the 10th of each month, not 30 days apart (10 March
            // plus 30 days is 9 April), and each row is 1 of 3 instalments, receivable and open.
            Assert.Equal("1/3 2026-03-10 100.00 R A|2/3 2026-04-10 100.00 R A|3/3 2026-05-10 100.00 R A", Banco.Valor(
                "SELECT GROUP_CONCAT(CONCAT(Parcela, '/', Parcelas, ' ', DATE(DataVencimento), ' ', Valor, ' ', Classificacao, ' ', Situacao) ORDER BY Parcela SEPARATOR '|') FROM fin_titulo WHERE NumeroTitulo = @n", ("@n", "PC" + b.Marca)));
            // The single 300.00 cost line entered is spread over the three titles, so the sum
            // across all titles with the number is 300.00.
            Assert.Equal(300.00m, Banco.Valor("SELECT SUM(c.Valor) FROM fin_movimento_custo c JOIN fin_titulo t ON t.TituloId = c.TituloId WHERE t.NumeroTitulo = @n", ("@n", "PC" + b.Marca)));
        }

        [Fact]
        public void ContasAPagarMostraOTituloEABaixaParcialNaoPassaDoValorEmAberto()
        {
            var b = new Base();
            var id = Titulo(b, "P", 200.00m, "CP" + b.Marca);
            var grade = Janela<ELLEVIO.UI.Financeiro.FormTituloMestreDetalhe>("btnFinanceiroContasPagar");
            Focar(grade, "TituloId", id);

            // Baixar acts on the focused row, so Focar must have chosen the title first.
            var baixa = Dialogo<ELLEVIO.UI.Financeiro.FormTituloBaixa>(() => Pressionar(Botao(grade, "&Baixar")));
            Valor(baixa, "txtData", "05/03/2026");
            Valor(baixa, "txtValor", 250.00m);
            // 250.00 exceeds the 200.00 open, so confirming is refused with this message and
            // nothing is written.
            Assert.Contains("MessageBox: O valor da baixa deve ser maior que zero e não superior ao valor em aberto.", Clicar(baixa, "btnConfirmar"));
            Valor(baixa, "txtValor", 80.00m);
            Valor(baixa, "ctlContaBancaria", b.ContaBancaria);
            Valor(baixa, "ctlHistorico", b.Historico);
            Nada(Clicar(baixa, "btnConfirmar"));
            // The list reloads after the settlement window closes; it is waited on before its data
            // source is read.
            Ocioso(grade);

            // 'P': partly settled, since 80.00 of 200.00 was paid.
            Assert.Equal("P", Banco.Valor("SELECT Situacao FROM fin_titulo WHERE TituloId = @t", ("@t", id)));
            Assert.Equal("80.00", Banco.Valor("SELECT GROUP_CONCAT(Valor) FROM fin_baixa WHERE TituloId = @t", ("@t", id)));
            // A payable's settlement leaves the bank account as a debit ('D') of the amount paid.
            Assert.Equal("D 80.00", Banco.Valor("SELECT CONCAT(Sinal, ' ', Valor) FROM fin_lancamento_bancario WHERE ContaBancariaId = @c", ("@c", b.ContaBancaria)));
            var linha = tela.Executar(() => ((List<ELLEVIO.Model.Financeiro.TituloDto>)((DevExpress.XtraGrid.GridControl)C(grade, "grdDados")).DataSource).First(x => x.TituloId == id));
            // 200.00 − 80.00 = 120.00 still open.
            Assert.Equal(120.00m, linha.ValorEmAberto);
            Fechar(grade);
        }
    
        [Fact]
        public void OCaixaBloqueadoRecusaABaixaNoDiaEAposLiberadoAceita()
        {
            var b = new Base();
            // The lock window must close after confirming, with this single message; the lock
            // holds for filial 1 on both days of the period.
            Periodo(Janela<ELLEVIO.UI.Financeiro.FormBloqueioCaixa>("btnFinanceiroBloquearCaixa"), "10/01/2001", "11/01/2001", "MessageBox: Caixa bloqueado no período.");
            Assert.Equal("1|1|ADMIN", Banco.Valor("SELECT CONCAT(MIN(Bloqueado), '|', MAX(Bloqueado), '|', MAX(UsuarioOperacao)) FROM fin_situacao_caixa WHERE FilialId = 1 AND Data BETWEEN '2001-01-10' AND '2001-01-11'"));
            var consulta = Janela<ELLEVIO.UI.Financeiro.FormConsultaBloqueioCaixa>("btnFinanceiroConsultarSituacao");
            // The consultation window's Dados includes 11 January 2001 as locked.
            Assert.Contains(tela.Executar(() => ((ELLEVIO.UI.Financeiro.FormConsultaBloqueioCaixa)consulta).Dados), x => x.Data == new DateTime(2001, 1, 11) && x.Bloqueado);
            Fechar(consulta);

            var form = Janela<ELLEVIO.UI.Financeiro.FormTituloNovoAvulso>("btnTituloReceberAvulso");
            Valor(form, "ctlPessoa", b.Pessoa);
            Valor(form, "ctlDocumento", b.Documento);
            Valor(form, "txtNumeroTitulo", "BQ" + b.Marca);
            Valor(form, "txtDataEmissao", "11/01/2001");
            Valor(form, "txtDataVencimento", "11/01/2001");
            Valor(form, "txtValor", 40.00m);
            Valor(form, "ctlConta", b.ContaReceita);
            Valor(form, "txtValorCusto", 40.00m);
            Nada(Clicar(form, "btnAdicionarCusto"));
            Valor(form, "txtDataQuitacao", "11/01/2001");
            // A settlement date inside the locked period stops the save with this single message.
            Assert.Equal(new[] { "MessageBox: O caixa está bloqueado para modificação na data da baixa: 11/01/2001." }, Mensagens(Clicar(form, "btnSalvar")));
            // Nothing of the title is written while the save is refused.
            Assert.Equal(0L, Banco.Valor("SELECT COUNT(*) FROM fin_titulo WHERE NumeroTitulo = @n", ("@n", "BQ" + b.Marca)));

            Periodo(Janela<ELLEVIO.UI.Financeiro.FormBloqueioCaixa>("btnFinanceiroLiberarCaixa"), "10/01/2001", "11/01/2001", "MessageBox: Caixa liberado no período.");
            // Unlocking leaves no locked day in the period.
            Assert.Equal(0L, Banco.Valor("SELECT COUNT(*) FROM fin_situacao_caixa WHERE FilialId = 1 AND Data BETWEEN '2001-01-10' AND '2001-01-11' AND Bloqueado = 1"));
            // The same editor, still open with its data, now saves.
            Nada(Clicar(form, "btnSalvar"));
            Fechar(form);
            Assert.Equal("R|Q", Banco.Valor("SELECT CONCAT(Classificacao, '|', Situacao) FROM fin_titulo WHERE NumeroTitulo = @n", ("@n", "BQ" + b.Marca)));
        }

        static void Periodo(Form form, string inicio, string fim, string mensagem)
        {
            Valor(form, "txtDataInicial", inicio);
            Valor(form, "txtDataFinal", fim);
            // Exactly one message, as the window reports the result of the lock or unlock.
            Assert.Equal(new[] { mensagem }, Mensagens(Clicar(form, "btnConfirmar")));
            // Confirming closes or hides the window.
            Assert.True(tela.Executar(() => form.IsDisposed || !form.Visible));
        }
    
        [Fact]
        public void ODisponivelDaContaMostraOsLancamentosIncluiEConcilia()
        {
            var b = new Base();
            // A credit of 500 gives the new account one entry before the window opens.
            Banco.Valor("INSERT INTO fin_lancamento_bancario (Data, Valor, Sinal, ContaBancariaId, HistoricoId, Documento) VALUES ('2026-02-01', 500, 'C', @c, @h, 'SALDO')", ("@c", b.ContaBancaria), ("@h", b.Historico));
            var seletor = Janela<ELLEVIO.UI.Cadastros.FormSelecionar<ELLEVIO.Model.Financeiro.ContaBancaria>>("btnFinanceiroLancamentosBancarios");
            Focar(seletor, "ContaId", b.ContaBancaria);
            var grade = Dialogo<ELLEVIO.UI.Financeiro.FormLancamentoBancario>(() => Pressionar(Botao(seletor, "&Selecionar")));
            var dados = (ELLEVIO.UI.Financeiro.FormLancamentoBancario)grade;
            // The account is new, so the entry inserted above is the only one listed.
            Assert.Equal(new[] { "SALDO" }, tela.Executar(() => dados.Dados.Select(x => x.Documento).ToArray()));

            var editor = Dialogo<ELLEVIO.UI.Financeiro.FormLancamentoBancarioNovo>(() => Pressionar(Botao(grade, "&Incluir")));
            // The editor is a generic one, so its fields are found through their captions rather
            // than field names.
            Rotulo(editor, "Data", "03/02/2026");
            Rotulo(editor, "Sinal", ELLEVIO.Model.Sinal.Debito);
            Rotulo(editor, "Histórico", b.Historico);
            Rotulo(editor, "Documento", "TARIFA");
            // Under pt-BR "12,50" is twelve and a half, stored as 12.50.
            Rotulo(editor, "Valor", "12,50");
            Nada(Clicar(editor, "btnSalvar"));
            Fechar(editor);
            Ocioso(grade);
            Assert.Equal("D 12.50 2026-02-03", Banco.Valor("SELECT CONCAT(Sinal, ' ', Valor, ' ', DATE(Data)) FROM fin_lancamento_bancario WHERE ContaBancariaId = @c AND Documento = 'TARIFA'", ("@c", b.ContaBancaria)));
            Assert.Equal(new[] { "SALDO", "TARIFA" }, tela.Executar(() => dados.Dados.Select(x => x.Documento).ToArray()));

            Focar(grade, "Documento", "TARIFA");
            // Conciliar acts on the focused entry and may show no message or window.
            Nada(tela.Abrir(() => Pressionar(Botao(grade, "&Conciliar"))));
            Ocioso(grade);
            // Reconciling stamps today's date on the entry.
            Assert.Equal(DateTime.Today, Banco.Valor("SELECT DataConciliado FROM fin_lancamento_bancario WHERE ContaBancariaId = @c AND Documento = 'TARIFA'", ("@c", b.ContaBancaria)));
            Fechar(grade);
        }
    
        [Fact]
        public void UmReciboGravadoSaiImpressoComOValorPorExtenso()
        {
            var marca = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            var grade = Janela<ELLEVIO.UI.Financeiro.FormRecibo>("btnFinanceiroRecibos");
            var editor = Dialogo<ELLEVIO.UI.Financeiro.FormReciboNovo>(() => Pressionar(Botao(grade, "&Incluir")));
            Valor(editor, "txtData", "15/04/2026");
            Valor(editor, "txtValor", 1250.00m);
            Valor(editor, "txtBeneficiarioNome", "BENEFICIARIO " + marca);
            Valor(editor, "txtPagadorNome", "PAGADOR " + marca);
            Valor(editor, "txtHistorico", "ALUGUEL DE ABRIL");
            Nada(Clicar(editor, "btnSalvar"));
            Fechar(editor);
            Ocioso(grade);
            Assert.Equal("1250.00|ALUGUEL DE ABRIL|1", Banco.Valor("SELECT CONCAT(Valor, '|', Historico, '|', FilialId) FROM fin_recibo WHERE PagadorNome = @n", ("@n", "PAGADOR " + marca)));

            var id = Convert.ToInt32(Banco.Valor("SELECT ReciboId FROM fin_recibo WHERE PagadorNome = @n", ("@n", "PAGADOR " + marca)));
            Focar(grade, "ReciboId", id);
            var texto = Relatorio(() => Pressionar(Botao(grade, "&Imprimir")));
            Assert.Contains("PAGADOR " + marca, texto);
            // The printed receipt holds the amount in words followed by the history typed in the
            // editor.
            Assert.Contains("a importância de mil duzentos e cinquenta reais, referente a ALUGUEL DE ABRIL", texto);
            Fechar(grade);
        }

        [Fact]
        public void OsLancamentosDoCaixaMostramEImprimemAsEntradasDoPeriodo()
        {
            var b = new Base();
            var id = Titulo(b, "R", 75.00m, "CX" + b.Marca);
            // Issue date moved into June 2003 so the title falls inside the filter's period.
            Banco.Valor("UPDATE fin_titulo SET DataEmissao = '2003-06-10' WHERE TituloId = @t", ("@t", id));
            var filtro = Janela<ELLEVIO.UI.Financeiro.FormTituloLancamentosDoCaixaFiltro>("btnFinanceiroLancamentosCaixaConferencia");
            Valor(filtro, "txtDataInicial", "01/06/2003");
            Valor(filtro, "txtDataFinal", "30/06/2003");
            var caixa = Dialogo<ELLEVIO.UI.Financeiro.FormTituloLancamentosDoCaixa>(() => Pressionar((Button)C(filtro, "btnConfirmar")));
            Assert.Contains(tela.Executar(() => ((ELLEVIO.UI.Financeiro.FormTituloLancamentosDoCaixa)caixa).Dados), x => x.TituloId == id);
            var texto = Relatorio(() => Pressionar(Botao(caixa, "&Imprimir")));
            Assert.Contains("CX" + b.Marca, texto);
            // The report's header repeats the period given in the filter.
            Assert.Contains("PERÍODO: 01/06/2003 ATÉ 30/06/2003", texto);
            Fechar(caixa);
        }
    
        [Fact]
        public void OEspelhoDoTituloAReceberTrazCabecalhoCustosEBaixas()
        {
            var b = new Base();
            var id = Titulo(b, "R", 90.00m, "ES" + b.Marca);
            // A partial settlement of 30 on 25 February 2026, with the title marked 'P', gives the
            // mirror both a cost line and a settlement to print.
            Banco.Valor("INSERT INTO fin_baixa (TituloId, Data, Valor, Juros, Descontos) VALUES (@t, '2026-02-25', 30, 0, 0)", ("@t", id));
            Banco.Valor("UPDATE fin_titulo SET Situacao = 'P' WHERE TituloId = @t", ("@t", id));
            var grade = Janela<ELLEVIO.UI.Financeiro.FormTituloMestreDetalhe>("btnFinanceiroContasReceber");
            Focar(grade, "TituloId", id);
            var texto = Relatorio(() => Pressionar(Botao(grade, "E&spelho")));
            Assert.Contains("ESPELHO DE CONTAS A RECEBER", texto);
            Assert.DoesNotContain("ESPELHO DE CONTAS A PAGAR", texto);
            // The company name printed in the header.
            Assert.Contains("EMPRESA PADRAO", texto);
            Assert.Contains("PESSOA " + b.Marca, texto);
            Assert.Contains("RECEITA " + b.Marca, texto);
            // The settlement date printed as dd/MM/yyyy.
            Assert.Contains("25/02/2026", texto);
            Fechar(grade);
        }
    
        /// <summary>A receipt settled with interest and a discount: the subtotal of its date keeps the discount, as the grand total does.</summary>
        [Fact]
        public void OsRecebidosPorDataSomamODescontoNoTotalDaDataComoNoTotalGeral()
        {
            var b = new Base();
            var id = Titulo(b, "R", 100m, "JD" + b.Marca);
            // 100 received with 7 of interest and 3 of discount, the title set to quitted.
            Banco.Valor("INSERT INTO fin_baixa (TituloId, Data, Valor, Juros, Descontos) VALUES (@t, '2026-02-25', 100, 7, 3); UPDATE fin_titulo SET Situacao = 'Q' WHERE TituloId = @t", ("@t", id));
            var form = Janela<ELLEVIO.UI.Financeiro.FormReportContaReceberQuitado>("btnRelatorioFinanceiroContasAReceberQuitado");
            Valor(form, "ctlPessoa", b.Pessoa);
            var texto = Relatorio(() => Pressionar((Button)C(form, "btnVisualizar")));
            Fechar(form);
            // A whole line equal to "3,00" must appear, the discount in pt-BR format; a line such
            // as "13,00" does not count.
            Assert.True(texto.Split('\n').Contains("3,00"), texto);
        }
    
        /// <summary>
        /// Each row gives the ribbon button, the table its editor writes to and the name column,
        /// which is the property the list shows; the grouper table names it Titulo.
        /// </summary>
        public static TheoryData<string, string, string> Cadastros => new TheoryData<string, string, string>
        {
            { "btnFinanceiroHistoricosPadrao", "fin_historico", "Nome" },
            { "btnFinanceiroDocumento", "fin_documento", "Nome" },
            { "btnSetores", "fin_setor", "Nome" },
            { "btnFonteReceita", "fin_fonte_receita", "Nome" },
            { "btnCentroCusto", "fin_centro_custo", "Nome" },
            { "btnSubnivel1", "fin_subnivel1", "Nome" },
            { "btnSubnivel2", "fin_subnivel2", "Nome" },
            { "btnSubnivel3", "fin_subnivel3", "Nome" },
            { "btnSubnivel4", "fin_subnivel4", "Nome" },
            { "btnGrupoResultado", "fin_grupo_resultado", "Nome" },
            { "btnFinanceiroTabelas_Agrupadores", "fin_plano_conta_agrupador", "Titulo" },
        };

        /// <summary>Each register: Incluir opens its editor, the record saved is in its table and in the list.</summary>
        [Theory]
        [MemberData(nameof(Cadastros))]
        public void UmCadastroGravaPeloEditorEApareceNaLista(string botao, string tabela, string coluna)
        {
            var nome = "CAD " + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            var lista = Janela<Form>(botao);
            var editor = Dialogo<Form>(() => Pressionar(Botao(lista, "&Incluir")));
            tela.Executar(() =>
            {
                var campos = Todos(editor).Where(c => c.Visible).ToList();
                // The exact type check takes a plain TextEdit only; OfType alone would also match
                // editors derived from it, such as combo boxes or date fields.
                var texto = campos.OfType<DevExpress.XtraEditors.TextEdit>().First(t => !t.Properties.ReadOnly && t.GetType() == typeof(DevExpress.XtraEditors.TextEdit));
                texto.EditValue = nome;
                // Every visible combo gets its first choice, so a register whose editor requires
                // one can save.
                foreach (var combo in campos.OfType<DevExpress.XtraEditors.ComboBoxEdit>()) combo.SelectedIndex = 0;
                return 0;
            });
            Nada(Clicar(editor, "btnSalvar"));
            Fechar(editor);
            Ocioso(lista);
            // Exactly one row with the new name is in the register's table.
            Assert.Equal(1L, Banco.Valor($"SELECT COUNT(*) FROM {tabela} WHERE {coluna} = @n", ("@n", nome)));
            // The list's data source holds an item whose property named like the column equals the
            // new name.
            Assert.Contains(tela.Executar(() => ((System.Collections.IList)((DevExpress.XtraGrid.GridControl)C(lista, "grdDados")).DataSource).Cast<object>().ToList()),
                x => Equals(x.GetType().GetProperty(coluna).GetValue(x), nome));
            Fechar(lista);
        }
    
        [Fact]
        public void UmaContaDoPlanoExigeOSubnivel1EAsDeReceitaAFonte()
        {
            var b = new Base();
            // The setor and fonte of the base's revenue account are reused, so the new account
            // points at existing rows.
            var setor = Convert.ToInt32(Banco.Valor("SELECT SetorId FROM fin_plano_conta WHERE ContaId = @c", ("@c", b.ContaReceita)));
            var fonte = Convert.ToInt32(Banco.Valor("SELECT FonteReceitaId FROM fin_plano_conta WHERE ContaId = @c", ("@c", b.ContaReceita)));
            var lista = Janela<ELLEVIO.UI.Financeiro.FormConta>("btnPlanoContas");
            var editor = Dialogo<ELLEVIO.UI.Financeiro.FormContaNovo>(() => Pressionar(Botao(lista, "&Incluir")));
            Rotulo(editor, "Nome", "DOACOES " + b.Marca);
            Rotulo(editor, "Sinal", ELLEVIO.Model.Sinal.Credito);
            Rotulo(editor, "Setor", setor);
            // With name, sign and setor only, the save asks for sub-level 1 first.
            Assert.Equal(new[] { "MessageBox: Selecione: Sub-nível 1." }, Mensagens(Clicar(editor, "btnSalvar")));
            Rotulo(editor, "Sub-nível 1", b.Nivel1);
            // With sub-level 1 set, a credit account still needs a revenue source.
            Assert.Equal(new[] { "MessageBox: Informe a fonte de receita." }, Mensagens(Clicar(editor, "btnSalvar")));
            Rotulo(editor, "Fonte de receita (receitas)", fonte);
            Nada(Clicar(editor, "btnSalvar"));
            Fechar(editor);
            Fechar(lista);
            Assert.Equal($"C|{setor}|{fonte}|{b.Nivel1}", Banco.Valor("SELECT CONCAT(Sinal, '|', SetorId, '|', FonteReceitaId, '|', Nivel1Id) FROM fin_plano_conta WHERE Nome = @n", ("@n", "DOACOES " + b.Marca)));
        }
    
        [Fact]
        public void ACalculadoraDeJurosSomaMultaEJurosDosDiasEmAtrasoERecusaPagamentoNoFimDeSemana()
        {
            // Only the window's field names are used, so its type is taken as Form.
            var form = Janela<Form>("btnFinanceiroCalculadoraJuros");
            Valor(form, "txtDataVencimento", "02/03/2026");
            Valor(form, "txtValorOriginal", 1000m);
            Valor(form, "cboTipoMulta", "Percentual");
            Valor(form, "txtIndiceMulta", 2m);
            Valor(form, "cboTipoJuros", "Percentual/mês");
            Valor(form, "txtIndiceJuros", 3m);
            Valor(form, "txtDataPagamento", "12/03/2026");
            // From 2 to 12 March is 10 days late; the fine is 2% of 1000 = 20,00; the interest,
            // 10,00, is 1000 × 3% × 10/30; the final value is 1000 + 20 + 10 = 1.030,00.
            Assert.Equal("10|20,00|10,00|1.030,00", tela.Executar(() => string.Join("|", new[] { "txtDiasDeAtraso", "txtValorMulta", "txtValorJuros", "txtValorFinal" }.Select(c => ((Control)C(form, c)).Text))));
            // 14 March 2026 is a Saturday, so changing the payment date alone raises this message.
            Assert.Contains(Mensagens(tela.Abrir(() => Valor(form, "txtDataPagamento", "14/03/2026"))), m => m.StartsWith("MessageBox: A data de pagamento não pode ser sábado ou domingo"));
            Fechar(form);
        }

        [Fact]
        public void OContadorDeDinheiroTotalizaAsCedulasEZera()
        {
            var form = Janela<ELLEVIO.UI.Financeiro.FormContadorDinheiro>("btnFinanceiroContadorDinheiro");
            Valor(form, "txtQuantidade_0", 3);
            Valor(form, "txtQuantidade_11", 2);
            // With these two quantities the total shows 600,10.
            Assert.Equal("600,10", tela.Executar(() => ((Control)C(form, "txtTotalGeral")).Text));
            Nada(Clicar(form, "btnZerar"));
            // Zerar brings the total back to 0,00.
            Assert.Equal("0,00", tela.Executar(() => ((Control)C(form, "txtTotalGeral")).Text));
            Fechar(form);
        }
    
        /// <summary>A title of the base settled on the day through its bank account, its cost line in the result centre.</summary>
        static int Quitado(Base b, int centro, string classificacao, string numero, decimal valor, string data, string documento, string conciliado)
        {
            var t = Titulo(b, classificacao, valor, numero);
            // Issue and due dates and the cost line's result centre are set, and the title is
            // marked quitted.
            Banco.Valor("UPDATE fin_titulo SET DataEmissao = @d, DataVencimento = @d, Situacao = 'Q' WHERE TituloId = @t; UPDATE fin_movimento_custo SET CentroResultadoId = @c WHERE TituloId = @t", ("@d", data), ("@t", t), ("@c", centro));
            var baixa = Id("INSERT INTO fin_baixa (TituloId, Data, Valor, Juros, Descontos) VALUES (@t, @d, @v, 0, 0)", ("@t", t), ("@d", data), ("@v", valor));
            // A receivable enters the bank as a credit and a payable as a debit; a null conciliado
            // leaves DataConciliado null, and the cast is needed because string and DBNull have no
            // common type for ??.
            var lancamento = Id("INSERT INTO fin_lancamento_bancario (Data, DataConciliado, Valor, Sinal, ContaBancariaId, HistoricoId, Documento, Favorecido) VALUES (@d, @k, @v, @s, @c, @h, @doc, @f)",
                ("@d", data), ("@k", (object)conciliado ?? DBNull.Value), ("@v", valor), ("@s", classificacao == "R" ? "C" : "D"), ("@c", b.ContaBancaria), ("@h", b.Historico), ("@doc", documento), ("@f", "PESSOA " + b.Marca));
            // fin_pagamento links the settlement to its bank entry.
            Banco.Valor("INSERT INTO fin_pagamento (BaixaId, LancamentoId) VALUES (@b, @l)", ("@b", baixa), ("@l", lancamento));
            return t;
        }

        /// <summary>Rows of March of a year of their own (earlier runs leave theirs in other years) the reports print: a receivable received through the bank (reconciled), one open, a payable
        /// paid by cheque (not reconciled), one open, and a post-dated bank entry; one set for the whole test run.</summary>
        static readonly int Ano = 1950 + new Random().Next(50);

        /// <summary>
        /// Built on first use by a report test and then shared by all of them.
        /// </summary>
        static readonly Lazy<Base> Movimento = new Lazy<Base>(() =>
        {
            var b = new Base();
            var grupo = Id("INSERT INTO fin_grupo_resultado (Nome) VALUES (@n)", ("@n", "GRUPO " + b.Marca));
            var agrupador = Id("INSERT INTO fin_plano_conta_agrupador (Titulo) VALUES (@n)", ("@n", "AGRUPADOR " + b.Marca));
            Banco.Valor("UPDATE fin_plano_conta SET AgrupadorId = @a, TituloConta = CONCAT('TITULO ', Nome) WHERE ContaId IN (@r, @d)", ("@a", agrupador), ("@r", b.ContaReceita), ("@d", b.ContaDespesa));
            var centro = Id("INSERT INTO fin_centro_resultado (Nome, Identificador, GrupoResultadoId) VALUES (@n, 'X', @g)", ("@n", "RESULTADO " + b.Marca), ("@g", grupo));
            // Received 300 on 10 March, reconciled on 11 March.
            Quitado(b, centro, "R", "RR" + b.Marca, 300m, Ano + "-03-10", "DOC" + b.Marca, Ano + "-03-11");
            // Paid 50 on 8 March by cheque, not reconciled.
            Quitado(b, centro, "P", "PQ" + b.Marca, 50m, Ano + "-03-08", "CHQ" + b.Marca, null);
            Banco.Valor("UPDATE fin_titulo SET DataEmissao = CONCAT(@a, '-03-05'), DataVencimento = CONCAT(@a, '-03-22') WHERE TituloId = @t", ("@a", Ano), ("@t", Titulo(b, "R", 80m, "RA" + b.Marca)));
            Banco.Valor("UPDATE fin_titulo SET DataEmissao = CONCAT(@a, '-03-06'), DataVencimento = CONCAT(@a, '-03-20') WHERE TituloId = @t", ("@a", Ano), ("@t", Titulo(b, "P", 120m, "PA" + b.Marca)));
            // A debit of 10 entered on 15 March and post-dated to 25 March.
            Banco.Valor("INSERT INTO fin_lancamento_bancario (Data, DataPreDatado, Valor, Sinal, ContaBancariaId, HistoricoId, Documento) VALUES (CONCAT(@a, '-03-15'), CONCAT(@a, '-03-25'), 10, 'D', @c, @h, @doc)", ("@a", Ano), ("@c", b.ContaBancaria), ("@h", b.Historico), ("@doc", "PRE" + b.Marca));
            return b;
        });

        /// <summary>
        /// Each row: the ribbon button, fields to set as "name=value" pairs separated by ';', and
        /// text the report must contain; {P}, {C} and {M} stand for the person key, the bank
        /// account key and the mark of Movimento.
        /// </summary>
        public static TheoryData<string, string, string> Relatorios => new TheoryData<string, string, string>
        {
            { "btnRelatorioFinanceiroContasAPagarAberto", "ctlPessoa={P}", "PA{M}" },
            { "btnRelatorioFinanceiroContasAPagarQuitado", "ctlPessoa={P}", "PQ{M}" },
            { "btnRelatorioFinanceiroContasAReceberAberto", "ctlPessoa={P}", "RA{M}" },
            { "btnRelatorioFinanceiroContasAReceberQuitado", "ctlPessoa={P}", "RR{M}" },
            { "btnFinanceiroExtratoReal", "ctlContaBancaria={C}", "DOC{M}" },
            { "btnFinanceiroExtratoConciliado", "ctlContaBancaria={C}", "DOC{M}" },
            { "btnFinanceiroExtratoNaoConciliado", "ctlContaBancaria={C}", "CHQ{M}" },
            { "btnFinanceiroExtratoPreDatado", "ctlContaBancaria={C}", "PRE{M}" },
            { "btnFinanceiroExtratoPorHistorico", "ctlContaBancaria={C}", "HIST {M}" },
            { "btnFinanceiroRelFechamentoCaixa", "", "RR{M}" },
            { "btnFinanceiroRelFinanceiroSintetico", "", "SETOR {M}" },
            { "btnFinanceiro_RelatorioSinteticoAgrupadoPorConta", "", "RECEITA {M}" },
            { "btnFinanceiroRelFinanceiroPorConta", "", "RECEITA {M}" },
            { "btnFinanceiroRelPorGrupoOuCentro", "", "RESULTADO {M}" },
            { "btnFinanceiroRelFinanceiroSinteticoExercicio", "", "NIVEL {M}" },
            { "btnFinanceiro_ReceitasDespesasPeriodo", "", "NIVEL {M}" },
            { "btnFinanceiro_ReceitasDespesasExercicio", "", "NIVEL {M}" },
            { "btnFinanceiro_RelatorioFinanceiroGeralPeriodo", "", "NIVEL {M}" },
            { "btnFinanceiro_ReceitasDespesasPorClassificacaoContabil", "chkSemClassificacao=True", "SEM CLASSIFICAÇÃO" },
            { "btnFinanceiroRelatorio_Resumo_EntradasSaidasPeriodo", "", "300,00" },
            { "btnFinanceiroRelatorio_Igreja_EntradasSaidasAnual", "", "NIVEL {M}" },
            { "btnFinanceiroRelatorioFichaDizimista", "ctlPessoa={P}", "RR{M}" },
            { "btnFinanceiroRelGrupos", "", "GRUPO {M}" },
            { "btnFinanceiroRelCentros", "", "RESULTADO {M}" },
            { "btnFinanceiroRelHistoricos", "", "HIST {M}" },
            { "btnFinanceiroRelDocumentos", "", "DOC {M}" },
            { "btnFinanceiroRelPlano", "", "RECEITA {M}" },
            { "btnFinanceiroRelContasBancarias", "", "CC {M}" },
        };

        /// <summary>Each report of the page, asked for March (or the year) of the rows with the options given, prints the rows of that time.</summary>
        [Theory]
        [MemberData(nameof(Relatorios))]
        public void UmRelatorioDoFinanceiroImprimeAsLinhasDoPeriodo(string botao, string campos, string esperado)
        {
            var b = Movimento.Value;
            // Fills the placeholders with this run's keys and mark, as in "RR{M}" becoming "RR"
            // followed by the mark.
            string Trocar(string t) => t.Replace("{P}", b.Pessoa.ToString()).Replace("{C}", b.ContaBancaria.ToString()).Replace("{M}", b.Marca);
            string texto;
            var antes = tela.Executar(() => Application.OpenForms.OfType<DevExpress.XtraPrinting.Preview.PrintPreviewFormEx>().ToList());
            var form = Janela<Form>(botao);
            // Some buttons open the preview at once, without a filter window.
            if (form is DevExpress.XtraPrinting.Preview.PrintPreviewFormEx previa)
            {
                texto = tela.Executar(() => string.Join("\n", previa.PrintingSystem.Pages.SelectMany(x => x.Bricks).Select(x => x.Text)));
            }
            else
            {
                // Every filter starts from March of Ano and the year itself; pairs in campos add
                // to or replace these.
                var valores = new Dictionary<string, object> { { "txtDataInicial", "01/03/" + Ano }, { "txtDataFinal", "31/03/" + Ano }, { "txtAno", Ano.ToString() } };
                // Split on the first '=' gives name and value, for example "ctlPessoa={P}" gives
                // ctlPessoa and the person key as text.
                foreach (var par in campos.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)) valores[par.Split('=')[0]] = Trocar(par.Split('=')[1]);
                foreach (var v in valores)
                {
                    // Windows lack some of the default fields, which are then skipped.
                    if (!Tem(form, v.Key)) continue;
                    // "ctlPessoa" with "123" becomes the int 123; "True" becomes the bool true;
                    // "txtAno" with "1975" stays a string because its name does not start with
                    // "ctl" and it is not a bool.
                    var valor = v.Value is string t && int.TryParse(t, out var n) && v.Key.StartsWith("ctl") ? n : v.Value is string t2 && bool.TryParse(t2, out var l) ? (object)l : v.Value;
                    // A CheckBox takes Checked, other editors EditValue.
                    tela.Executar(() => { var c = C(form, v.Key); c.GetType().GetProperty(c is CheckBox ? "Checked" : "EditValue").SetValue(c, valor); return 0; });
                }
                // Filter windows print from btnVisualizar when they have it, otherwise from
                // btnConfirmar.
                texto = Relatorio(() => Pressionar((Button)C(form, Tem(form, "btnVisualizar") ? "btnVisualizar" : "btnConfirmar")));
            }
            Fechar(form);
            Assert.True(texto.Contains(Trocar(esperado)), texto);
        }

        static bool Tem(object form, string campo)
        {
            // False when the window has no such field; true only when it has one holding a value.
            try { return C(form, campo) != null; } catch (ArgumentException) { return false; }
        }

        /// <summary>The open receivables by date print the history column only when it is asked for ("Sim"), not by default ("Não").</summary>
        [Fact]
        public void OsAReceberEmAbertoPorDataImprimemOHistoricoSoQuandoPedido()
        {
            var b = Movimento.Value;
            // Opens a new filter window each call, so the two runs do not share settings.
            string Texto(int historico)
            {
                var form = Janela<ELLEVIO.UI.Financeiro.FormReportContaReceberAberto>("btnRelatorioFinanceiroContasAReceberAberto");
                Valor(form, "ctlPessoa", b.Pessoa);
                // Index 0 of the combo is "Sim" and 1 is "Não".
                tela.Executar(() => ((DevExpress.XtraEditors.ComboBoxEdit)C(form, "cboImprimirHistorico")).SelectedIndex = historico);
                var texto = Relatorio(() => Pressionar((Button)C(form, "btnVisualizar")));
                Fechar(form);
                return texto;
            }
            // Printed without the history first, then with it.
            var sem = Texto(1);
            var com = Texto(0);
            Assert.True(sem.Contains("RA" + b.Marca) && !sem.Contains("HISTÓRICO"), sem);
            Assert.True(com.Contains("RA" + b.Marca) && com.Contains("HISTÓRICO"), com);
        }

        /// <summary>Receipts of March in two centres, each of a group of its own: asked for the first centre, then for the second one's group, the report prints only the postings of that centre or group.</summary>
        [Fact]
        public void OAnaliticoPorGrupoOuCentroImprimeSoOCentroOuOGrupoEscolhido()
        {
            var b = new Base();
            // 1900 to 1939, apart from Ano's 1950 to 1999, so the Movimento rows never fall in
            // this period.
            var ano = 1900 + new Random().Next(40);
            var grupos = new[] { "G1 ", "G2 " }.Select(g => Id("INSERT INTO fin_grupo_resultado (Nome) VALUES (@n)", ("@n", g + b.Marca))).ToArray();
            var centros = grupos.Select(g => Id("INSERT INTO fin_centro_resultado (Nome, Identificador, GrupoResultadoId) VALUES (@n, 'X', @g)", ("@n", "C" + g + b.Marca), ("@g", g))).ToArray();
            Quitado(b, centros[0], "R", "T1" + b.Marca, 10m, ano + "-03-10", null, null);
            Quitado(b, centros[1], "R", "T2" + b.Marca, 20m, ano + "-03-12", null, null);
            var form = Janela<ELLEVIO.UI.Financeiro.FormReportFinanceiroPorResultado>("btnFinanceiroRelPorGrupoOuCentro");
            Valor(form, "txtDataInicial", "01/03/" + ano);
            Valor(form, "txtDataFinal", "31/03/" + ano);
            // First the first centre alone.
            Valor(form, "ctlCentroResultado", centros[0]);
            var texto = Relatorio(() => Pressionar((Button)C(form, "btnConfirmar")));
            Assert.True(texto.Contains("T1" + b.Marca) && !texto.Contains("T2" + b.Marca), texto);
            // The centre is cleared so only the second group filters the report.
            Valor(form, "ctlCentroResultado", null);
            Valor(form, "ctlGrupoResultado", grupos[1]);
            texto = Relatorio(() => Pressionar((Button)C(form, "btnConfirmar")));
            Assert.True(texto.Contains("T2" + b.Marca) && !texto.Contains("T1" + b.Marca), texto);
            Fechar(form);
        }
    
        [Fact]
        public void OsTitulosPorPessoaMostramOsAReceberEOsAPagarDaPessoa()
        {
            var b = new Base();
            var receber = Titulo(b, "R", 10m, "TR" + b.Marca);
            var pagar = Titulo(b, "P", 20m, "TP" + b.Marca);
            // A title of another person, which must not appear in the grid.
            Titulo(new Base(), "R", 30m, "OUTRA" + b.Marca);
            var seletor = Janela<ELLEVIO.UI.Cadastros.FormSelecionar<ELLEVIO.Model.Cadastros.Pessoa>>("btnFinanceiroTitulosPorPessoa");
            Focar(seletor, "PessoaId", b.Pessoa);
            var grade = Dialogo<ELLEVIO.UI.Financeiro.FormTituloMestreDetalhe>(() => Pressionar(Botao(seletor, "&Selecionar")));
            // Keys sorted, so the check depends only on the receivable, inserted first, having the
            // lower key.
            var ids = tela.Executar(() => ((List<ELLEVIO.Model.Financeiro.TituloDto>)((DevExpress.XtraGrid.GridControl)C(grade, "grdDados")).DataSource).Select(x => x.TituloId).OrderBy(x => x).ToArray());
            Assert.Equal(new[] { receber, pagar }, ids);
            // The window's title names the person chosen.
            Assert.Contains("PESSOA " + b.Marca, tela.Executar(() => grade.Text));
            Fechar(grade);
        }

        [Fact]
        public void AlterandoOTituloExcluiSuaBaixaComOLancamentoBancarioEOTituloVoltaAAberto()
        {
            var b = new Base();
            var id = Titulo(b, "R", 60m, "EB" + b.Marca);
            // A partial settlement of 25 linked through fin_pagamento to its bank entry, and the
            // title marked 'P'.
            var baixa = Id("INSERT INTO fin_baixa (TituloId, Data, Valor, Juros, Descontos) VALUES (@t, '2026-02-21', 25, 0, 0)", ("@t", id));
            var lancamento = Id("INSERT INTO fin_lancamento_bancario (Data, Valor, Sinal, ContaBancariaId, HistoricoId) VALUES ('2026-02-21', 25, 'C', @c, @h)", ("@c", b.ContaBancaria), ("@h", b.Historico));
            Banco.Valor("INSERT INTO fin_pagamento (BaixaId, LancamentoId) VALUES (@b, @l); UPDATE fin_titulo SET Situacao = 'P' WHERE TituloId = @t", ("@b", baixa), ("@l", lancamento), ("@t", id));
            var grade = Janela<ELLEVIO.UI.Financeiro.FormTituloMestreDetalhe>("btnFinanceiroContasReceber");
            Focar(grade, "TituloId", id);
            var form = Dialogo<ELLEVIO.UI.Financeiro.FormTituloNovoAvulso>(() => Pressionar(Botao(grade, "&Alterar")));
            // The editor's settlement grid shows the 25.
            Assert.Equal(25m, tela.Executar(() => ((IEnumerable<ELLEVIO.Model.Financeiro.BaixaDto>)((DevExpress.XtraGrid.GridControl)C(form, "grdBaixas")).DataSource).Sum(x => x.ValorDaBaixa)));
            // Deleting a settlement asks for confirmation, answered Yes.
            Responder(() => Pressionar((Button)C(form, "btnExcluirBaixa")), DialogResult.Yes);
            Ocioso(form);
            // The settlement and its linked bank entry are both gone, and the title is back to
            // open.
            Assert.Equal("0|0|A", Banco.Valor("SELECT CONCAT((SELECT COUNT(*) FROM fin_baixa WHERE TituloId = @t), '|', (SELECT COUNT(*) FROM fin_lancamento_bancario WHERE LancamentoId = @l), '|', Situacao) FROM fin_titulo WHERE TituloId = @t", ("@t", id), ("@l", lancamento)));
            Fechar(form);
            Fechar(grade);
        }
    
        [Fact]
        public void AConsultaDeLancamentosDeCustoSomaPorContaOsTitulosDoPeriodo()
        {
            var b = Movimento.Value;
            var filtro = Janela<ELLEVIO.UI.Financeiro.FormConsultaLancamentoCustoFiltro>("btnFinanceiroAnaliseConsultaLancamentosCusto");
            Valor(filtro, "txtDataInicial", "01/03/" + Ano);
            Valor(filtro, "txtDataFinal", "31/03/" + Ano);
            tela.Executar(() => { ((CheckBox)C(filtro, "chkAgruparPorConta")).Checked = true; return 0; });
            var grade = Dialogo<ELLEVIO.UI.Financeiro.FormConsultaLancamentoCusto>(() => Pressionar((Button)C(filtro, "btnConfirmar")));
            // Only accounts whose names end in this run's mark are kept.
            var linhas = tela.Executar(() => ((ELLEVIO.UI.Financeiro.FormConsultaLancamentoCusto)grade).Dados.Where(x => x.Nome.EndsWith(b.Marca)).ToDictionary(x => x.Nome, x => x.Valor));
            // Receipts 300 + 80 = 380 and payments 50 + 120 = 170, open titles included.
            Assert.Equal(new Dictionary<string, decimal> { { "RECEITA " + b.Marca, 380m }, { "DESPESA " + b.Marca, 170m } }, linhas);
            Fechar(grade);
        }

        [Fact]
        public void AProdutividadePorUsuarioContaOsTitulosIncluidosPeloUsuarioNoPeriodoAteOUltimoDia()
        {
            var b = new Base();
            // Its own year range, so no other title of the period counts.
            var ano = 1900 + new Random().Next(40);
            // The second title is included at 15:00 on the period's last day; it counts only if
            // the final date covers the whole day.
            foreach (var (n, d) in new[] { ("U1", new DateTime(ano, 5, 2)), ("U2", new DateTime(ano, 5, 31, 15, 0, 0)) })
                Banco.Valor("UPDATE fin_titulo SET AuditoriaUsuarioInclusao = 1, AuditoriaDataInclusao = @d WHERE TituloId = @t", ("@d", d), ("@t", Titulo(b, "P", 5m, n + b.Marca)));
            var periodo = Janela<ELLEVIO.UI.Financeiro.FormAnaliseProdutividadePorUsuarioSelecionaPeriodo>("btnFinanceiroAnaliseGraficoProdutividadePorUsuario");
            Valor(periodo, "txtDataInicial", "01/05/" + ano);
            Valor(periodo, "txtDataFinal", "31/05/" + ano);
            var grade = Dialogo<ELLEVIO.UI.Financeiro.FormGrade<ELLEVIO.Model.Financeiro.ProdutividadeUsuarioDto>>(() => Pressionar((Button)C(periodo, "btnConfirmar")));
            var linha = tela.Executar(() => ((ELLEVIO.UI.Financeiro.FormGrade<ELLEVIO.Model.Financeiro.ProdutividadeUsuarioDto>)grade).Dados.Single());
            // Both titles count for the single user, giving 2.
            Assert.Equal(2, linha.QuantidadeInclusoesDeTitulo);
            Fechar(grade);
        }
    }
}
