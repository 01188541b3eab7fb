/*
 * UI tests for the Arquivo section drive the running program through the shared Tela, and check
 * the results both on screen and in the database through Banco. The helpers find private fields of
 * windows by reflection and click ribbon items by invoking BarItem.OnClick. They wait by polling
 * until a new window appears or a window goes idle, and read reports by measuring how much of each
 * printed text fits its box. Each test records the forms open when it starts, so Dispose can close
 * whatever it leaves behind. Rows the tests create are marked with random text or kept by id, and
 * then deleted.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using Xunit;

using static ELLEVIO.Tests.Tela;

namespace ELLEVIO.Tests
{
    /// <summary>
    /// Arquivo: the registers and their reports, the preferences and the access control, each from its ribbon button.
    /// </summary>
    public class CadastrosTests : IDisposable
    {
        static readonly Tela tela = Tela.Instancia;
        /// <summary>
        /// xUnit creates a new instance for every test, so this snapshot is taken again before each
        /// one and marks which forms already existed.
        /// </summary>
        readonly List<Form> _abertas = tela.Executar(() => Application.OpenForms.Cast<Form>().ToList());

        /// <summary>Closes what a failed test left open, newest first.</summary>
        public void Dispose() => FecharNovas(_abertas);

        internal static void FecharNovas(List<Form> abertas)
        {
            // Reverse closes the most recently opened forms first, so a dialog goes before the
            // window that opened it. The main window, tela.Sistema, is never closed.
            foreach (var form in tela.Executar(() => Application.OpenForms.Cast<Form>().Where(f => !abertas.Contains(f) && f != tela.Sistema).Reverse().ToList()))
                tela.Fechar(form);
        }

        #region Ajudantes

        /// <summary>A field of the window, declared in its class or a base class.</summary>
        internal static object C(object alvo, string campo)
        {
            // GetField with DeclaredOnly sees only fields declared on that exact type, and private
            // fields of a base class are not returned from a derived type. Because of this the
            // loop climbs BaseType until it finds the field, and throws with the field's name if
            // no type has it.
            for (var t = alvo.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(campo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(alvo);
            }
            throw new ArgumentException(campo);
        }

        static void Esperar(Func<bool> condicao)
        {
            // Polls every 100 ms for up to 60 seconds. Once the deadline passes, the Assert fails
            // with "tempo esgotado" instead of hanging the run.
            var limite = DateTime.Now.AddSeconds(60);
            while (!tela.Executar(condicao)) { Assert.True(DateTime.Now < limite, "tempo esgotado"); Thread.Sleep(100); }
        }

        /// <summary>
        /// Depth-first and recursive. Each control comes before its children, and pai itself is not
        /// included.
        /// </summary>
        static IEnumerable<Control> Todos(Control pai) => pai.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Todos(c)));

        /// <summary>No progress bar of the window runs and it is enabled (its loading or saving is over).</summary>
        internal static void Ocioso(Control form)
        {
            // The pause gives work started by a click time to disable the form or show a marquee.
            // Without it the check could pass before the work began.
            Thread.Sleep(300);
            // A disposed form also counts as idle, so waiting on a window that closed itself ends
            // at once.
            Esperar(() => form.IsDisposed || form.Enabled && !Todos(form).OfType<MarqueeProgressBarControl>().Any(m => m.Visible));
        }

        /// <summary>Runs the action on the UI thread without waiting and returns the window of type T it opens, loaded.</summary>
        internal static T Dialogo<T>(Action acao) where T : Form
        {
            var antes = tela.Executar(() => Application.OpenForms.Cast<Form>().ToList());
            // BeginInvoke rather than Invoke, because the action may show a modal dialog that
            // would block until it closed.
            tela.AbrirSistema().BeginInvoke(acao);
            Form nova = null;
            // The new window is the last visible form that was not open before. The lambda assigns
            // it to nova as a side effect.
            Esperar(() => (nova = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !antes.Contains(f))) != null);
            // When the type is wrong, the failure names the window's type and, if it has one, its
            // msgbox_text, which shows an unexpected message box's text.
            Assert.True(nova is T, nova.GetType().Name + ": " + nova.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(nova));
            Ocioso(nova);
            return (T)nova;
        }

        /// <summary>Clicks a ribbon item and returns the window of type T it opens.</summary>
        internal static T Janela<T>(string botao) where T : Form
        {
            var item = (DevExpress.XtraBars.BarItem)C(tela.AbrirSistema(), botao);
            // OnClick is non-public and is invoked with a single null argument, so the item's
            // normal click handling runs as if clicked.
            var clique = typeof(DevExpress.XtraBars.BarItem).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
            return Dialogo<T>(() => clique.Invoke(item, new object[] { null }));
        }

        /// <summary>The button of the window: a field of that name or the one with that text.</summary>
        internal static Button Botao(Control form, string botao) =>
            Todos(form).OfType<Button>().FirstOrDefault(b => b.Text == botao) ?? (Button)C(form, botao);

        /// <summary>Clicks the button and returns the messages and errors it raised, once the window is idle.</summary>
        internal static List<string> Clicar(Control form, string botao)
        {
            var vistas = tela.Abrir(() => Botao(form, botao).PerformClick());
            Ocioso(form);
            return vistas;
        }

        internal static void Valor(object form, string campo, object valor) => tela.Executar(() =>
        {
            var c = C(form, campo);
            // An int given for a ComboBoxEdit selects by index. Any other pair sets the EditValue
            // property by reflection. Returns 0 only because Executar takes a function.
            if (c is ComboBoxEdit combo && valor is int i) combo.SelectedIndex = i;
            else c.GetType().GetProperty("EditValue").SetValue(c, valor);
            return 0;
        });

        /// <summary>The rows of the list window's grid.</summary>
        internal static List<T> Linhas<T>(Form form) => tela.Executar(() => ((System.Collections.IEnumerable)((DevExpress.XtraGrid.GridControl)C(form, "grdDados")).DataSource).Cast<T>().ToList());

        /// <summary>Focuses the grid row whose property has the value.</summary>
        internal static void Focar<T>(Form form, Func<T, bool> linha) => tela.Executar(() =>
        {
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)C(form, "gridView1");
            // The index is found in the grid's data source and converted with GetRowHandle, so the
            // right row is focused even if the view sorts or groups rows. Fails if no row matches.
            var i = ((System.Collections.IEnumerable)((DevExpress.XtraGrid.GridControl)C(form, "grdDados")).DataSource).Cast<T>().ToList().FindIndex(x => linha(x));
            Assert.True(i >= 0, "linha");
            view.FocusedRowHandle = view.GetRowHandle(i);
            return 0;
        });

        internal static List<string> Nada(List<string> vistas)
        {
            // Passes only if every entry starts with "ERRO": errors are tolerated, any other
            // message fails the test and lists all entries.
            Assert.True(vistas.Count(v => !v.StartsWith("ERRO")) == 0, string.Join("\n", vistas));
            return vistas;
        }

        /// <summary>Clicks the button and returns the text of the message box it shows, answered.</summary>
        internal static string Mensagem(Control form, string botao)
        {
            var caixa = Dialogo<Form>(() => Botao(form, botao).PerformClick());
            // Read from the box's private msgbox_text field, so it is null for a window without
            // that field. Closing the box afterwards answers it.
            var texto = (string)caixa.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(caixa);
            tela.Fechar(caixa);
            Ocioso(form);
            return texto;
        }

        /// <summary>
        /// The texts of the report the dialog's Visualizar opens, each as printed: the characters that fit on the one line of its
        /// box (the preview is closed afterwards).
        /// </summary>
        static List<string> Impressos(Form dialogo)
        {
            var previa = Dialogo<DevExpress.XtraPrinting.Preview.PrintPreviewFormEx>(() => Botao(dialogo, "btnVisualizar").PerformClick());
            // Only bricks whose Kind is 0 and that carry text are kept, page by page, each cut to
            // what its box shows.
            var textos = tela.Executar(() => previa.PrintingSystem.Pages.SelectMany(p => p.Bricks.Where(b => b.Kind == 0 && !string.IsNullOrEmpty(b.Text)).Select(b => Impresso(p, b))).ToList());
            tela.Fechar(previa);
            return textos;
        }

        /// <summary>The text of the brick that its box shows, measured as the stand-in draws it (what wraps below is cut).</summary>
        static string Impresso(Page pagina, Brick b)
        {
            using (var bmp = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(bmp))
            using (var fonte = new Font(b.Font.Name, b.Font.SizeInPoints * pagina.Dpi / 72f, b.Font.Style, GraphicsUnit.Pixel))
            using (var formato = new StringFormat(StringFormatFlags.LineLimit) { Trimming = StringTrimming.None })
            {
                g.PageUnit = GraphicsUnit.Pixel;
                g.TextRenderingHint = TextRenderingHint.AntiAlias;
                // LineLimit counts only whole lines that fit inside the box minus its padding. For
                // a text that wraps, caracteres stops at the first line, so a CNPJ too wide for
                // one line comes back cut and no longer equals the full number.
                g.MeasureString(b.Text, fonte, new SizeF(b.Rect.Width - b.PadL - b.PadR, b.Rect.Height - b.PadT - b.PadB), formato, out var caracteres, out _);
                return b.Text.Substring(0, caracteres);
            }
        }


        #endregion

        [Fact]
        public void OsRelatoriosDeFiliaisEDePessoasImprimemOCnpjInteiro()
        {
            // The inserted rows are removed in finally, so a failed assertion does not leave them
            // for later tests.
            var filial = Id("INSERT INTO cad_filial (RazaoSocial, NomeFantasia, MunicipioId, Tipo, CpfCnpj) VALUES ('FILIAL DOIS', 'FILIAL DOIS', 1, 'J', '11444777000161')");
            var pessoa = Id("INSERT INTO cad_pessoa (RazaoSocial, Situacao, MunicipioId, Tipo, EstadoCivil, CpfCnpj) VALUES ('PESSOA DO RELATORIO', 1, 1, 'J', 'N', '45723174000110')");
            try
            {
                var filiais = Impressos(Janela<Form>("btnArquivoRelFiliais"));
                // 11222333000181 is not inserted here, so it must already exist in the test
                // database.
                Assert.Contains("11222333000181", filiais);
                Assert.Contains("11444777000161", filiais);
                var pessoas = Impressos(Janela<Form>("btnArquivoRelPessoas"));
                Assert.Contains("45723174000110", pessoas);
            }
            finally
            {
                Banco.Valor("DELETE FROM cad_filial WHERE FilialId = @f; DELETE FROM cad_pessoa WHERE PessoaId = @p", ("@f", filial), ("@p", pessoa));
            }
        }

        [Fact]
        public void AValidacaoDoCpfCnpjDaPessoaSegueAParametrizacao()
        {
            // Eight random upper-case hex characters make the names unique to this run, so the
            // final database checks find only these rows.
            var marca = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            var antiga = Id("INSERT INTO cad_pessoa (RazaoSocial, Situacao, MunicipioId, Tipo, EstadoCivil, CpfCnpj) VALUES (@n, 1, 1, 'F', 'N', '12345678900')", ("@n", "ANTIGA " + marca));
            void Parametrizar(bool validar, bool apenasNovos)
            {
                var preferencias = Janela<Form>("btnParametrizacao");
                Valor(preferencias, "chkPessoaValidarCpfCnpj", validar);
                Valor(preferencias, "chkPessoaEfetuarValidacaoParaNovosCadastros", apenasNovos);
                Nada(Clicar(preferencias, "btnSalvar"));
            }
            string Salvar(Form lista, string botao, string nome, bool recusa = false)
            {
                var editor = Dialogo<Form>(() => Botao(lista, botao).PerformClick());
                Valor(editor, "txtRazaoSocial", nome);
                Valor(editor, "txtCpfCnpj", "123.456.789-00");
                Valor(editor, "ctlMunicipio", 1);
                // With recusa the save must show a message box, whose text is returned. Otherwise
                // the save must raise no message other than errors.
                var mensagem = recusa ? Mensagem(editor, "btnSalvar") : string.Join("\n", Nada(Clicar(editor, "btnSalvar")));
                tela.Fechar(editor);
                Ocioso(lista);
                return mensagem;
            }
            try
            {
                // Validation on, for new records only. A new record with the invalid CPF must be
                // refused, but the existing record with the same CPF must still save when altered.
                Parametrizar(true, true);
                var lista = Janela<Form>("btnPessoas");
                Assert.Equal("CPF/CNPJ inválido.", Salvar(lista, "&Incluir", "NOVA " + marca, true));
                // The old record is focused first, so "&Alterar" opens the editor on it.
                Focar<ELLEVIO.Model.Cadastros.Pessoa>(lista, x => x.PessoaId == antiga);
                Salvar(lista, "&Alterar", "ANTIGA ALTERADA " + marca);
                tela.Fechar(lista);

                // With validation off, the same CPF is accepted and stored without its mask, as
                // 12345678900.
                Parametrizar(false, false);
                lista = Janela<Form>("btnPessoas");
                Salvar(lista, "&Incluir", "SEM VALIDACAO " + marca);
                Assert.Contains(Linhas<ELLEVIO.Model.Cadastros.Pessoa>(lista), x => x.RazaoSocial == "SEM VALIDACAO " + marca && x.CpfCnpj == "12345678900");
                tela.Fechar(lista);
            }
            finally
            {
                // Runs even when the body fails, so later tests start with validation off.
                Parametrizar(false, false);
            }
            Assert.Equal("ANTIGA ALTERADA " + marca, Banco.Valor("SELECT RazaoSocial FROM cad_pessoa WHERE PessoaId = @p", ("@p", antiga)));
            // COUNT(*) comes back as a long, hence 0L rather than 0.
            Assert.Equal(0L, Banco.Valor("SELECT COUNT(*) FROM cad_pessoa WHERE RazaoSocial = @n", ("@n", "NOVA " + marca)));
        }

        [Fact]
        public void UmSalvarRecusadoNoControleDeAcessoNaoGravaNenhumUsuarioEMantemOQueFoiDigitado()
        {
            var marca = Guid.NewGuid().ToString("N").Substring(0, 6).ToLower();
            var seguranca = Janela<Form>("btnControleAcesso");
            Clicar(seguranca, "Usuários");
            var usuarios = (Control)C(seguranca, "ucUsuarios1");
            // The users panel loads on its own, so it is waited on apart from the window.
            Ocioso(usuarios);
            var grade = (DataGridView)C(usuarios, "grid");
            var antes = tela.Executar(() => grade.Rows.Count);
            void Senha(int linha)
            {
                // The row must be the current one before "Definir senha", which acts on it.
                tela.Executar(() => grade.CurrentCell = grade.Rows[linha].Cells[1]);
                var dialogo = Dialogo<Form>(() => Botao(usuarios, "Definir senha").PerformClick());
                tela.Executar(() => Todos(dialogo).OfType<TextBox>().First().Text = "segredo");
                Clicar(dialogo, "OK");
            }
            foreach (var login in new[] { "um" + marca, "dois" + marca })
            {
                Clicar(usuarios, "Novo");
                // "Novo" appends a row, so the login is typed into the last row.
                tela.Executar(() => grade.Rows[grade.Rows.Count - 1].Cells[1].Value = login);
            }
            // antes is the index of the first new row, so only the first new user gets a password.
            Senha(antes);

            // The save is refused because the second user has no password. It must write neither
            // user and keep both typed logins in the grid.
            Assert.Equal("Defina a senha do usuário dois" + marca + ".", Mensagem(usuarios, "Salvar"));
            Assert.Equal(0L, Banco.Valor("SELECT COUNT(*) FROM GUsuario WHERE nomedeidentificacao LIKE @m", ("@m", "%" + marca)));
            Assert.Equal(new[] { "um" + marca, "dois" + marca }, tela.Executar(() => grade.Rows.Cast<DataGridViewRow>().Skip(antes).Select(r => r.Cells[1].Value).ToArray()));

            Senha(antes + 1);
            Nada(Clicar(usuarios, "Salvar"));
            tela.Fechar(seguranca);
            Assert.Equal(2L, Banco.Valor("SELECT COUNT(*) FROM GUsuario WHERE nomedeidentificacao LIKE @m AND senha <> ''", ("@m", "%" + marca)));
            // Permissions are deleted first, because their subquery finds the user ids through
            // GUsuario rows that the second statement then removes.
            Banco.Valor("DELETE FROM GUsuarioPermissao WHERE usuarioid IN (SELECT usuarioid FROM GUsuario WHERE nomedeidentificacao LIKE @m); DELETE FROM GUsuario WHERE nomedeidentificacao LIKE @m", ("@m", "%" + marca));
        }
    }
}
