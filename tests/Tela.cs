using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using ELLEVIO.Business;
using ELLEVIO.UI.Shared;
using ELLEVIO.UI.Sistema;

namespace ELLEVIO.Tests
{
    /// <summary>
    /// The program on a UI thread of its own, started as Main starts it: the login dialog, then
    /// the main window. Actions run on that thread; the windows they open are noted and closed.
    /// </summary>
    public sealed class Tela
    {
        static Tela _instancia;
        public static Tela Instancia => _instancia ?? (_instancia = new Tela());

        readonly Form _raiz;
        readonly List<string> _excecoes = new List<string>();
        public FormSistema Sistema { get; private set; }

        Tela()
        {
            Banco.Iniciar();
            // As Main does: pt-BR for every thread, the workers of the screens too.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("pt-BR");
            var pronto = new ManualResetEventSlim();
            Form raiz = null;
            var thread = new Thread(() =>
            {
                try
                {
                    Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("pt-BR");
                    Application.ThreadException += (s, e) => { lock (_excecoes) _excecoes.Add(e.Exception.ToString()); };
                    LocalizerHelper.LoadLocalizers();
                    raiz = new Form { ShowInTaskbar = false };
                    var handle = raiz.Handle;
                }
                catch (Exception e)
                {
                    // Now and then the window thread ends here, and the test host hides why: the host ends at once with the
                    // reason, so that scripts/test.sh runs the class again in a new host instead of waiting below for good.
                    Environment.FailFast("The tests' window thread did not start: " + e);
                }
                pronto.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            pronto.Wait();
            _raiz = raiz;
        }

        public T Executar<T>(Func<T> funcao) => (T)_raiz.Invoke(funcao);

        /// <summary>A field of the object or of one of its base classes.</summary>
        public static object Campo(object alvo, string nome)
        {
            for (var t = alvo.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(alvo);
            }
            throw new MissingFieldException(alvo.GetType().Name, nome);
        }

        public static string Unico(string prefixo) => prefixo + " " + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();

        /// <summary>The value once it is ready, or the last one read after 30 seconds.</summary>
        public static T Esperar<T>(Func<T> valor, Func<T, bool> pronto)
        {
            var limite = DateTime.Now.AddSeconds(30);
            T v;
            while (!pronto(v = valor()) && DateTime.Now < limite) Thread.Sleep(200);
            return v;
        }

        /// <summary>The window of that type opened last.</summary>
        public static Form Ultima(string tipo) => Instancia.Executar(() => Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == tipo));

        /// <summary>Sets the EditValue of the form's field.</summary>
        public static void Texto(Form form, string campo, object valor) => Instancia.Executar(() => { var c = Campo(form, campo); c.GetType().GetProperty("EditValue").SetValue(c, valor); return 0; });

        /// <summary>The first value of the query once it has one.</summary>
        public static object Banco1(string sql, params (string, object)[] p) => Esperar(() => Banco.Valor(sql, p), v => v != null && v != DBNull.Value);

        /// <summary>The key that the INSERT gave its row.</summary>
        public static int Id(string sql, params (string, object)[] p) => Convert.ToInt32(Banco.Valor(sql + "; SELECT LAST_INSERT_ID()", p));

        /// <summary>A row with the next key of the table; returns that key.</summary>
        public static int Inserir(string tabela, string chave, string colunas, params object[] valores)
        {
            var p = valores.Select((v, i) => ("@p" + i, v)).ToArray();
            Banco.Valor($"INSERT INTO {tabela} ({chave}, {colunas}) SELECT COALESCE(MAX({chave}), 0) + 1, {string.Join(", ", p.Select(x => x.Item1))} FROM {tabela}", p);
            return Convert.ToInt32(Banco.Valor($"SELECT MAX({chave}) FROM {tabela}"));
        }

        /// <summary>Runs an action that opens a modal window and returns that window, open.</summary>
        public static Form Modal(Action acao, string tipo)
        {
            var tela = Instancia;
            var antes = tela.Executar(() => Application.OpenForms.Cast<Form>().ToList());
            tela.Sistema.BeginInvoke(acao);
            var form = Esperar(() => tela.Executar(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => !antes.Contains(f) && f.Visible)), f => f != null);
            Assert(form?.GetType().Name == tipo, tipo + " expected, " + form?.GetType().Name + " opened");
            Thread.Sleep(500);
            return form;
        }

        static string Log => Path.Combine(Application.StartupPath, "ELLEVIO.log");

        /// <summary>
        /// Logs in through FormLoginNovo, into the branch given or the one first listed; true when the dialog accepted the user.
        /// </summary>
        public bool Entrar(string usuario, string senha, List<string> mensagens = null, int filial = 0)
        {
            FormLoginNovo login = null;
            var abertas = Abrir(() => { login = new FormLoginNovo(); login.Show(); }, manter: true);
            if (filial > 0)
                Esperar(() => Executar(() => { var c = (ComboBox)Campo(login, "cboFilial"); c.SelectedIndex = c.FindString(filial.ToString("00") + " - "); return c.SelectedIndex; }), i => i >= 0);
            Executar(() => { ((Control)Campo(login, "txtNomeLogin")).Text = usuario; ((Control)Campo(login, "txtSenha")).Text = senha; return 0; });
            var vistas = Abrir(() => ((Button)Campo(login, "btnOk")).PerformClick(), ate: () => !login.Visible);
            mensagens?.AddRange(vistas);
            bool aceito = Executar(() => !login.Visible);
            Executar(() => { login.Dispose(); return 0; });
            return aceito;
        }

        /// <summary>
        /// Logs the administrator in and opens the main window, once.
        /// </summary>
        public FormSistema AbrirSistema()
        {
            if (Sistema == null)
            {
                Assert(Entrar("admin", "admin"), "login");
                NovoSistema();
            }
            return Sistema;
        }

        /// <summary>
        /// Closes the main window and opens a new one, which runs the start-up checks again.
        /// </summary>
        public List<string> NovoSistema()
        {
            var anterior = Sistema;
            if (anterior != null) Executar(() => { anterior.Dispose(); return 0; });
            return Abrir(() => { Sistema = new FormSistema(); Sistema.Show(); }, manter: true);
        }

        static void Assert(bool condicao, string oque) { if (!condicao) throw new InvalidOperationException(oque); }

        /// <summary>
        /// Clicks a ribbon item of the main window by its field name.
        /// </summary>
        public List<string> Clicar(string campo, bool manter = false, Func<bool> ate = null)
        {
            var item = (BarItem)Campo(AbrirSistema(), campo);
            var clique = typeof(BarItem).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
            return Abrir(() => clique.Invoke(item, new object[] { null }), manter, ate);
        }

        /// <summary>
        /// Closes the window as its user does (Cancel for a dialog) and disposes it once it is closed: a dialog
        /// disposed before its modal loop ends leaves the windows it disabled disabled.
        /// </summary>
        public void Fechar(Form form)
        {
            var fechada = false;
            Executar(() =>
            {
                form.FormClosed += (s, e) => fechada = true;
                if (form.IsDisposed) fechada = true;
                else if (form.Modal) form.DialogResult = DialogResult.Cancel;
                else form.Close();
                return 0;
            });
            for (var limite = DateTime.Now.AddSeconds(10); !Executar(() => fechada || form.IsDisposed) && DateTime.Now < limite;) Thread.Sleep(50);
            Executar(() => { form.Dispose(); return 0; });
        }

        /// <summary>
        /// Runs the action on the UI thread and returns the type names of the windows it opened
        /// ("MessageBox: text" for message boxes, "ERRO: ..." for errors logged or thrown), each
        /// closed again unless <paramref name="manter"/>.
        /// </summary>
        public List<string> Abrir(Action acao, bool manter = false, Func<bool> ate = null)
        {
            var antes = new HashSet<Form>(Executar(() => Application.OpenForms.Cast<Form>().ToList()));
            long log = File.Exists(Log) ? new FileInfo(Log).Length : 0;
            lock (_excecoes) _excecoes.Clear();
            var vistas = new List<string>();
            var feito = _raiz.BeginInvoke(acao);
            var calmo = DateTime.Now;
            var limite = DateTime.Now.AddSeconds(60);
            while (DateTime.Now < limite)
            {
                Thread.Sleep(100);
                var novas = Executar(() => Application.OpenForms.Cast<Form>().Where(f => !antes.Contains(f) && f.Visible).ToList());
                if (novas.Count > 0) Thread.Sleep(400);
                foreach (var f in novas)
                {
                    antes.Add(f);
                    var texto = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f);
                    vistas.Add(texto != null ? "MessageBox: " + texto : f.GetType().Name);
                    if (!manter || texto != null)
                        Executar(() => { if (f.Modal) f.DialogResult = DialogResult.Cancel; else f.Close(); return 0; });
                    calmo = DateTime.Now;
                }
                if (novas.Count == 0 && feito.IsCompleted && (ate == null || ate() || vistas.Count > 0) && DateTime.Now - calmo > TimeSpan.FromSeconds(0.5)) break;
            }
            if (File.Exists(Log) && new FileInfo(Log).Length > log)
                using (var r = new StreamReader(new FileStream(Log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    r.BaseStream.Seek(log, SeekOrigin.Begin);
                    vistas.Add("ERRO: " + r.ReadToEnd());
                }
            lock (_excecoes) vistas.AddRange(_excecoes.Select(e => "ERRO: " + e));
            return vistas;
        }
    }
}
