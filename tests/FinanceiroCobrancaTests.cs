/*
 * Drives bank collection end to end against the program's database and its live screens. The data
 * helpers find or insert shared rows by a fixed name, so tests reuse the same wallet, account,
 * history and payer, while each test makes fresh titles numbered from the clock. Slips and
 * remittances come from the program's own business classes. Screen tests click a main-form bar
 * item through reflection, and Conduzir hands each newly opened window to a responder while it
 * polls from the test thread. Return files are written to the temp folder as 400-column lines, and
 * tests that change shared preferences or branch flags restore them in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Business.Financeiro.Cobranca;
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.UI.Financeiro;
using Xunit;

namespace ELLEVIO.Tests
{
    /// <summary>
    /// Bank collection of the Financeiro page: a slip made for an open receivable, the remittance
    /// file written with its lines, a return file that settles the title, and the reprocessing of
    /// the integrated accounting entries.
    /// </summary>
    public class FinanceiroCobrancaTests
    {
        #region Dados

        /// <summary>
        /// Runs the SQL and converts its single scalar to int. Inserts used with it end in SELECT
        /// LAST_INSERT_ID() so that the scalar is the new key.
        /// </summary>
        static int Id(string sql, params (string, object)[] p) => Convert.ToInt32(Banco.Valor(sql, p));

        /// <summary>Id of the row found by the first query, else inserted by the second.</summary>
        static int Garantir(string busca, string insercao, params (string, object)[] p) =>
            Banco.Valor(busca, p) is object id && id != DBNull.Value ? Convert.ToInt32(id) : Id(insercao + "; SELECT LAST_INSERT_ID();", p);

        /// <summary>
        /// Makes sure the bank row and the named account exist. The bank insert is a SELECT guarded
        /// by NOT EXISTS, so running it again adds no second row with BancoId 237.
        /// </summary>
        static int ContaBancaria()
        {
            Banco.Valor("INSERT INTO fin_banco (BancoId, Nome) SELECT 237, 'BRADESCO' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM fin_banco WHERE BancoId = 237)");
            // Garantir passes the same parameters to the search and to the insert, so @n both
            // finds the row and names it when it is inserted. Every later call returns the first
            // row's id.
            return Garantir("SELECT ContaBancariaId FROM fin_conta_bancaria WHERE Nome = @n", "INSERT INTO fin_conta_bancaria (Nome, Agencia, Numero, BancoId, FilialId) VALUES (@n, '1234', '0012345', 237, 1)", ("@n", "CONTA COBRANCA TESTE"));
        }

        /// <summary>
        /// History that the settlement tests put into the preferences while they run.
        /// </summary>
        static int Historico() => Garantir("SELECT HistoricoId FROM fin_historico WHERE Nome = @n", "INSERT INTO fin_historico (Nome) VALUES (@n)", ("@n", "LIQUIDACAO DE BOLETO TESTE"));

        /// <summary>
        /// The payer's document number is the one the remittance test expects at positions 224 to
        /// 234 of the detail line.
        /// </summary>
        static int Pessoa() => Garantir("SELECT PessoaId FROM cad_pessoa WHERE RazaoSocial = @n",
            "INSERT INTO cad_pessoa (RazaoSocial, NomeFantasia, Endereco, Bairro, Cep, CpfCnpj, MunicipioId, Tipo, EstadoCivil, AtributoCliente) VALUES (@n, @n, 'RUA DAS FLORES 10', 'CENTRO', '74000000', '52998224725', 1, 'F', 'S', 1)",
            ("@n", "SACADO COBRANCA TESTE"));

        /// <summary>The Bradesco wallet all these tests share (remittances are numbered per wallet).</summary>
        static int Carteira() => Garantir("SELECT CarteiraId FROM fin_carteira WHERE CedenteNome = @n",
            "INSERT INTO fin_carteira (CedenteTipo, CedenteCpfCnpj, CedenteNome, CedenteEndereco, CedenteBairro, CedenteCep, CedenteCodigoBanco, CedenteConvenio, CedenteDigitoConvenio, " +
            "CedenteContaBancariaAgencia, CedenteContaBancariaDigitoAgencia, CedenteContaBancariaNumero, CedenteContaBancariaDigitoConta, CedenteNumeroCarteira, CedenteModalidadeCarteira, CedenteTipoDocumento, MunicipioId, ContaBancariaId, HistoricoId) " +
            "VALUES ('J', '11222333000181', @n, 'RUA 1', 'CENTRO', '74000000', 237, '4455667', 0, '1234', '5', '0012345', '6', '09', '', '', 1, @c, @h)",
            ("@n", "CEDENTE COBRANCA TESTE"), ("@c", ContaBancaria()), ("@h", Historico()));

        /// <summary>A Sicoob wallet (its own remittance sequence).</summary>
        static int CarteiraSicoob() => Garantir("SELECT CarteiraId FROM fin_carteira WHERE CedenteNome = @n",
            "INSERT INTO fin_carteira (CedenteTipo, CedenteCpfCnpj, CedenteNome, CedenteEndereco, CedenteBairro, CedenteCep, CedenteCodigoBanco, CedenteConvenio, CedenteDigitoConvenio, " +
            "CedenteContaBancariaAgencia, CedenteContaBancariaNumero, CedenteContaBancariaDigitoConta, CedenteNumeroCarteira, CedenteModalidadeCarteira, MunicipioId, ContaBancariaId, HistoricoId) " +
            "VALUES ('J', '11222333000181', @n, 'RUA 1', 'CENTRO', '74000000', 756, '123456', 7, '3069', '0012345', '6', '1', '01', 1, @c, @h)",
            ("@n", "CEDENTE SICOOB TESTE"), ("@c", ContaBancaria()), ("@h", Historico()));

        /// <summary>
        /// Document type that every test title is inserted with.
        /// </summary>
        static int Documento() => Garantir("SELECT DocumentoId FROM fin_documento WHERE Nome = @n", "INSERT INTO fin_documento (Nome) VALUES (@n)", ("@n", "BOLETO TESTE"));

        /// <summary>An open receivable of the branch for the test person.</summary>
        static int Titulo(string numero, decimal valor) => Id(
            "INSERT INTO fin_titulo (NumeroTitulo, Parcela, Parcelas, DataEmissao, Historico, Valor, DataVencimento, FilialId, PessoaId, DocumentoId, Classificacao, Situacao) " +
            "VALUES (@num, 1, 1, CURDATE(), 'COBRANCA', @v, DATE_ADD(CURDATE(), INTERVAL 30 DAY), 1, @p, @d, 'R', 'A'); SELECT LAST_INSERT_ID();",
            ("@num", numero), ("@v", valor), ("@p", Pessoa()), ("@d", Documento()));

        /// <summary>The slip of the title, made by the program's generator (what "Gerar de título" runs).</summary>
        static ClsBoleto Boleto(int titulo, int id = 0)
        {
            // Opens the program before the wallet controller and the title query run.
            Tela.Instancia.AbrirSistema();
            // Zero, the default, selects the shared wallet that Carteira returns.
            id = id > 0 ? id : Carteira();
            // First throws if the controller does not list the wallet.
            var carteira = new ControladorCarteira().Consultar().First(c => c.CarteiraId == id);
            // Single throws unless the branch-1 receivable query returns exactly one row for this
            // title.
            var dto = new ConsultaTitulos().ConsultarTitulosAReceber(new FiltroRelatorioTitulo { FilialId = 1, TituloId = titulo }).Single();
            return new GeradorDeBoleto().GerarBoletoDeTitulo(carteira, dto, OrigemBoleto.ContasAReceber);
        }

        /// <summary>Generates the wallet's remittance (the remittance screen's routine) and confirms it as sent.</summary>
        static int RemessaEnviada(int carteira = 0)
        {
            // Zero falls back to the shared wallet. Generating and confirming at once drains that
            // wallet's pending slips, and several tests rely on this to start from an empty queue.
            carteira = carteira > 0 ? carteira : Carteira();
            // Two separate manager instances are used. The second needs only the new RemessaId and
            // the wallet.
            var remessa = new GerenciadorDeRemessa().GerarRemessa(carteira, out _);
            new GerenciadorDeRemessa().ConfirmarEnvio(remessa.RemessaId, carteira);
            return remessa.RemessaId;
        }

        /// <summary>A 400-position line with the given values at their (1-based) positions.</summary>
        static string Linha(params (int Posicao, string Valor)[] campos)
        {
            // Starts from 400 spaces, so any position no field covers stays blank.
            var linha = new string(' ', 400).ToCharArray();
            // Fields are written in the order given, and a later one overwrites an earlier one
            // where they overlap. Example: (71, an 11-character value) fills indexes 70 to 80,
            // which are positions 71 to 81. A field that runs past 400 makes CopyTo throw.
            foreach (var (posicao, valor) in campos) valor.CopyTo(0, linha, posicao - 1, valor.Length);
            return new string(linha);
        }

        /// <summary>A Bradesco CNAB400 return line for the slip's nosso número ("009/NNNNNNNNNNN-D").</summary>
        static string Detalhe(string nossoNumero, int ocorrencia, decimal valor, decimal pago, decimal tarifa)
        {
            // The same day, in ddMMyy form, is used for the occurrence date, the due date and the
            // credit date.
            var hoje = DateTime.Today.ToString("ddMMyy");
            // From "009/NNNNNNNNNNN-D", Substring(4, 11) takes the 11 digits after "009/" and
            // Substring(16, 1) the check digit after the dash. Amounts go in as whole cents in 13
            // digits; for example 198.5 becomes 19850, written "0000000019850". The long cast
            // drops any fraction of a cent.
            return Linha((1, "1"), (71, nossoNumero.Substring(4, 11)), (82, nossoNumero.Substring(16, 1)), (108, "9"), (109, ocorrencia.ToString("00")), (111, hoje),
                (117, "DOC".PadRight(10)), (147, hoje), (153, ((long)(valor * 100)).ToString("D13")), (169, "01234"), (176, ((long)(tarifa * 100)).ToString("D13")),
                (254, ((long)(pago * 100)).ToString("D13")), (296, hoje));
        }

        static string ArquivoDeRetorno(params string[] detalhes)
        {
            // A GUID in the name keeps each return file separate across tests and runs.
            var arquivo = Path.Combine(Path.GetTempPath(), "retorno_" + Guid.NewGuid().ToString("N") + ".RET");
            // Header, then the given details, then a trailer beginning with '9'. The reader
            // compares the bank code at position 77 of the header with the wallet's bank, as the
            // other-bank test shows.
            File.WriteAllLines(arquivo, new[] { Linha((1, "02RETORNO01COBRANCA"), (77, "237BRADESCO")) }.Concat(detalhes).Concat(new[] { Linha((1, "9")) }));
            return arquivo;
        }

        /// <summary>
        /// "T" plus the time down to milliseconds, e.g. "T142305123". Titles created in different
        /// milliseconds get distinct numbers.
        /// </summary>
        static string Numero() => "T" + DateTime.Now.ToString("HHmmssfff");

        #endregion

        #region Tela

        /// <summary>
        /// Runs the action on the UI thread and answers the windows it opens: each new window is
        /// handed to responder until it returns true; message boxes it does not take are cancelled.
        /// Returns the window type names and "MessageBox: text" in order; stops when ate holds
        /// (or, without ate, when all is calm). Calls into the UI thread carry the caller's culture,
        /// so the caller takes the program's (pt-BR) meanwhile.
        /// </summary>
        static List<string> Conduzir(Action acao, Func<Form, string, bool> responder = null, Func<List<string>, bool> ate = null)
        {
            // The culture is saved so that the finally block can put it back even when the inner
            // Conduzir throws.
            var cultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            try { return Conduzir(Tela.Instancia, acao, responder, ate); }
            finally { Thread.CurrentThread.CurrentCulture = cultura; }
        }

        static List<string> Conduzir(Tela tela, Action acao, Func<Form, string, bool> responder, Func<List<string>, bool> ate)
        {
            // Opens the program first. Forms open before the action are then recorded as already
            // seen, so only windows that the action opens reach the responder.
            tela.AbrirSistema();
            var antes = new HashSet<Form>(tela.Executar(() => Application.OpenForms.Cast<Form>().ToList()));
            var vistas = new List<string>();
            // BeginInvoke queues the action on the UI thread and returns at once. If the action
            // ends up inside a modal dialog, this polling loop keeps running, and the result's
            // IsCompleted turns true only when the action returns.
            var feito = tela.Executar(() => tela.Sistema.BeginInvoke(acao));
            var calmo = DateTime.Now;
            // Hard limit of 60 seconds. When it is reached, the windows seen so far are returned
            // without an error.
            var limite = DateTime.Now.AddSeconds(60);
            while (DateTime.Now < limite)
            {
                Thread.Sleep(150);
                // Only visible windows not yet recorded are offered; the list is taken on the UI
                // thread.
                foreach (var f in tela.Executar(() => Application.OpenForms.Cast<Form>().Where(x => !antes.Contains(x) && x.Visible).ToList()))
                {
                    // Reads the private msgbox_text field by reflection. Forms without that field
                    // give null, so only message boxes carry text.
                    var texto = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) as string;
                    // The responder runs on the UI thread, so it can touch controls directly.
                    var feitoAqui = tela.Executar(() => responder != null && responder(f, texto));
                    var doSistema = f.GetType().Namespace == "System.Windows.Forms";
                    // A window of the program that the responder declines is offered again on a
                    // later pass, for example while its buttons are still off. After 20 seconds
                    // with no recorded window it is recorded anyway. A declined framework window,
                    // such as a message box, is recorded at once.
                    if (!feitoAqui && !doSistema && DateTime.Now - calmo < TimeSpan.FromSeconds(20)) continue;
                    // Added to the seen set so each window is recorded and answered only once.
                    antes.Add(f);
                    vistas.Add(texto != null ? "MessageBox: " + texto : f.GetType().Name);
                    // Setting DialogResult closes a modal form, so framework dialogs that no
                    // responder took are cancelled and the action can go on.
                    if (!feitoAqui && doSistema) tela.Executar(() => { f.DialogResult = DialogResult.Cancel; return 0; });
                    // Each recorded window restarts the idle timer used by the 20-second and
                    // 1-second checks.
                    calmo = DateTime.Now;
                }
                // Stops only after the action has returned. It then waits for ate, or without ate
                // for one quiet second with no new window.
                if (feito.IsCompleted && (ate != null ? ate(vistas) : DateTime.Now - calmo > TimeSpan.FromSeconds(1))) break;
            }
            return vistas;
        }

        /// <summary>
        /// Calls BarItem's non-public OnClick by reflection on the object Tela.Campo returns for
        /// that name on the main form, so the object must be a BarItem. The null argument fills
        /// OnClick's single parameter.
        /// </summary>
        static Action Clique(string campo) => () =>
            typeof(BarItem).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Tela.Campo(Tela.Instancia.Sistema, campo), new object[] { null });

        static object Membro(object alvo, string nome)
        {
            // Walks up the base types because GetField does not return private fields that a base
            // class declares. Returns null when no type in the chain has the field.
            for (var tipo = alvo.GetType(); tipo != null; tipo = tipo.BaseType)
                if (tipo.GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) is FieldInfo campo) return campo.GetValue(alvo);
            return null;
        }

        /// <summary>Types the path in a file dialog (Mono's dialog form) and presses its Open/Save button.</summary>
        static bool Arquivo(Form f, string caminho)
        {
            // Only a form whose owner field holds a FileDialog is treated as a file dialog. Any
            // other form returns false, so callers can pass every unmatched window here.
            if (!(Membro(f, "owner") is FileDialog dialogo)) return false;
            ((ComboBox)Membro(dialogo, "fileNameComboBox")).Text = caminho;
            // The click is queued rather than made here, so that the dialog closes after the
            // responder has returned.
            f.BeginInvoke(new Action(((Button)Membro(dialogo, "openSaveButton")).PerformClick));
            return true;
        }

        /// <summary>
        /// Depth-first search that checks the control before its children. Select is lazy, so the
        /// search stops at the first match; it returns null when nothing matches.
        /// </summary>
        static Control Achar(Control raiz, Func<Control, bool> p) =>
            p(raiz) ? raiz : raiz.Controls.Cast<Control>().Select(c => Achar(c, p)).FirstOrDefault(c => c != null);

        /// <summary>Clicks the button after the current call returns (a click may open a modal dialog); false while it is off.</summary>
        static bool Botao(Control tela, string texto)
        {
            // No button with that exact text makes the Enabled read below throw. The text includes
            // the '&' of its access key.
            var botao = (Button)Achar(tela, c => c is Button && c.Text == texto);
            // Returning false leaves the window to Conduzir, which offers it again on a later
            // pass.
            if (!botao.Enabled) return false;
            // Queued so that a modal dialog opened by the click does not block the responder,
            // which is running on the UI thread.
            tela.BeginInvoke(new Action(botao.PerformClick));
            return true;
        }

        /// <summary>Waits (off the UI thread) until the screen's buttons are on again (and the condition holds).</summary>
        static void Pronto(Control tela, string texto, Func<bool> tambem = null)
        {
            // Checks on the UI thread every 100 ms, at most 300 times, so about 30 seconds. It
            // returns quietly when time runs out, and the caller's next step then shows whether
            // the screen was ready.
            for (int i = 0; i < 300 && !Tela.Instancia.Executar(() => Achar(tela, c => c is Button && c.Text == texto).Enabled && (tambem == null || tambem())); i++) Thread.Sleep(100);
        }

        /// <summary>Focuses the first grid row that holds; false while the grid has none.</summary>
        static bool Focar<T>(Control tela, Func<T, bool> p)
        {
            // Uses the first grid found in the control, read through its ColumnView.
            var view = (ColumnView)((GridControl)Achar(tela, c => c is GridControl)).MainView;
            // Visible row indexes 0 to RowCount-1 are the row handles. Rows of another type are
            // skipped, and the first match gets the focus.
            for (int i = 0; i < view.RowCount; i++)
                if (view.GetRow(i) is T item && p(item)) { view.FocusedRowHandle = i; return true; }
            return false;
        }

        /// <summary>Picks the row in a picker dialog and confirms it.</summary>
        static bool Escolher<T>(Form f, Func<T, bool> p)
        {
            // Returning false while the row is missing lets Conduzir offer the picker again once
            // its grid has loaded.
            if (!Focar(f, p)) return false;
            // Botao's result is ignored here, so Escolher reports success as soon as the row is
            // focused.
            Botao(f, "&Selecionar");
            return true;
        }

        #endregion

        [Fact]
        public void UmBoletoEGeradoParaOTituloAReceberEImpresso()
        {
            // Each run makes a new 150.00 receivable. The wallet is the shared one.
            int carteira = Carteira(), titulo = Titulo(Numero(), 150m);
            Form boletos = null;

            // Screen path: the slips screen, then "Gerar de título", then the wallet picker, then
            // the title picker. Conduzir stops at the first message box.
            var vistas = Conduzir(Clique("btnFinanceiroConsultaBoletos"), (f, texto) =>
            {
                // The slips screen is kept because the print step below is run on it later.
                if (f is FormBoleto) { boletos = f; return Botao(f, "&Gerar de título"); }
                if (f is FormSelecionarCarteira) return Escolher<ClsCarteira>(f, c => c.CarteiraId == carteira);
                if (f is ELLEVIO.UI.Cadastros.FormSelecionar<TituloDto>) return Escolher<TituloDto>(f, t => t.TituloId == titulo);
                return false;
            }, v => v.Any(x => x.StartsWith("MessageBox")));

            Assert.Contains("MessageBox: Boleto gerado.", vistas);
            // Situacao 1 is the state of a slip that has just been generated, as the cancellation
            // test also shows.
            var boleto = Convert.ToInt32(Banco.Valor("SELECT BoletoId FROM fin_boleto WHERE TituloId = @t AND CarteiraId = @c AND Situacao = 1 AND Valor = 150", ("@t", titulo), ("@c", carteira)));
            // Printing writes the page to the temp folder with the id padded to five digits, e.g.
            // 42 gives boleto_00042.html. Deleting it first means the existence check can only
            // pass because of this print.
            var html = Path.Combine(Path.GetTempPath(), $"boleto_{boleto:00000}.html");
            File.Delete(html);

            // Waits until Imprimir is enabled and the grid shows the new slip.
            Pronto(boletos, "&Imprimir", () => Focar<ClsBoleto>(boletos, b => b.BoletoId == boleto));
            // The row is focused again inside the action, on the UI thread, right before the
            // click. Conduzir stops once the page exists.
            vistas = Conduzir(() => { Focar<ClsBoleto>(boletos, b => b.BoletoId == boleto); Botao(boletos, "&Imprimir"); }, ate: v => File.Exists(html));
            // Closed before the asserts, so a failing assert leaves no screen open for the next
            // test.
            Tela.Instancia.Executar(() => { boletos.Close(); return 0; });
            Assert.True(File.Exists(html), string.Join(" | ", vistas));

            var pagina = File.ReadAllText(html);
            Assert.Contains("SACADO COBRANCA TESTE", pagina);
            // Amounts appear with the decimal comma of pt-BR.
            Assert.Contains("150,00", pagina);
            // The nosso número is "009/" plus the slip id in 11 digits, e.g. 42 gives
            // "009/00000000042".
            Assert.Contains("009/" + boleto.ToString("00000000000"), pagina);
        }

        [Fact]
        public void ARemessaGravaOArquivoComOsBoletosDaCarteiraEOEnvioOsPoeAguardandoRegistro()
        {
            // The slip is made before the remittance, so the new remittance has to include it.
            var boleto = Boleto(Titulo(Numero(), 80.5m));
            int carteira = Carteira();
            // The save dialog is answered with this unique path. Its existence is Conduzir's stop
            // condition.
            var salvo = Path.Combine(Path.GetTempPath(), "remessa_" + Guid.NewGuid().ToString("N") + ".REM");
            Form tela = null;

            // Wallet picker, then the remittance screen, then "Gerar remessa", then the save
            // dialog. Arquivo declines any window that is not a file dialog.
            var vistas = Conduzir(Clique("btnFinanceiroRemessa"), (f, texto) =>
            {
                if (f is FormSelecionarCarteira) return Escolher<ClsCarteira>(f, c => c.CarteiraId == carteira);
                if (f is FormBoletoRemessa) { tela = f; return Botao(f, "&Gerar remessa"); }
                return Arquivo(f, salvo);
            }, v => File.Exists(salvo));

            // The remittance number is read back from the slip, which links the slip to the
            // remittance it went into.
            var numero = Convert.ToInt32(Banco.Valor("SELECT RemessaId FROM fin_boleto WHERE BoletoId = @b", ("@b", boleto.BoletoId)));
            // The message shows the number in six digits, e.g. 17 gives "000017".
            Assert.Contains(vistas, v => v.StartsWith($"MessageBox: Remessa {numero:000000} gerada com "));
            var linhas = File.ReadAllLines(salvo);
            // The program also writes a copy named by the six-digit number next to the assembly
            // that holds GerenciadorDeRemessa. That copy must match the saved file line for line.
            Assert.Equal(linhas, File.ReadAllLines(Path.Combine(Path.GetDirectoryName(typeof(GerenciadorDeRemessa).Assembly.Location), numero.ToString("000000") + ".REM")));
            Assert.All(linhas, l => Assert.Equal(400, l.Length));
            Assert.StartsWith("01REMESSA01COBRANCA", linhas[0]);
            Assert.Equal('9', linhas.Last()[0]);
            // The slip id in 11 digits fills positions 71 to 81 of its detail line. Assert.Single
            // also proves the slip appears only once.
            var detalhe = Assert.Single(linhas, l => l[0] == '1' && l.Substring(70, 11) == boleto.BoletoId.ToString("00000000000"));
            // Positions 127 to 139 hold the value in cents: 80.50 gives 8050, written
            // "0000000008050".
            Assert.Equal("0000000008050", detalhe.Substring(126, 13));
            Assert.Equal("52998224725", detalhe.Substring(223, 11));
            // "E" right after generation. Confirming the send below moves the remittance to "V".
            Assert.Equal("E", Banco.Valor("SELECT Situacao FROM fin_remessa WHERE RemessaId = @r", ("@r", numero)));

            Pronto(tela, "&Confirmar envio", () => Focar<Remessa>(tela, r => r.RemessaId == numero));
            // Stops when the database shows the remittance as "V", not when a window appears.
            Conduzir(() => { Focar<Remessa>(tela, r => r.RemessaId == numero); Botao(tela, "&Confirmar envio"); }, ate: v => "V".Equals(Banco.Valor("SELECT Situacao FROM fin_remessa WHERE RemessaId = @r", ("@r", numero))));
            Tela.Instancia.Executar(() => { tela.Close(); return 0; });
            // After the send is confirmed the slip's Situacao is 2.
            Assert.Equal(2, Convert.ToInt32(Banco.Valor("SELECT Situacao FROM fin_boleto WHERE BoletoId = @b", ("@b", boleto.BoletoId))));
        }

        [Fact]
        public void ORetornoRegistraELiquidaOBoletoEQuitaOTitulo()
        {
            var titulo = Titulo(Numero(), 200m);
            var boleto = Boleto(titulo);
            // Sends the slip before its return arrives. This also drains any slip that earlier
            // tests left pending in the shared wallet.
            RemessaEnviada();
            int carteira = Carteira();
            // Three details: occurrence 02 with nothing paid, occurrence 06 paying 198.50 with a
            // fee of 1.50, and occurrence 06 for a nosso número that no slip has.
            var arquivo = ArquivoDeRetorno(Detalhe(boleto.NossoNumero, 2, 200m, 0m, 0m), Detalhe(boleto.NossoNumero, 6, 200m, 198.5m, 1.5m), Detalhe("009/99999999999-1", 6, 10m, 10m, 0m));
            var preferencias = ELLEVIO.Business.Preferencias.Instancia;
            var historico = preferencias.ParametroFinanceiroHistoricoBoleto;
            // Settlement uses this history while the test runs. The old value is restored in
            // finally.
            preferencias.ParametroFinanceiroHistoricoBoleto = Historico();
            Form tela = null;
            try
            {
                // Wallet picker, then the return screen, then "Abrir arquivo", then the file
                // dialog. The stop condition reads the screen's private _retornos list and waits
                // until it has rows.
                var vistas = Conduzir(Clique("btnFinanceiroRetorno"), (f, texto) =>
                {
                    if (f is FormSelecionarCarteira) return Escolher<ClsCarteira>(f, c => c.CarteiraId == carteira);
                    if (f is FormBoletoRetorno) { tela = f; return Botao(f, "&Abrir arquivo"); }
                    if (Arquivo(f, arquivo)) return true;
                    return false;
                }, v => ((IList<ClsBoletoRetorno>)Tela.Campo(tela, "_retornos")).Count > 0);
                // Only the three detail lines become returns; the header and trailer do not.
                Assert.Equal(3, ((IList<ClsBoletoRetorno>)Tela.Campo(tela, "_retornos")).Count);

                Pronto(tela, "&Processar");
                vistas = Conduzir(() => Botao(tela, "&Processar"), ate: v => v.Any(x => x.StartsWith("MessageBox")));
                // Exactly one window, the success message, is expected from processing.
                Assert.Equal(new[] { "MessageBox: Retorno processado." }, vistas);
            }
            finally
            {
                preferencias.ParametroFinanceiroHistoricoBoleto = historico;
                if (tela != null) Tela.Instancia.Executar(() => { tela.Close(); return 0; });
            }

            // The list is read after the screen is closed and still holds each line's result.
            var retornos = (IList<ClsBoletoRetorno>)Tela.Campo(tela, "_retornos");
            // The third return, for the unknown nosso número, is left with this message instead of
            // failing the batch.
            Assert.Equal("Boleto não encontrado", retornos[2].ResultadoProcessamentoMensagem);
            // Situacao 4 marks the slip as settled, with the amount paid and the fee taken from
            // the 06 line.
            Assert.Equal(4, Convert.ToInt32(Banco.Valor("SELECT Situacao FROM fin_boleto WHERE BoletoId = @b AND ValorLiquidacao = 198.5 AND ValorTarifa = 1.5", ("@b", boleto.BoletoId))));
            Assert.Equal("Q", Banco.Valor("SELECT Situacao FROM fin_titulo WHERE TituloId = @t", ("@t", titulo)));
            // The bank credits carrying the nosso número add up to the amount paid less the fee:
            // 198.50 − 1.50 = 197.00.
            Assert.Equal(197m, Convert.ToDecimal(Banco.Valor("SELECT SUM(Valor) FROM fin_lancamento_bancario WHERE Documento = @n AND Sinal = 'C'", ("@n", boleto.NossoNumero))));
        }

        [Fact]
        public void NaoSeGeraBoletoDeTituloQueJaTemBoletoNemDeTituloAPagar()
        {
            var titulo = Titulo(Numero(), 30m);
            // The first slip succeeds, so the second attempt below meets the existing-slip rule.
            Boleto(titulo);

            Assert.Equal("Já existe um boleto gerado para este título", Assert.Throws<RegraDeNegocioException>(() => Boleto(titulo)).Message);
            // An empty wallet and a DTO marked as Pagamento are enough to reach the payable rule.
            Assert.Equal("Não é permitido gerar boleto de título a pagar", Assert.Throws<RegraDeNegocioException>(() =>
                new GeradorDeBoleto().GerarBoletoDeTitulo(new ClsCarteira(), new TituloDto { Classificacao = ELLEVIO.Model.Classificacao.Pagamento, BoletoId = "" }, OrigemBoleto.ContasAReceber)).Message);
        }

        [Fact]
        public void SemBoletosEmDigitacaoNaoHaRemessaEARemessaEnviadaNaoSeCancela()
        {
            Boleto(Titulo(Numero(), 40m));
            // Leaves the shared wallet with no slip waiting, so generating again has nothing to
            // take.
            RemessaEnviada();
            // The wallet's latest remittance, which was just sent.
            var ultima = new GerenciadorDeRemessa().ObterUltimaRemessaParaCarteira(new ClsCarteira { CarteiraId = Carteira() });

            // With no pending slips, generation throws instead of writing an empty file.
            Assert.Equal("Não há títulos para geração da remessa", Assert.Throws<RegraDeNegocioException>(() => new GerenciadorDeRemessa().GerarRemessa(Carteira(), out _)).Message);
            // Cancelling a remittance that was already sent is refused.
            Assert.Equal("Não é permitido o cancelamento de remessa enviada para o banco", Assert.Throws<RegraDeNegocioException>(() => new GerenciadorDeRemessa().CancelarRemessa(ultima, Carteira())).Message);
        }

        [Fact]
        public void UmArquivoDeRetornoDeOutroBancoERecusado()
        {
            var arquivo = Path.Combine(Path.GetTempPath(), "retorno_756.RET");
            // The file holds only a header, with bank 756 at position 77.
            File.WriteAllLines(arquivo, new[] { Linha((1, "02RETORNO01COBRANCA"), (77, "756SICOOB")) });

            // ThrowsAny because only the message is checked, not the exception type.
            var erro = Assert.ThrowsAny<Exception>(() => new GerenciadorDeRemessa().AbrirArquivoDeRetorno(new ClsCarteira { CedenteCodigoBanco = 237 }, arquivo));
            Assert.Contains("não é do banco 237", erro.Message);
        }

        [Fact]
        public void OReprocessamentoRefazOsLancamentosIntegradosDasBaixasDoPeriodo()
        {
            int pessoa = Pessoa();
            // Accounts are found or created by reduced code in branch 1, and the code also fills
            // their number and title.
            Func<string, string, int> conta = (codigo, sinal) => Garantir("SELECT ContaContabilId FROM ctb_conta_contabil WHERE Codred = @r AND FilialId = 1",
                "INSERT INTO ctb_conta_contabil (CodigoConta, Grau, Codred, Titulo, Sinal, FilialId) VALUES (@r, 5, @r, @r, @s, 1)", ("@r", codigo), ("@s", sinal));
            int debito = conta("90001", "D"), credito = conta("90002", "C");
            int historico = Garantir("SELECT HistoricoId FROM ctb_historico WHERE Descricao = @d", "INSERT INTO ctb_historico (FilialId, Numero, Descricao) VALUES (1, 902, @d)", ("@d", "RECEBIMENTO INTEGRADO TESTE"));
            // Type 'R' classification linking the debit account, the credit account and the
            // history that the rebuilt entries must use.
            int classificacao = Garantir("SELECT ClassificacaoContabilId FROM ctb_classificacao WHERE Descricao = @d",
                "INSERT INTO ctb_classificacao (FilialId, Numero, Descricao, Tipo, ContaParaDebitarId, ContaParaCreditarId, HistoricoId) VALUES (1, 901, @d, 'R', @cd, @cc, @h)",
                ("@d", "RECEITA INTEGRADA TESTE"), ("@cd", debito), ("@cc", credito), ("@h", historico));
            var titulo = Titulo(Numero(), 120m);
            // The title is tied to the classification and marked paid ('Q'), with a settlement of
            // 120 today.
            Banco.Valor("UPDATE fin_titulo SET ClassificacaoContabilId = @c, Situacao = 'Q' WHERE TituloId = @t", ("@c", classificacao), ("@t", titulo));
            var baixa = Id("INSERT INTO fin_baixa (Data, Valor, Juros, Descontos, ModoIntegracao, TituloId) VALUES (CURDATE(), 120, 0, 0, 0, @t); SELECT LAST_INSERT_ID();", ("@t", titulo));
            Func<string, int> lancamento = sinal => Id("INSERT INTO ctb_diario (Numero, Data, Valor, Sinal, Fechamento, ContaContabilId, HistoricoId, FilialId) VALUES (0, CURDATE(), 1, @s, 'N', @c, @h, 1); SELECT LAST_INSERT_ID();",
                ("@s", sinal), ("@c", sinal == "D" ? debito : credito), ("@h", historico));
            // An existing pair of value 1 for the same settlement. Reprocessing has to delete it,
            // and only a rebuilt pair can carry the value 120.
            var antiga = Id("INSERT INTO ctb_partida (LancamentoDebitoId, LancamentoCreditoId, BaixaId) VALUES (@d, @c, @b); SELECT LAST_INSERT_ID();", ("@d", lancamento("D")), ("@c", lancamento("C")), ("@b", baixa));
            Tela.Instancia.AbrirSistema();
            var filial = ELLEVIO.Business.FilialSingleton.Instancia.FilialLogada;
            // The logged branch's flags are saved so that finally can restore them.
            var (usar, inicio) = (filial.UsarIntegracaoContabil, filial.DataInicioIntegracaoContabil);
            (filial.UsarIntegracaoContabil, filial.DataInicioIntegracaoContabil) = (true, new DateTime(2020, 1, 1));
            List<string> vistas;
            try
            {
                // Only the reprocessing form is answered: start date today and the test payer,
                // then Processar.
                vistas = Conduzir(Clique("btnContabilidadeReprocessarRegimeCaixa"), (f, texto) =>
                {
                    if (!(f is FormReprocessarIntegracaoContabil)) return false;
                    ((DevExpress.XtraEditors.TextEdit)Membro(f, "txtDataInicial")).EditValue = DateTime.Today.ToString("dd/MM/yyyy");
                    ((DevExpress.XtraEditors.SearchLookUpEdit)Membro(f, "ctlPessoa")).EditValue = pessoa;
                    return Botao(f, "&Processar");
                }, v => v.Any(x => x.StartsWith("MessageBox")));
            }
            finally
            {
                (filial.UsarIntegracaoContabil, filial.DataInicioIntegracaoContabil) = (usar, inicio);
            }

            Assert.Contains("MessageBox: Reprocessamento concluído.", vistas);
            // The old pair is gone.
            Assert.Equal(0, Convert.ToInt32(Banco.Valor("SELECT COUNT(*) FROM ctb_partida WHERE PartidaId = @p", ("@p", antiga))));
            // Exactly two diary entries of 120 hang from pairs of this settlement, each on the
            // account that matches its sign. That is the debit and the credit of the rebuilt pair.
            Assert.Equal(2, Convert.ToInt32(Banco.Valor("SELECT COUNT(*) FROM ctb_partida p JOIN ctb_diario d ON d.LancamentoId IN (p.LancamentoDebitoId, p.LancamentoCreditoId) " +
                "WHERE p.BaixaId = @b AND d.Valor = 120 AND d.ContaContabilId = IF(d.Sinal = 'D', @cd, @cc)", ("@b", baixa), ("@cd", debito), ("@cc", credito))));
        }

        /// <summary>Fills an editor's fields by property name (text, choice or the key of the record picked).</summary>
        static void Preencher(Form editor, IDictionary<string, object> valores)
        {
            // The editor's private _campos list pairs a PropertyInfo in Item1 with its editor
            // control in Item2. Both are read as fields, as on a ValueTuple.
            foreach (var campo in (System.Collections.IEnumerable)Membro(editor, "_campos"))
            {
                var propriedade = (PropertyInfo)campo.GetType().GetField("Item1").GetValue(campo);
                // Properties missing from the dictionary keep their editor values, and dictionary
                // keys that match no property are ignored.
                if (valores.TryGetValue(propriedade.Name, out var valor))
                {
                    var controle = campo.GetType().GetField("Item2").GetValue(campo);
                    // EditValue is set by reflection, so any editor type with that property works.
                    controle.GetType().GetProperty("EditValue").SetValue(controle, valor);
                }
            }
        }

        [Fact]
        public void UmaCarteiraIncluidaNoEditorFicaNaListaDaFilial()
        {
            // Unique cedente name, so the lookup below finds only this run's wallet.
            var nome = "CEDENTE " + Numero();
            int conta = ContaBancaria(), historico = Historico();
            Form lista = null, editor = null;

            Conduzir(Clique("btnFinanceiroCarteiras"), (f, texto) =>
            {
                if (f is FormCarteira) { lista = f; return Botao(f, "&Incluir"); }
                // The editor is declined while Salvar is off, so it is offered again once the form
                // is ready.
                if (!(f is FormCarteiraNovo) || !((Control)Membro(f, "btnSalvar")).Enabled) return false;
                editor = f;
                Preencher(f, new Dictionary<string, object>
                {
                    ["CedenteTipo"] = ELLEVIO.Model.TipoPessoa.Juridica, ["CedenteCpfCnpj"] = "11222333000181", ["CedenteNome"] = nome, ["CedenteEndereco"] = "RUA 1",
                    ["CedenteMunicipio"] = 1, ["CedenteCep"] = "74000000", ["CedenteCodigoBanco"] = "237", ["CedenteConvenio"] = "4455667", ["CedenteDigitoConvenio"] = "0",
                    ["CedenteNumeroCarteira"] = "09", ["CedenteContaBancariaAgencia"] = "1234", ["CedenteContaBancariaNumero"] = "0012345", ["ContaBancaria"] = conta, ["Historico"] = historico
                });
                return Botao(f, "&Salvar");
            }, v => Banco.Valor("SELECT CarteiraId FROM fin_carteira WHERE CedenteNome = @n", ("@n", nome)) != null || v.Any(x => x.StartsWith("MessageBox")));
            Tela.Instancia.Executar(() => { editor?.Close(); return 0; });
            // Pause before the grid is read once below, with no retry.
            Thread.Sleep(500);
            var linhas = Tela.Instancia.Executar(() =>
            {
                var view = (ColumnView)((GridControl)Achar(lista, c => c is GridControl)).MainView;
                // Every grid row is read as a ClsCarteira on the UI thread before the list is
                // closed.
                return Enumerable.Range(0, view.RowCount).Select(i => (ClsCarteira)view.GetRow(i)).ToList();
            });
            Tela.Instancia.Executar(() => { lista.Close(); return 0; });

            // The stored row has the chosen account and history, bank 237, and 'J' for the
            // legal-entity type that was picked.
            Assert.Equal(237, Convert.ToInt32(Banco.Valor("SELECT CedenteCodigoBanco FROM fin_carteira WHERE CedenteNome = @n AND ContaBancariaId = @c AND HistoricoId = @h AND CedenteTipo = 'J'", ("@n", nome), ("@c", conta), ("@h", historico))));
            Assert.Contains(linhas, c => c.CedenteNome == nome);
        }

        [Fact]
        public void UmBoletoLiquidadoNoBalcaoQuitaOTitulo()
        {
            var titulo = Titulo(Numero(), 95m);
            var boleto = Boleto(titulo);
            var preferencias = ELLEVIO.Business.Preferencias.Instancia;
            var historico = preferencias.ParametroFinanceiroHistoricoBoleto;
            preferencias.ParametroFinanceiroHistoricoBoleto = Historico();
            Form tela = null;
            List<string> vistas;
            try
            {
                vistas = Conduzir(Clique("btnFinanceiroConsultaBoletos"), (f, texto) =>
                {
                    // Focar returns false until the grid holds the slip, so the screen is offered
                    // again until it does.
                    if (f is FormBoleto) { tela = f; return Focar<ClsBoleto>(f, b => b.BoletoId == boleto.BoletoId) && Botao(f, "&Liquidar"); }
                    // The settlement dialog is matched by its type name.
                    if (f.GetType().Name != "FormLiquidacaoBoleto") return false;
                    ((DevExpress.XtraEditors.TextEdit)Membro(f, "txtValor")).EditValue = 94.5m;
                    return Botao(f, "&Liquidar");
                }, v => v.Any(x => x.StartsWith("MessageBox")));
            }
            finally
            {
                preferencias.ParametroFinanceiroHistoricoBoleto = historico;
                if (tela != null) Tela.Instancia.Executar(() => { tela.Close(); return 0; });
            }

            Assert.Contains("MessageBox: Boleto liquidado.", vistas);
            Assert.Equal(4, Convert.ToInt32(Banco.Valor("SELECT Situacao FROM fin_boleto WHERE BoletoId = @b AND ValorLiquidacao = 94.5 AND DataLiquidacao = CURDATE()", ("@b", boleto.BoletoId))));
            Assert.Equal("Q", Banco.Valor("SELECT Situacao FROM fin_titulo WHERE TituloId = @t", ("@t", titulo)));
        }

        [Fact]
        public void CancelarARemessaDevolveOsBoletosParaANovaRemessa()
        {
            var boleto = Boleto(Titulo(Numero(), 60m));
            // Generated but not confirmed, so it can still be cancelled.
            var remessa = new GerenciadorDeRemessa().GerarRemessa(Carteira(), out _);

            new GerenciadorDeRemessa().CancelarRemessa(remessa.RemessaId, Carteira());

            // The remittance row is gone, so the query returns no value at all.
            Assert.Null(Banco.Valor("SELECT RemessaId FROM fin_remessa WHERE RemessaId = @r", ("@r", remessa.RemessaId)));
            // The slip row still exists, with its remittance link cleared (DBNull) and Situacao
            // back to 1.
            Assert.Equal(DBNull.Value, Banco.Valor("SELECT RemessaId FROM fin_boleto WHERE BoletoId = @b AND Situacao = 1", ("@b", boleto.BoletoId)));
            // Sends the returned slip, so it does not stay pending for other tests.
            RemessaEnviada();
        }

        [Fact]
        public void UmContratoDeRadioParceladoGeraSeusTitulosAReceberUmaVez()
        {
            // Milliseconds since the tick epoch, mapped into 100000 to 999999. For example 1234567
            // % 900000 = 334567, plus 100000 gives 434567.
            var numero = (int)(DateTime.Now.Ticks / 10000 % 900000) + 100000;
            int pessoa = Pessoa(), documento = Documento();
            int conta = Garantir("SELECT ContaId FROM fin_plano_conta WHERE Nome = @n", "INSERT INTO fin_plano_conta (Nome, TituloConta, SetorId, PosicaoConta, Ativo, Sinal) VALUES (@n, @n, 0, 0, 1, 'C')", ("@n", "RECEITA RADIO TESTE"));
            // Contract of 300.00 in 3 installments 30 days apart, with no installments generated
            // yet.
            var contrato = Id("INSERT INTO rad_contrato (NumeroContrato, Data, DataVigenciaInicial, DataVigenciaFinal, Produto, Material, Duracao, Posicao, QuantidadeInsercoesTotal, QuantidadeInsercoesPorDia, " +
                "ValorPorInsercao, ValorDoContrato, FormaDePagamento, FinanceiroParcelas, FinanceiroIntervalo, FinanceiroDataVencimento, FinanceiroParcelasGeradas, FilialId, PessoaId, VendedorId) " +
                "VALUES (@num, CURDATE(), CURDATE(), DATE_ADD(CURDATE(), INTERVAL 90 DAY), 'SPOT', 1, 30, 1, 90, 1, 3.5, 300, 2, 3, 30, CURDATE(), 0, 1, @p, @p); SELECT LAST_INSERT_ID();", ("@num", numero), ("@p", pessoa));
            Tela.Instancia.AbrirSistema();
            var preferencias = ELLEVIO.Business.Preferencias.Instancia;
            var (documentoAntes, contaAntes) = (preferencias.ParametroRadioDocumentoPadrao, preferencias.ParametroRadioContaReceita);
            (preferencias.ParametroRadioDocumentoPadrao, preferencias.ParametroRadioContaReceita) = (documento, conta);
            Form tela = null;
            List<string> vistas, novamente;
            try
            {
                // Only the contracts screen is answered. The screen is captured, the contract
                // focused and "Gerar financeiro" clicked.
                vistas = Conduzir(Clique("btnFinanceiroContratosRadio"), (f, texto) =>
                    f is FormRadioContrato && Focar<ELLEVIO.Model.Financeiro.Radio.Contrato>(tela = f, c => c.ContratoId == contrato) && Botao(f, "&Gerar financeiro"),
                    v => v.Any(x => x.StartsWith("MessageBox")));
                Pronto(tela, "&Gerar financeiro", () => Focar<ELLEVIO.Model.Financeiro.Radio.Contrato>(tela, c => c.ContratoId == contrato && c.FinanceiroLancamentosGerados && c.Pessoa != null)); // the saved row loses its Pessoa; a reloaded one has it
                // A second click on the same contract must be refused.
                novamente = Conduzir(() => Botao(tela, "&Gerar financeiro"), ate: v => v.Any(x => x.StartsWith("MessageBox")));
            }
            finally
            {
                (preferencias.ParametroRadioDocumentoPadrao, preferencias.ParametroRadioContaReceita) = (documentoAntes, contaAntes);
                if (tela != null) Tela.Instancia.Executar(() => { tela.Close(); return 0; });
            }

            Assert.Contains("MessageBox: Lançamentos financeiros gerados.", vistas);
            Assert.Equal(new[] { "MessageBox: Os lançamentos financeiros deste contrato já foram gerados." }, novamente);
            // The three titles are numbered by the contract in six digits and total 300.00. Each
            // has a cost movement with the same value and the revenue account, which gives
            // "3|300.00|3".
            Assert.Equal("3|300.00|3", Banco.Valor("SELECT CONCAT(COUNT(*), '|', SUM(t.Valor), '|', SUM(c.Valor = t.Valor AND c.ContaId = @c)) FROM fin_titulo t JOIN fin_movimento_custo c ON c.TituloId = t.TituloId " +
                "WHERE t.NumeroTitulo = @n AND t.PessoaId = @p AND t.Classificacao = 'R' AND t.Situacao = 'A'", ("@n", numero.ToString("000000")), ("@p", pessoa), ("@c", conta)));
        }

        [Fact]
        public void UmRetornoDoSicoobAchaOBoletoPeloNossoNumeroComDigitoELiquidaO()
        {
            var id = CarteiraSicoob();
            Tela.Instancia.AbrirSistema();
            var carteira = new ControladorCarteira().Consultar().First(c => c.CarteiraId == id);
            var titulo = Titulo(Numero(), 70m);
            // Generated directly through the generator, without the screens.
            var boleto = new GeradorDeBoleto().GerarBoletoDeTitulo(carteira, new ConsultaTitulos().ConsultarTitulosAReceber(new FiltroRelatorioTitulo { FilialId = 1, TituloId = titulo }).Single(), OrigemBoleto.ContasAReceber);
            var hoje = DateTime.Today.ToString("ddMMyy");
            var arquivo = Path.Combine(Path.GetTempPath(), "retorno_" + Guid.NewGuid().ToString("N") + ".RET");
            // The return detail has "0000" plus the seven number digits at positions 63 to 73 and
            // the check digit at 74. 7000 cents is 70.00, with occurrence 06.
            File.WriteAllLines(arquivo, new[] { Linha((1, "02RETORNO01COBRANCA"), (77, "756SICOOB")),
                Linha((1, "1"), (63, "0000" + boleto.NossoNumero.Substring(0, 7)), (74, boleto.NossoNumero.Substring(8, 1)), (109, "06"), (111, hoje), (147, hoje), (153, "0000000007000"), (176, hoje), (254, "0000000007000")) });
            int historico = Historico();

            var retornos = new GerenciadorDeRemessa().AbrirArquivoDeRetorno(carteira, arquivo);
            // Settles the returns directly through the business facade with the wallet's history
            // and account. The four zero arguments are passed as they are.
            new ELLEVIO.Business.Financeiro.Cobranca.Retorno.Liquidacao.FacadeRotinaLiquidacaoBoleto().Liquidar(retornos, carteira, new ControladorHistorico().Consultar().First(h => h.HistoricoId == historico), carteira.ContaBancaria, 0, 0, 0, 0);

            // The nosso número is seven digits, a dash and a check digit.
            Assert.Matches(@"^\d{7}-\d$", boleto.NossoNumero);
            // The reader rebuilds the nosso número, dash included, from the number and digit
            // fields.
            Assert.Equal(boleto.NossoNumero, Assert.Single(retornos).NossoNumero);
            Assert.Equal("Q", Banco.Valor("SELECT Situacao FROM fin_titulo WHERE TituloId = @t", ("@t", titulo)));
            Assert.Equal(4, Convert.ToInt32(Banco.Valor("SELECT Situacao FROM fin_boleto WHERE BoletoId = @b AND ValorLiquidacao = 70", ("@b", boleto.BoletoId))));
        }

        [Fact]
        public void CadaCarteiraNumeraSuasRemessasEmSequenciaPropria()
        {
            Boleto(Titulo(Numero(), 45m));
            // Gives the shared wallet a remittance just before the other wallet's, so a shared
            // counter would break the +1 check below.
            RemessaEnviada();
            int sicoob = CarteiraSicoob();
            var anterior = new GerenciadorDeRemessa().ObterUltimaRemessaParaCarteira(new ClsCarteira { CarteiraId = sicoob });
            var boleto = Boleto(Titulo(Numero(), 55m), sicoob);

            var numero = RemessaEnviada(sicoob);

            Assert.Equal(anterior + 1, numero);
            // The stored file content is split on CRLF, dropping empty trailing entries.
            var linhas = ((string)Banco.Valor("SELECT ConteudoArquivo FROM fin_remessa WHERE RemessaId = @r AND CarteiraId = @c AND Situacao = 'V'", ("@r", numero), ("@c", sicoob))).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            // Header, one detail and the trailer.
            Assert.Equal(3, linhas.Length);
            Assert.StartsWith("01REMESSA01COBRANCA", linhas[0]);
            // The 12 characters at positions 63 to 74 are "0000" plus the nosso número without its
            // dash.
            Assert.Equal("0000" + boleto.NossoNumero.Replace("-", ""), linhas[1].Substring(62, 12));
        }

        /// <summary>A slip of the given origin for the title, made by the program's generator.</summary>
        static ClsBoleto BoletoDeOrigem(int titulo, OrigemBoleto origem)
        {
            // Same as Boleto but with the origin chosen, and always on the shared wallet.
            Tela.Instancia.AbrirSistema();
            var id = Carteira();
            var carteira = new ControladorCarteira().Consultar().First(c => c.CarteiraId == id);
            var dto = new ConsultaTitulos().ConsultarTitulosAReceber(new FiltroRelatorioTitulo { FilialId = 1, TituloId = titulo }).Single();
            return new GeradorDeBoleto().GerarBoletoDeTitulo(carteira, dto, origem);
        }

        /// <summary>Settles the slip at the counter from the slips screen ("Liquidar") with the value given; returns what was shown.</summary>
        static List<string> LiquidarNoBalcao(int boleto, decimal valor)
        {
            // Sets the settlement history for the call. finally restores it and closes the slips
            // screen, even when Conduzir throws.
            var preferencias = ELLEVIO.Business.Preferencias.Instancia;
            var historico = preferencias.ParametroFinanceiroHistoricoBoleto;
            preferencias.ParametroFinanceiroHistoricoBoleto = Historico();
            Form tela = null;
            try
            {
                // The windows are returned from inside try, so finally still runs before the
                // caller sees them.
                return Conduzir(Clique("btnFinanceiroConsultaBoletos"), (f, texto) =>
                {
                    if (f is FormBoleto) { tela = f; return Focar<ClsBoleto>(f, b => b.BoletoId == boleto) && Botao(f, "&Liquidar"); }
                    if (f.GetType().Name != "FormLiquidacaoBoleto") return false;
                    ((DevExpress.XtraEditors.TextEdit)Membro(f, "txtValor")).EditValue = valor;
                    return Botao(f, "&Liquidar");
                }, v => v.Any(x => x.StartsWith("MessageBox")));
            }
            finally
            {
                preferencias.ParametroFinanceiroHistoricoBoleto = historico;
                if (tela != null) Tela.Instancia.Executar(() => { tela.Close(); return 0; });
            }
        }

        [Fact]
        public void UmBoletoDeMensalidadeDaAssociacaoLiquidadoQuitaOTitulo()
        {
            var titulo = Titulo(Numero(), 65m);
            var boleto = BoletoDeOrigem(titulo, OrigemBoleto.MensalidadeAssociacao);

            var vistas = LiquidarNoBalcao(boleto.BoletoId, 65m);

            // This origin has a settlement routine, so the title is paid in full.
            Assert.Contains("MessageBox: Boleto liquidado.", vistas);
            Assert.Equal(4, Convert.ToInt32(Banco.Valor("SELECT Situacao FROM fin_boleto WHERE BoletoId = @b AND ValorLiquidacao = 65", ("@b", boleto.BoletoId))));
            Assert.Equal("Q", Banco.Valor("SELECT Situacao FROM fin_titulo WHERE TituloId = @t", ("@t", titulo)));
        }

        [Fact]
        public void UmBoletoDeMensalidadeDaConvencaoNaoLiquidadoNaoSeDizLiquidado()
        {
            var boleto = BoletoDeOrigem(Titulo(Numero(), 85m), OrigemBoleto.MensalidadeConvencao);

            var vistas = LiquidarNoBalcao(boleto.BoletoId, 85m);

            Assert.DoesNotContain("MessageBox: Boleto liquidado.", vistas);
            // This origin has no settlement routine. The slip stays in Situacao 1 with no
            // settlement date.
            Assert.Contains(vistas, v => v.Contains("Não há rotina de liquidação para a origem do boleto"));
            Assert.Equal(1, Convert.ToInt32(Banco.Valor("SELECT Situacao FROM fin_boleto WHERE BoletoId = @b AND DataLiquidacao IS NULL", ("@b", boleto.BoletoId))));
        }

        [Fact]
        public void UmBoletoJaLiquidadoNaoSeLiquidaDeNovoNoBalcao()
        {
            var boleto = Boleto(Titulo(Numero(), 75m));
            // The first settlement must succeed for the second to meet the already-settled rule.
            Assert.Contains("MessageBox: Boleto liquidado.", LiquidarNoBalcao(boleto.BoletoId, 75m));

            var vistas = LiquidarNoBalcao(boleto.BoletoId, 70m);

            Assert.DoesNotContain("MessageBox: Boleto liquidado.", vistas);
            Assert.Contains(vistas, v => v.Contains("Boleto já se encontra liquidado"));
            // The refused second settlement writes no further settlement row for the title.
            Assert.Equal(1, Convert.ToInt32(Banco.Valor("SELECT COUNT(*) FROM fin_baixa WHERE TituloId = @t", ("@t", boleto.TituloId))));
        }

        [Fact]
        public void UmBoletoDeBancoSemLeiauteDizQueOBancoNaoEstaImplementado()
        {
            // A wallet for bank 341 found or created like the others.
            var id = Garantir("SELECT CarteiraId FROM fin_carteira WHERE CedenteNome = @n",
                "INSERT INTO fin_carteira (CedenteTipo, CedenteCpfCnpj, CedenteNome, CedenteEndereco, CedenteBairro, CedenteCep, CedenteCodigoBanco, CedenteConvenio, CedenteDigitoConvenio, " +
                "CedenteContaBancariaAgencia, CedenteContaBancariaNumero, CedenteContaBancariaDigitoConta, CedenteNumeroCarteira, CedenteModalidadeCarteira, MunicipioId, ContaBancariaId, HistoricoId) " +
                "VALUES ('J', '11222333000181', @n, 'RUA 1', 'CENTRO', '74000000', 341, '123456', 7, '1234', '0012345', '6', '109', '', 1, @c, @h)",
                ("@n", "CEDENTE ITAU TESTE"), ("@c", ContaBancaria()), ("@h", Historico()));
            var titulo = Titulo(Numero(), 50m);
            Form boletos = null;

            var vistas = Conduzir(Clique("btnFinanceiroConsultaBoletos"), (f, texto) =>
            {
                if (f is FormBoleto) { boletos = f; return Botao(f, "&Gerar de título"); }
                if (f is FormSelecionarCarteira) return Escolher<ClsCarteira>(f, c => c.CarteiraId == id);
                if (f is ELLEVIO.UI.Cadastros.FormSelecionar<TituloDto>) return Escolher<TituloDto>(f, t => t.TituloId == titulo);
                return false;
            }, v => v.Any(x => x.StartsWith("MessageBox")));
            // The screen may not have opened, hence the null check.
            Tela.Instancia.Executar(() => { boletos?.Close(); return 0; });

            Assert.Contains(vistas, v => v.Contains("Banco 341 não implementado"));
            // No slip row is written when the bank has no layout.
            Assert.Null(Banco.Valor("SELECT BoletoId FROM fin_boleto WHERE TituloId = @t", ("@t", titulo)));
        }
    }
}
