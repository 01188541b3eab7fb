/*
 * End-to-end tests that drive the running desktop application through its "Convenção" ribbon and
 * check the results in the database and on screen. Rows are seeded straight into the database with
 * Inserir and Banco. Screens are opened by invoking a ribbon item's click or a button's
 * PerformClick, fields are filled through the Tela helpers, and results are read back from SQL,
 * grid data sources and report preview bricks. The helpers get lists of text entries from
 * tela.Abrir and compare them with form type names; an entry starting with "ERRO" or "MessageBox"
 * marks an error or a prompt. Dados seeds one shared set of lookup rows, and NovoMembro builds
 * members on it. Each test's checks run inside try with FecharTudo in finally, so windows do not
 * stay open for the next test.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Xunit;
using static ELLEVIO.Tests.Tela;

namespace ELLEVIO.Tests
{
    /// <summary>
    /// The jobs of the ribbon page "Convenção", each from its ribbon button: the list shows its
    /// rows, the editor saves and the row reads back, the reports fill from rows.
    /// </summary>
    public class ConvencaoTests
    {
        /// <summary>
        /// One Tela instance serves every test in the class: it holds the main window (Sistema),
        /// and every lambda that touches controls is handed to its Executar, so all screens the
        /// tests open belong to the same running application.
        /// </summary>
        static readonly Tela tela = Tela.Instancia;

        /// <summary>The culture Main sets for every thread (actions invoked from here run in the caller's).</summary>
        public ConvencaoTests()
        {
            // xUnit builds a new instance for each test, so this runs before every test. pt-BR
            // makes the typed values fit the screens: "150,00" uses a comma as decimal separator
            // and "10/03/2031" is day/month/year.
            var cultura = new System.Globalization.CultureInfo("pt-BR");
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = cultura;
            // The defaults cover threads created after this point, which the current-thread
            // setting on the line above does not reach.
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = cultura;
        }

        /// <summary>Clicks the ribbon button and keeps the window it opens.</summary>
        static Form AbrirTela(string botao, string tipo)
        {
            // The object Campo returns for botao on the main window is cast to BarItem, so a name
            // that resolves to anything else throws InvalidCastException.
            var item = (BarItem)Tela.Campo(tela.AbrirSistema(), botao);
            // OnClick is non-public on the DevExpress BarItem, so it is reached by reflection and
            // invoked with one null argument instead of locating a visible link for the item.
            var clique = typeof(BarItem).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
            // manter: true keeps the opened window for the caller; vistas is the list of text
            // entries tela.Abrir reports for the click.
            var vistas = tela.Abrir(() => clique.Invoke(item, new object[] { null }), manter: true);
            // The first entry must be the expected form type name, e.g. "FormCargo" for
            // btnConvencaoCargos; a message box or any other window listed ahead of it fails the
            // test.
            Assert.Equal(tipo, vistas.FirstOrDefault());
            // An entry starting with "ERRO" anywhere in the list fails the test even when the
            // expected form did open.
            Assert.DoesNotContain(vistas, v => v.StartsWith("ERRO"));
            // The form handed back is the one Ultima finds for tipo, because vistas holds only
            // text.
            return Ultima(tipo);
        }


        /// <summary>Closes every window the test left open, the topmost first.</summary>
        static void FecharTudo()
        {
            // Runs on the UI thread and ends in ToList, so the set is fixed before any form
            // closes; closing forms while enumerating Application.OpenForms would change the
            // collection under the loop. The main window is excluded, the visible forms are
            // reversed, its MDI children are appended, and Distinct drops MDI children already
            // listed among the open forms.
            foreach (var f in tela.Executar(() => Application.OpenForms.Cast<Form>().Where(f => f.Visible && f != tela.Sistema).Reverse().Concat(tela.Sistema.MdiChildren).Distinct().ToList()))
                Fechar(f);
        }

        static void Fechar(Form form) => tela.Fechar(form);

        /// <summary>
        /// Finds the list screen's grid by reflection instead of by control name, so it works for
        /// any list form that keeps its GridControl in a field.
        /// </summary>
        static GridControl Grade(Form form)
        {
            // Starts at the concrete form type and climbs BaseType; DeclaredOnly keeps each level
            // from reporting inherited fields again, and a grid declared in a subclass is found
            // before one in a base form. The field type must be exactly GridControl, so a field
            // typed as a subclass is passed over.
            for (var t = form.GetType(); t != null; t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
                    if (f.FieldType == typeof(GridControl)) return (GridControl)f.GetValue(form);
            // No GridControl field anywhere in the hierarchy gives null.
            return null;
        }

        /// <summary>The rows the list screen shows, once it has loaded them.</summary>
        static List<object> Linhas(Form form) =>
            Esperar(() => tela.Executar(() => (Grade(form).DataSource as IEnumerable)?.Cast<object>().ToList()), l => l != null);

        /// <summary>
        /// Depth-first search by exact Text, mnemonic ampersand included, so callers pass
        /// "&amp;Salvar" and not "Salvar". A child whose own Text matches wins over its
        /// descendants; otherwise its subtree is searched, and the lazy FirstOrDefault stops at the
        /// first hit in Controls order. No match anywhere gives null.
        /// </summary>
        static Control Botao(Control pai, string texto) =>
            pai.Controls.Cast<Control>().Select(c => c.Text == texto ? c : Botao(c, texto)).FirstOrDefault(c => c != null);

        /// <summary>Clicks a button of the window and returns what it opened (kept open).</summary>
        static List<string> Clicar(Form form, string texto)
        {
            // The search reads Controls and Text, so it is run through Executar.
            var botao = tela.Executar(() => Botao(form, texto));
            // A missing button fails here with an assertion instead of a NullReferenceException
            // inside the click.
            Assert.NotNull(botao);
            // The match is cast to Button, so a label or other control with the same text throws
            // InvalidCastException; PerformClick goes through the button's normal Click handling.
            return tela.Abrir(() => ((Button)botao).PerformClick(), manter: true);
        }

        /// <summary>
        /// Same search as Clicar, but for buttons whose click shows a window of type tipo, which is
        /// returned. Tela is named explicitly because an unqualified Modal here would resolve to
        /// this class's own three-parameter method and not to the imported one.
        /// </summary>
        static Form Modal(Form form, string texto, string tipo)
        {
            var botao = tela.Executar(() => Botao(form, texto));
            return Tela.Modal(() => ((Button)botao).PerformClick(), tipo);
        }



        public static TheoryData<string, string, string, string, string> Tabelas => new TheoryData<string, string, string, string, string>
        {
            { "btnConvencaoCampos", "FormCampo", "FormCampoNovo", "txtNome", "SELECT COUNT(*) FROM cnv_campo WHERE Nome = @v" },
            { "btnConvencaoCargos", "FormCargo", "FormCargoNovo", "txtDescricao", "SELECT COUNT(*) FROM cnv_cargo WHERE Nome = @v" },
            { "btnConvencaoFuncoes", "FormFuncao", "FormFuncaoNovo", "txtDescricao", "SELECT COUNT(*) FROM cnv_funcao WHERE Descricao = @v" },
            { "btnConvencaoOcorrencias", "FormOcorrencia", "FormOcorrenciaNovo", "txtDescricao", "SELECT COUNT(*) FROM cnv_ocorrencia WHERE Descricao = @v" },
            { "btnConvencaoEscolaridades", "FormEscolaridade", "FormEscolaridadeNovo", "txtDescricao", "SELECT COUNT(*) FROM cnv_escolaridade WHERE Descricao = @v" },
            { "btnConvencaoFormacao", "FormFormacao", "FormFormacaoNovo", "txtDescricao", "SELECT COUNT(*) FROM cnv_formacao WHERE Descricao = @v" },
            { "btnConvencaoProfissoes", "FormProfissao", "FormProfissaoNovo", "txtDescricao", "SELECT COUNT(*) FROM cnv_profissao WHERE descricao = @v" },
        };

        /// <summary>
        /// Runs once per Tabelas row, and each row passes or fails as its own case.
        /// </summary>
        [Theory]
        [MemberData(nameof(Tabelas))]
        public void CadaTabelaIncluiUmRegistroQueAListaMostra(string botao, string lista, string editor, string campo, string sql)
        {
            // The count check below expects exactly one row with this name, so the value from
            // Unico must not match a row already in the table.
            var nome = Unico("T");
            var form = AbrirTela(botao, lista);
            try
            {
                // The rows are read first, so the list has a bound data source before Incluir is
                // clicked; the result itself is discarded.
                Linhas(form);
                // The editor type comes from the row, e.g. FormCargoNovo for cargos.
                var edicao = Modal(form, "&Incluir", editor);
                Texto(edicao, campo, nome);
                // Cargos are given a sigla as well, as the direct inserts of cnv_cargo in this
                // class fill Nome and Sigla together.
                if (editor == "FormCargoNovo") Texto(edicao, "txtSigla", "TS");
                // Ocorrências get the second movement entry; SelectedIndex is set through Executar
                // because it changes a DevExpress combo.
                if (editor == "FormOcorrenciaNovo") tela.Executar(() => ((ComboBoxEdit)Tela.Campo(edicao, "cboMovimentacao")).SelectedIndex = 1);
                var vistas = Clicar(edicao, "&Salvar");
                // A save that shows an error or any message box, validation included, fails the
                // row.
                Assert.DoesNotContain(vistas, v => v.StartsWith("ERRO") || v.StartsWith("MessageBox"));
                // Esperar's condition is a count above zero, and the equality then pins it to
                // exactly 1, so a double insert that counts 2 fails.
                Assert.Equal(1L, Convert.ToInt64(Esperar(() => Banco.Valor(sql, ("@v", nome)), v => Convert.ToInt64(v) > 0)));
                Fechar(edicao);
                // Rows are matched through Props, so the name may sit in any property of the row
                // object; the same condition is given both to Esperar and to Contains.
                Assert.Contains(Esperar(() => Linhas(form), l => l.Any(x => Props(x).Contains(nome))), x => Props(x).Contains(nome));
            }
            finally { FecharTudo(); }
        }

        /// <summary>
        /// Two cargos are seeded so that one is edited and the other is consulted afterwards, which
        /// shows the editor follows the focused row.
        /// </summary>
        [Fact]
        public void CargoAlteradoGravaADescricaoEConsultadoAMostra()
        {
            var nome = Unico("CARGO");
            var novo = Unico("ALTERADO");
            var outro = Unico("CARGO");
            // Inserted straight into the database; the screen only sees them when it loads after
            // this.
            Inserir("cnv_cargo", "CargoId", "Nome, Sigla", nome, "CA");
            Inserir("cnv_cargo", "CargoId", "Nome, Sigla", outro, "CO");
            var form = AbrirTela("btnConvencaoCargos", "FormCargo");
            try
            {
                // Focar selects the grid row whose properties contain nome, so Alterar opens that
                // cargo.
                Focar(form, nome);
                var edicao = Modal(form, "&Alterar", "FormCargoNovo");
                // The editor must show the stored name before new text is typed, which also proves
                // Alterar loaded the focused cargo.
                Assert.Equal(nome, Esperar(() => tela.Executar(() => ((Control)Campo(edicao, "txtDescricao")).Text), t => t == nome));
                Texto(edicao, "txtDescricao", novo);
                Assert.DoesNotContain(Clicar(edicao, "&Salvar"), v => v.StartsWith("ERRO") || v.StartsWith("MessageBox"));
                // The query filters by the new name, so Banco1 finds the row only if the save
                // wrote it.
                Assert.Equal(novo, Banco1("SELECT Nome FROM cnv_cargo WHERE Nome = @n", ("@n", novo)));
                Focar(form, outro);
                // Consultar on a different row checks that the editor shows the focused cargo and
                // not the one edited before.
                var consulta = Modal(form, "C&onsultar", "FormCargoNovo");
                Assert.Equal(outro, Esperar(() => tela.Executar(() => ((Control)Campo(consulta, "txtDescricao")).Text), t => t == outro));
            }
            finally { FecharTudo(); }
        }

        #region Dados

        /// <summary>
        /// A single shared generator, so successive Cpf calls draw from one sequence instead of
        /// reseeding.
        /// </summary>
        static readonly Random sorteio = new Random();

        /// <summary>A valid CPF (check digits computed), different on each call.</summary>
        static string Cpf()
        {
            // Nine random base digits, each from 0 to 9.
            var d = Enumerable.Range(0, 9).Select(_ => sorteio.Next(10)).ToList();
            // Two check digits by the CPF rule: the first pass weights the 9 digits 10 down to 2,
            // the second weights all 10 digits 11 down to 2; a remainder mod 11 below 2 gives 0,
            // otherwise 11 minus it. For 123456789 the sum is 210, 210 % 11 = 1, digit 0; then 255
            // % 11 = 2, digit 9, giving 12345678909.
            for (int n = 9; n < 11; n++) { var r = d.Select((x, i) => x * (n + 1 - i)).Sum() % 11; d.Add(r < 2 ? 0 : 11 - r); }
            // Plain 11 digits with no dots or dash, the form in which txtCpf and the cpf column
            // receive them.
            return string.Concat(d);
        }

        /// <summary>
        /// Keys of the seeded rows; Igreja_ keeps the church's name text, which lists and reports
        /// are searched for, while Igreja is its key.
        /// </summary>
        sealed class Base { public int Municipio, Campo, Igreja, Escolaridade, Formacao, Profissao, Cargo, Funcao; public string Igreja_; }

        /// <summary>
        /// Static, so the first Dados call in the process seeds the rows and every later test
        /// reuses them.
        /// </summary>
        static Base _base;

        /// <summary>A field with its head church and one row of each table a member points at.</summary>
        static Base Dados()
        {
            // After the first complete call, later calls insert nothing.
            if (_base != null) return _base;
            // The lowest existing municipality is reused, so cad_municipio must already hold a
            // row: MIN over an empty table is DBNull and Convert.ToInt32 throws.
            var b = new Base { Municipio = Convert.ToInt32(Banco.Valor("SELECT MIN(MunicipioId) FROM cad_municipio")), Igreja_ = Unico("IGREJA") };
            b.Campo = Inserir("cnv_campo", "CampoId", "Nome", Unico("CAMPO"));
            // The church is a sede ("S") of the new field, with nome and razaosocial set to the
            // same text and presidenteid 0.
            b.Igreja = Inserir("cnv_igreja", "igrejaid", "nome, razaosocial, municipioid, campoid, sede, presidenteid", b.Igreja_, b.Igreja_, b.Municipio, b.Campo, "S", 0);
            b.Escolaridade = Inserir("cnv_escolaridade", "EscolaridadeId", "Descricao", Unico("ESC"));
            b.Formacao = Inserir("cnv_formacao", "FormacaoId", "Descricao", Unico("FORM"));
            b.Profissao = Inserir("cnv_profissao", "profissaoid", "descricao", Unico("PROF"));
            var cargo = Banco.Valor("SELECT MIN(CargoId) FROM cnv_cargo");
            // An existing cargo is reused when there is one; on an empty table MIN yields DBNull
            // and a PASTOR row is inserted instead.
            b.Cargo = cargo is DBNull ? Inserir("cnv_cargo", "CargoId", "Nome, Sigla", "PASTOR", "PR") : Convert.ToInt32(cargo);
            b.Funcao = Inserir("cnv_funcao", "FuncaoId", "Descricao", Unico("FUNC"));
            // Saving a released member generates his dues for the latest fee year, which must exist.
            if (Convert.ToInt64(Banco.Valor("SELECT COUNT(*) FROM cnv_anuidade")) == 0)
                Banco.Valor("INSERT INTO cnv_anuidade (ano, valor, regularidade) VALUES (@a, 100, 'S')", ("@a", DateTime.Today.Year));
            // Cached only after every insert succeeded, so a failure part-way leaves _base null
            // and the next call runs all the inserts again.
            return _base = b;
        }

        /// <summary>
        /// Inserts a member straight into cnv_convencional with every lookup key from Dados and
        /// returns its key. The defaults give an active, released member; callers pass situacao "I"
        /// for an inactive one and liberado "N" for a provisional record.
        /// </summary>
        static int NovoMembro(string nome, string cpf, string situacao = "A", string liberado = "S")
        {
            // Dados runs first so the keys used below exist, seeding them if this is the first
            // member of the run.
            var b = Dados();
            // The municipality doubles as birthplace; fixed birth and affiliation dates and
            // estadocivil "S" fill the remaining columns.
            return Inserir("cnv_convencional", "convencionalid",
                "nome, cpf, situacao, liberado, municipioid, naturalidadeid, escolaridadeid, formacaoid, profissaoid, igrejaid, cargoid, funcaoid, datanascimento, datafiliacao, estadocivil",
                nome, cpf, situacao, liberado, b.Municipio, b.Municipio, b.Escolaridade, b.Formacao, b.Profissao, b.Igreja, b.Cargo, b.Funcao, new DateTime(1970, 5, 1), new DateTime(2000, 1, 1), "S");
        }

        #endregion

        /// <summary>
        /// Each row holds the report's ribbon item, its table, and the key and text columns joined
        /// by a comma. The test splits on the comma, so "CampoId, Nome" gives key "CampoId" and
        /// column " Nome", whose leading space SQL ignores.
        /// </summary>
        public static TheoryData<string, string, string> Relatorios => new TheoryData<string, string, string>
        {
            { "btnConvencaoRelatorioCampos", "cnv_campo", "CampoId, Nome" },
            { "btnConvencaoRelatorioCargos", "cnv_cargo", "CargoId, Nome" },
            { "btnConvencaoRelatorioFuncoes", "cnv_funcao", "FuncaoId, Descricao" },
            { "btnConvencaoRelatorioEscolaridades", "cnv_escolaridade", "EscolaridadeId, Descricao" },
            { "btnConvencaoRelatorioFormacoes", "cnv_formacao", "FormacaoId, Descricao" },
            { "btnConvencaoRelatorioProfissoes", "cnv_profissao", "profissaoid, descricao" },
            { "btnConvencaoRelatorioOcorrencias", "cnv_ocorrencia", "OcorrenciaId, Descricao" },
        };

        /// <summary>
        /// Reads the document of a DevExpress print preview: every brick of every page, keeping
        /// only bricks with text. It casts to PrintPreviewFormEx, so any other form throws, and it
        /// sees only the pages already generated when it runs.
        /// </summary>
        static List<string> Textos(Form preview) =>
            tela.Executar(() => ((DevExpress.XtraPrinting.Preview.PrintPreviewFormEx)preview).PrintingSystem.Pages.SelectMany(p => p.Bricks).Select(b => b.Text).Where(t => t != null).ToList());

        /// <summary>
        /// Seeds one row with a new text and expects that text in the report the item opens
        /// directly as a preview.
        /// </summary>
        [Theory]
        [MemberData(nameof(Relatorios))]
        public void CadaRelatorioDeTabelaMostraSuasLinhas(string botao, string tabela, string colunas)
        {
            var nome = Unico("R");
            // The first part is the key column passed to Inserir; the second part is the text
            // column it fills.
            var chave = colunas.Split(',')[0];
            Inserir(tabela, chave, colunas.Split(',')[1], nome);
            // The report item opens the preview straight away, so AbrirTela expects
            // PrintPreviewFormEx as the first window.
            var preview = AbrirTela(botao, "PrintPreviewFormEx");
            // Any brick containing the name passes, since the row may be printed together with
            // other text.
            try { Assert.Contains(Textos(preview), t => t.Contains(nome)); }
            finally { FecharTudo(); }
        }

        /// <summary>
        /// Checks the seeded church in the list, the editor's name validation, and then a save with
        /// field and city.
        /// </summary>
        [Fact]
        public void IgrejaSalvaComCampoECidadeEApareceNaLista()
        {
            var b = Dados();
            var nome = Unico("IGREJA");
            var form = AbrirTela("btnConvencaoIgrejas", "FormIgreja");
            try
            {
                // Dados' church must be listed before anything is added, which shows the list
                // loaded the existing rows.
                Assert.Contains(Linhas(form), x => Props(x).Contains(b.Igreja_));
                var edicao = Modal(form, "&Incluir", "FormIgrejaNovo");
                // Saving the empty editor must give exactly this message; the same editor is then
                // filled and saved again.
                Assert.Contains("MessageBox: Informe o nome da igreja.", Clicar(edicao, "&Salvar"));
                // The name is typed into txtRazaoSocial, and that alone clears the name check
                // above.
                Texto(edicao, "txtRazaoSocial", nome);
                // Lookup controls receive the int key from Dados, not a display text.
                Texto(edicao, "ctlCampo", b.Campo);
                Texto(edicao, "ctlMunicipio", b.Municipio);
                Assert.DoesNotContain(Clicar(edicao, "&Salvar"), v => v.StartsWith("ERRO") || v.StartsWith("MessageBox"));
                // The row is found by razaosocial and must carry the seeded field's key.
                Assert.Equal(b.Campo, Convert.ToInt32(Banco1("SELECT campoid FROM cnv_igreja WHERE razaosocial = @n", ("@n", nome))));
                Fechar(edicao);
                // With the editor closed, the new church must be among the list rows.
                Assert.Contains(Esperar(() => Linhas(form), l => l.Any(x => Props(x).Contains(nome))), x => Props(x).Contains(nome));
            }
            finally { FecharTudo(); }
        }

        /// <summary>Fills the member editor's required fields.</summary>
        static void PreencherMembro(Form edicao, string nome, string cpf)
        {
            // Dados seeds the lookups on first use, so the keys given below exist.
            var b = Dados();
            Texto(edicao, "txtNome1", nome);
            Texto(edicao, "txtCpf", cpf);
            // The eight lookup controls get keys; the municipality fills both birthplace and city.
            foreach (var (campo, valor) in new[] { ("ctlNaturalidade", b.Municipio), ("ctlCidade", b.Municipio), ("ctlEscolaridade", b.Escolaridade), ("ctlFormacao", b.Formacao),
                ("ctlProfissao", b.Profissao), ("ctlIgreja", b.Igreja), ("ctlCargo", b.Cargo), ("ctlFuncao", b.Funcao) })
                Texto(edicao, campo, valor);
        }

        /// <summary>
        /// A member seeded directly must be listed before the editor is used; a member saved
        /// through the editor must then be stored under its CPF and be listed too.
        /// </summary>
        [Fact]
        public void MembroNovoSalvaEApareceNaLista()
        {
            var nome = Unico("MEMBRO");
            // A valid CPF, because the editor refuses an invalid one (see
            // MembroComCpfInvalidoNaoSalvaEComCpfRepetidoAvisa).
            var cpf = Cpf();
            var existente = Unico("MEMBRO");
            // Inserted before the screen opens, so the first list read already contains it.
            NovoMembro(existente, Cpf());
            var form = AbrirTela("btnConvencaoMembros", "FormMembro");
            try
            {
                Assert.Contains(Linhas(form), x => Props(x).Contains(existente));
                var edicao = Modal(form, "&Incluir", "FormMembroNovo2");
                PreencherMembro(edicao, nome, cpf);
                Assert.DoesNotContain(Clicar(edicao, "&Salvar"), v => v.StartsWith("ERRO") || v.StartsWith("MessageBox"));
                // Looked up by the CPF typed, which must hold the name typed.
                Assert.Equal(nome, Banco1("SELECT nome FROM cnv_convencional WHERE cpf = @c", ("@c", cpf)));
                Fechar(edicao);
                Assert.Contains(Esperar(() => Linhas(form), l => l.Any(x => Props(x).Contains(nome))), x => Props(x).Contains(nome));
            }
            finally { FecharTudo(); }
        }

        /// <summary>
        /// Renames a member through Alterar and checks the stored name by key.
        /// </summary>
        [Fact]
        public void MembroAlteradoGravaONovoNome()
        {
            var nome = Unico("MEMBRO");
            var novo = Unico("ALTERADO");
            var membro = NovoMembro(nome, Cpf());
            var form = AbrirTela("btnConvencaoMembros", "FormMembro");
            try
            {
                Focar(form, nome);
                var edicao = Modal(form, "&Alterar", "FormMembroNovo2");
                // The editor must show the current name before it is replaced, which also confirms
                // the focused member was loaded.
                Assert.Equal(nome, Esperar(() => tela.Executar(() => ((Control)Campo(edicao, "txtNome1")).Text), t => t == nome));
                Texto(edicao, "txtNome1", novo);
                Assert.DoesNotContain(Clicar(edicao, "&Salvar"), v => v.StartsWith("ERRO") || v.StartsWith("MessageBox"));
                // Matching both key and new name shows the same row was updated, not a new one
                // inserted.
                Assert.Equal(novo, Banco1("SELECT nome FROM cnv_convencional WHERE convencionalid = @m AND nome = @n", ("@m", membro), ("@n", novo)));
            }
            finally { FecharTudo(); }
        }

        [Fact]
        public void CursoDeTeologiaSalvoVoltaAoReabrirOMembro()
        {
            var nome = Unico("CURSO");
            NovoMembro(nome, Cpf());
            var form = AbrirTela("btnConvencaoMembros", "FormMembro");
            // Local helper that reopens the member in Alterar; the name check makes the record
            // load before the course combo is read or changed.
            Form Editor()
            {
                Focar(form, nome);
                var e = Modal(form, "&Alterar", "FormMembroNovo2");
                Esperar(() => tela.Executar(() => ((Control)Campo(e, "txtNome1")).Text), t => t == nome);
                return e;
            }
            try
            {
                // BACHAREL, then MONITOR: each is saved and shown again when the member is reopened.
                foreach (var indice in new[] { 4, 0 })
                {
                    // Each pass saves the index in one editor and reads it back in another. With 4
                    // first and 0 second, the second pass proves the earlier value was overwritten
                    // and that the first item is stored as a choice of its own.
                    var edicao = Editor();
                    // The index is set through Executar; it is the value Salvar writes.
                    tela.Executar(() => ((ComboBoxEdit)Campo(edicao, "cboCursoTeologiaLocal")).SelectedIndex = indice);
                    Assert.DoesNotContain(Clicar(edicao, "&Salvar"), v => v.StartsWith("ERRO") || v.StartsWith("MessageBox"));
                    Fechar(edicao);
                    edicao = Editor();
                    // The reopened editor's combo must hold the same index; positions are
                    // compared, not texts.
                    Assert.Equal(indice, tela.Executar(() => ((ComboBoxEdit)Campo(edicao, "cboCursoTeologiaLocal")).SelectedIndex));
                    Fechar(edicao);
                }
            }
            finally { FecharTudo(); }
        }

        /// <summary>
        /// Calls the routine behind the churches report directly instead of through a ribbon item.
        /// </summary>
        [Fact]
        public void RelatorioDeIgrejasMostraAsIgrejas()
        {
            var b = Dados();
            // MenusModuloConvencao is a non-public property of the main window read by reflection:
            // the type comes from tela.Sistema and the instance from AbrirSistema.
            var menus = tela.Sistema.GetType().GetProperty("MenusModuloConvencao", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tela.AbrirSistema());
            try
            {
                // The object read above is cast to its known type and the routine invoked; manter
                // keeps the preview open for Textos.
                var vistas = tela.Abrir(() => ((ELLEVIO.UI.Convencao.MenusModuloConvencao)menus).AcionarRotinaRelatorioIgrejas(), manter: true);
                Assert.Equal("PrintPreviewFormEx", vistas.FirstOrDefault());
                // The seeded church's name must be printed somewhere in the preview.
                Assert.Contains(Textos(Ultima("PrintPreviewFormEx")), t => t.Contains(b.Igreja_));
            }
            finally { FecharTudo(); }
        }

        /// <summary>
        /// An invalid CPF blocks the save; a CPF already in use gives a warning naming the other
        /// member, yet the record is still stored, so two rows share the CPF.
        /// </summary>
        [Fact]
        public void MembroComCpfInvalidoNaoSalvaEComCpfRepetidoAvisa()
        {
            var cpf = Cpf();
            var outro = Unico("MEMBRO");
            NovoMembro(outro, cpf);
            // The editor is built directly in Novo mode and shown, without the list screen;
            // Tela.Modal returns the FormMembroNovo2 the action shows.
            var edicao = Tela.Modal(() => new ELLEVIO.UI.Convencao.FormMembroNovo2(null, ELLEVIO.UI.Shared.ModoTela.Novo, null, ELLEVIO.Business.Aspecto.UmPara1Ponto33).Show(), "FormMembroNovo2");
            try
            {
                var nome = Unico("MEMBRO");
                // 12345678900 fails the check digits: for base 123456789 they are 0 and 9 (see
                // Cpf), not 0 and 0.
                PreencherMembro(edicao, nome, "12345678900");
                Assert.Contains("MessageBox: O CPF informado é inválido!", Clicar(edicao, "&Salvar"));
                Texto(edicao, "txtCpf", cpf);
                var vistas = Clicar(edicao, "&Salvar");
                // The warning must start with the duplicate text and name the member who already
                // holds the CPF.
                Assert.Contains(vistas, v => v.StartsWith("MessageBox: Já existe convencional cadastrado com o CPF informado.") && v.Contains(outro));
                // Two rows with the CPF: the duplicate warning does not stop the save.
                Assert.Equal(2L, Convert.ToInt64(Esperar(() => Banco.Valor("SELECT COUNT(*) FROM cnv_convencional WHERE cpf = @c", ("@c", cpf)), v => Convert.ToInt64(v) > 1)));
            }
            finally { FecharTudo(); }
        }

        /// <summary>
        /// Two members are saved one after the other from one Novo editor; the second must have
        /// none of the four consecration flags.
        /// </summary>
        [Fact]
        public void SegundoMembroNovoNaoSaiConsagrado()
        {
            var cpf = Cpf();
            // Dados seeds the lookup rows and AbrirSistema is called before the editor is built on
            // its own.
            Dados();
            tela.AbrirSistema();
            var edicao = Tela.Modal(() => new ELLEVIO.UI.Convencao.FormMembroNovo2(null, ELLEVIO.UI.Shared.ModoTela.Novo, null, ELLEVIO.Business.Aspecto.UmPara1Ponto33).Show(), "FormMembroNovo2");
            try
            {
                foreach (var c in new[] { Cpf(), cpf })
                {
                    // Before each fill, Salvar must be enabled and the name empty, the state the
                    // editor is in before the next member is entered.
                    Esperar(() => tela.Executar(() => ((Control)Campo(edicao, "btnSalvar")).Enabled && ((Control)Campo(edicao, "txtNome1")).Text == ""), e => e);
                    // A new random CPF first and then the kept one, so the query below reads the
                    // second member.
                    PreencherMembro(edicao, Unico("MEMBRO"), c);
                    Assert.DoesNotContain(Clicar(edicao, "&Salvar"), v => v.StartsWith("ERRO") || v.StartsWith("MessageBox"));
                }
                // CONCAT of diacono, presbitero, evangelista and pastor gives "NNNN" only when all
                // four are N.
                Assert.Equal("NNNN", Banco1("SELECT CONCAT(diacono, presbitero, evangelista, pastor) FROM cnv_convencional WHERE cpf = @c", ("@c", cpf)));
            }
            finally { FecharTudo(); }
        }

        /// <summary>Focuses the grid row that shows the text.</summary>
        static void Focar(Form form, string texto) => Focar(form, x => Props(x).Contains(texto));

        /// <summary>
        /// Selects a grid row by a predicate over the row objects of the data source.
        /// </summary>
        static void Focar(Form form, Func<object, bool> linha)
        {
            // The predicate is also the condition Esperar is given over the list.
            var linhas = Esperar(() => Linhas(form), l => l.Any(linha));
            // The index in the data-source list, found by the same predicate.
            var indice = linhas.FindIndex(x => linha(x));
            // A row that never shows up fails here, as FindIndex gives -1.
            Assert.True(indice >= 0);
            // GetRowHandle turns the data-source index into the view's row handle, so a sorted or
            // grouped gridView1 still focuses the right row. The lambda returns 0 only so that it
            // yields a value, like the other Executar calls.
            tela.Executar(() => { var v = (DevExpress.XtraGrid.Views.Grid.GridView)Campo(form, "gridView1"); v.FocusedRowHandle = v.GetRowHandle(indice); return 0; });
        }

        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog closes it, and ShowDialog returns
        /// that value to the code that opened it.
        /// </summary>
        static void Responder(Form caixa, DialogResult resposta) => tela.Executar(() => { caixa.DialogResult = resposta; return 0; });

        /// <summary>
        /// A new fee year must create an unpaid dues row for an active member.
        /// </summary>
        [Fact]
        public void ExercicioNovoGeraAsAnuidadesDosMembrosAtivos()
        {
            // The member is made first; its Dados call puts at least one row in cnv_anuidade, so
            // the MAX below has a row to read.
            var membro = NovoMembro(Unico("MEMBRO"), Cpf());
            // One past the latest year, so the year typed is not yet in the table.
            var ano = Convert.ToInt32(Banco.Valor("SELECT MAX(ano) FROM cnv_anuidade")) + 1;
            var form = AbrirTela("btnConvencaoExercicios", "FormAnuidade");
            try
            {
                Linhas(form);
                var edicao = Modal(form, "&Incluir", "FormAnuidadeNovo");
                Texto(edicao, "txtAno", ano.ToString());
                // Comma decimal under pt-BR; read back below as 150m.
                Texto(edicao, "txtValor", "150,00");
                Assert.DoesNotContain(Clicar(edicao, "&Salvar"), v => v.StartsWith("ERRO") || v.StartsWith("MessageBox"));
                Assert.Equal(150m, Convert.ToDecimal(Banco1("SELECT valor FROM cnv_anuidade WHERE ano = @a", ("@a", ano))));
                // The active member made above must have a dues row for the new year with quitado
                // 0.
                Assert.Equal(0, Convert.ToInt32(Banco1("SELECT quitado FROM cnv_movimento_anuidade WHERE ano = @a AND convencionalid = @m", ("@a", ano), ("@m", membro))));
                Fechar(edicao);
            }
            finally { FecharTudo(); }
        }

        /// <summary>
        /// Approves two provisional records, one of them missing four lookups, and expects each one
        /// to be released and to leave the list.
        /// </summary>
        [Fact]
        public void CadastroProvisorioAprovadoPassaAosMembrosMesmoIncompleto()
        {
            var completo = Unico("PROVISORIO");
            var incompleto = Unico("PROVISORIO");
            // Both start with liberado "N"; the tuples keep each name together with its key.
            var membros = new[] { (completo, NovoMembro(completo, Cpf(), liberado: "N")), (incompleto, NovoMembro(incompleto, Cpf(), liberado: "N")) };
            // A provisional record arrives without schooling, training, profession or function.
            Banco.Valor("UPDATE cnv_convencional SET escolaridadeid = NULL, formacaoid = NULL, profissaoid = NULL, funcaoid = NULL WHERE convencionalid = @m", ("@m", membros[1].Item2));
            var form = AbrirTela("btnConvencaoCadastroProvisorio", "FormMembroCadastroProvisorio");
            try
            {
                foreach (var (nome, membro) in membros)
                {
                    // The member is focused by name on each pass, because the list changes after
                    // every approval.
                    Focar(form, nome);
                    // A confirmation box opens first; Responder answers Yes to go on.
                    var pergunta = Modal(form, "A&provar cadastro", "MessageBoxForm");
                    Responder(pergunta, DialogResult.Yes);
                    // Filtering on liberado = 'S' makes Banco1 find the row only once the approval
                    // has been stored.
                    Assert.Equal("S", Banco1("SELECT liberado FROM cnv_convencional WHERE convencionalid = @m AND liberado = 'S'", ("@m", membro)));
                    // The condition is the reverse of a search: the name must no longer be in any
                    // row.
                    Assert.DoesNotContain(Esperar(() => Linhas(form), l => !l.Any(x => Props(x).Contains(nome))), x => Props(x).Contains(nome));
                }
            }
            finally { FecharTudo(); }
        }

        /// <summary>Picks the occurrence in the dialog and confirms it.</summary>
        static void Ocorrencia(Form dialogo, string descricao)
        {
            // Selects the entry whose text equals descricao; IndexOf gives -1 when it is absent,
            // which leaves no selection.
            tela.Executar(() => { var c = (ComboBoxEdit)Tela.Campo(dialogo, "cboOcorrencia"); c.SelectedIndex = c.Properties.Items.IndexOf(descricao); return 0; });
            // OK must open nothing, neither a message box nor an error, for the occurrence to
            // count as accepted.
            Assert.Empty(Clicar(dialogo, "&OK"));
        }

        /// <summary>
        /// Excludes a member with an outgoing occurrence, then readmits him from the inactive list
        /// with an incoming one.
        /// </summary>
        [Fact]
        public void MembroExcluidoComOcorrenciaFicaInativoEReadmitidoVolta()
        {
            var nome = Unico("MEMBRO");
            var membro = NovoMembro(nome, Cpf());
            var saida = Unico("SAIDA");
            var entrada = Unico("ENTRADA");
            // Two occurrences: Movimentacao "S" for the exclusion and "E" for the readmission.
            Inserir("cnv_ocorrencia", "OcorrenciaId", "Descricao, Movimentacao", saida, "S");
            Inserir("cnv_ocorrencia", "OcorrenciaId", "Descricao, Movimentacao", entrada, "E");
            var form = AbrirTela("btnConvencaoMembros", "FormMembro");
            try
            {
                Focar(form, nome);
                // Excluir opens the occurrence dialog, where the saída entry is picked and
                // confirmed.
                Ocorrencia(Modal(form, "E&xcluir (ocorrência)...", "FormMembroOcorrencia"), saida);
                // The filter on situacao makes Banco1 match only once the member is inactive.
                Assert.Equal("I", Banco1("SELECT situacao FROM cnv_convencional WHERE convencionalid = @m AND situacao = 'I'", ("@m", membro)));
            }
            finally { FecharTudo(); }
            // Each part has its own try, so the members screen is already closed when the inactive
            // list opens.
            form = AbrirTela("btnConvencaoInativos", "FormMembroInativo");
            try
            {
                Focar(form, nome);
                Ocorrencia(Modal(form, "&Readmitir (ocorrência)...", "FormMembroOcorrencia"), entrada);
                Assert.Equal("A", Banco1("SELECT situacao FROM cnv_convencional WHERE convencionalid = @m AND situacao = 'A'", ("@m", membro)));
                // One movement row for each occurrence applied: the exclusion and the readmission.
                Assert.Equal(2L, Convert.ToInt64(Banco.Valor("SELECT COUNT(*) FROM cnv_movimento_ocorrencia WHERE convencionalid = @m", ("@m", membro))));
            }
            finally { FecharTudo(); }
        }

        /// <summary>
        /// Saves a meeting for the seeded church and expects the church in the meeting list.
        /// </summary>
        [Fact]
        public void ReuniaoSalvaEApareceNaLista()
        {
            var b = Dados();
            var form = AbrirTela("btnConvencaoReunioes", "FormReuniao");
            try
            {
                Linhas(form);
                var edicao = Modal(form, "&Incluir", "FormReuniaoNovo");
                Texto(edicao, "ctlIgreja", b.Igreja);
                // Dates are typed as dd/MM/yyyy under pt-BR; the query below matches 10/03/2031 as
                // '2031-03-10'.
                Texto(edicao, "txtDataInicial", "10/03/2031");
                Texto(edicao, "txtDataFinal", "12/03/2031");
                // "80,00" reads as 80, the value valorinscricaonormal must hold.
                Texto(edicao, "txtValorNormal", "80,00");
                Assert.DoesNotContain(Clicar(edicao, "&Salvar"), v => v.StartsWith("ERRO") || v.StartsWith("MessageBox"));
                // Filters on church, start date and normal fee; MAX takes the highest key among
                // the matching meetings.
                var id = Convert.ToInt32(Banco1("SELECT MAX(reuniaoid) FROM cnv_reuniao WHERE igrejaid = @i AND datainicial = '2031-03-10' AND valorinscricaonormal = 80", ("@i", b.Igreja)));
                Fechar(edicao);
                // The list shows the church's name text, so the row is matched on Igreja_ and not
                // on a key.
                Assert.Contains(Esperar(() => Linhas(form), l => l.Any(x => Props(x).Contains(b.Igreja_))), x => Props(x).Contains(b.Igreja_));
            }
            finally { FecharTudo(); }
        }

        /// <summary>
        /// Keys of the financial rows a title is booked against.
        /// </summary>
        sealed class Fin { public int Documento, ContaInscricao, ContaAnuidade, ContaBancaria, Historico; }

        /// <summary>The document, cost accounts, bank account and history a registration's title is booked with.</summary>
        static Fin Financeiro()
        {
            // Each call inserts a new setor, bank, income source, cost center and level, so every
            // caller gets its own rows.
            var setor = Inserir("fin_setor", "SetorId", "Nome", Unico("SETOR"));
            var banco = Inserir("fin_banco", "BancoId", "Nome", Unico("BANCO"));
            var fonte = Inserir("fin_fonte_receita", "FonteReceitaId", "Nome", Unico("FONTE"));
            var centro = Inserir("fin_centro_custo", "CentroCustoId", "Nome", Unico("CENTRO"));
            var nivel = Inserir("fin_subnivel1", "NivelId", "Nome", Unico("NIVEL"));
            // Shared column list for both accounts: Ativo 1, IgnorarValoresAoAcumular 0,
            // PosicaoConta 0, the rows above and Sinal "C".
            const string conta = "Nome, Ativo, IgnorarValoresAoAcumular, PosicaoConta, SetorId, FonteReceitaId, CentroCustoId, Nivel1Id, Sinal";
            // The two accounts differ only by name; the tests use one for registrations and one
            // for dues. The bank account is tied to FilialId 1.
            return new Fin
            {
                Documento = Inserir("fin_documento", "DocumentoId", "Nome, TipoDocumentoLcdpr", Unico("DOC"), 0),
                ContaInscricao = Inserir("fin_plano_conta", "ContaId", conta, Unico("INSCRICOES"), 1, 0, 0, setor, fonte, centro, nivel, "C"),
                ContaAnuidade = Inserir("fin_plano_conta", "ContaId", conta, Unico("ANUIDADES"), 1, 0, 0, setor, fonte, centro, nivel, "C"),
                ContaBancaria = Inserir("fin_conta_bancaria", "ContaBancariaId", "Nome, LimiteCredito, TipoContaLcdpr, Encerrada, BancoId, FilialId", Unico("CAIXA"), 0, 0, 0, banco, 1),
                Historico = Inserir("fin_historico", "HistoricoId", "Nome, ChequeEmitido", Unico("HIST"), 0),
            };
        }

        /// <summary>
        /// Each call adds a meeting at the Dados church for the current year: it starts today and
        /// ends in two days, with normal fee 80, women 60, local 50 and dues 0. Local registration
        /// is open, the boleto is due in ten days, the web window covers today only, and the
        /// meeting is not closed.
        /// </summary>
        static int NovaReuniao() => Inserir("cnv_reuniao", "reuniaoid",
            "igrejaid, anoreferencia, datainicial, datafinal, valorinscricaonormal, valorinscricaomulher, valorinscricaolocal, valoranuidade, inscricaolocalliberada, datavencimentoboleto, inscricaowebdatainicial, inscricaowebdatafinal, encerrada",
            Dados().Igreja, DateTime.Today.Year, DateTime.Today, DateTime.Today.AddDays(2), 80m, 60m, 50m, 0m, "S", DateTime.Today.AddDays(10), DateTime.Today, DateTime.Today, 0);

        /// <summary>
        /// Opens the meeting through the picker, then registers, prints, delivers material and
        /// deletes on a registration screen built with known accounts.
        /// </summary>
        [Fact]
        public void InscricaoNaReuniaoEscolhidaRegistraQuitaEImprimeORecibo()
        {
            var nome = Unico("INSCRITO");
            var membro = NovoMembro(nome, Cpf());
            var reuniao = NovaReuniao();
            var fin = Financeiro();
            // The registrations item is clicked by reflection, as AbrirTela does, but it shows a
            // meeting picker that is taken through Tela.Modal.
            var item = (BarItem)Tela.Campo(tela.AbrirSistema(), "btnConvencaoInscricoes");
            var clique = typeof(BarItem).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
            var seletor = Tela.Modal(() => clique.Invoke(item, new object[] { null }), "FormSelecionarReuniao");
            try
            {
                // Rows are ReuniaoDto, so the meeting made above is focused by key.
                Focar(seletor, x => ((ELLEVIO.Model.Convencao.Dto.ReuniaoDto)x).ReuniaoId == reuniao);
                Assert.Contains("FormMovimentoInscricao2", Clicar(seletor, "&Selecionar"));
                // The screen title carries the key padded to three digits, e.g. meeting 7 shows
                // "reunião 007".
                Assert.Contains($"reunião {reuniao:000}", Ultima("FormMovimentoInscricao2").Text);
                // Everything is closed here; the remaining steps use a screen built directly.
                FecharTudo();

                // The screen as the routine opens it, with the accounts the preferences would give.
                var dto = tela.Executar(() => new ELLEVIO.Business.Convencao.ControladorReuniaoDto().Consultar().First(r => r.ReuniaoId == reuniao));
                tela.Abrir(() => new ELLEVIO.UI.Convencao.FormMovimentoInscricao2(ELLEVIO.Business.Preferencias.Instancia, dto, fin.ContaAnuidade, fin.ContaInscricao, fin.Documento, 0,
                    fin.ContaBancaria, fin.ContaBancaria, fin.Historico, null).Show(), manter: true);
                var form = Ultima("FormMovimentoInscricao2");
                // The member is entered by key.
                Texto(form, "txtMembroId", membro.ToString());
                // Inscrever asks for confirmation, and answering Yes books the registration.
                var pergunta = Modal(form, "&Inscrever", "MessageBoxForm");
                Responder(pergunta, DialogResult.Yes);
                // The registration must be paid and linked to a title, whose key is then used to
                // read the value.
                var titulo = Convert.ToInt32(Banco1("SELECT tituloid FROM cnv_inscricao WHERE reuniaoid = @r AND convencionalid = @m AND quitado = 'S'", ("@r", reuniao), ("@m", membro)));
                // A member of the meeting's own field pays the local fee.
                Assert.Equal(50m, Convert.ToDecimal(Banco.Valor("SELECT Valor FROM fin_titulo WHERE TituloId = @t", ("@t", titulo))));
                // Focar also confirms the member is now listed.
                Focar(form, nome);

                Texto(form, "txtMembroId", membro.ToString());
                // Entering the same member again must be refused with a duplicate warning instead
                // of a second registration.
                Assert.Contains("MessageBox: Já existe inscrição para o membro informado", Clicar(form, "&Inscrever"));
                // No printer is installed here: the stand-in prints the pages to image files.
                var pasta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "impressao-sem-impressora");
                // Counts the files in that folder, and a folder not yet created counts as 0.
                Func<int> impressos = () => System.IO.Directory.Exists(pasta) ? System.IO.Directory.GetFiles(pasta).Length : 0;
                var antes = impressos();
                // The affiliation card shows the last fee paid; without one it prints nothing.
                Banco.Valor("INSERT INTO cnv_movimento_anuidade (convencionalid, ano, quitado) VALUES (@m, 2020, 1)", ("@m", membro));
                // Each print button in turn must add at least one file.
                foreach (var botao in new[] { "&Recibo", "&Crachá", "Cartão de &filiação" })
                {
                    Focar(form, nome);
                    Assert.DoesNotContain(Clicar(form, botao), v => v.StartsWith("ERRO") || v.StartsWith("MessageBox"));
                    // ate keeps the count from before the click, because antes is reassigned
                    // inside the assertion and would otherwise be compared with itself. E.g. 3
                    // files before and 4 after pass as 4 > 3.
                    var ate = antes;
                    // botao is the assertion message, naming the button that printed nothing.
                    Assert.True((antes = Esperar(impressos, n => n > ate)) > ate, botao);
                }

                Focar(form, nome);
                // The message must start with this text; the sequence that follows is not checked.
                Assert.Contains(Clicar(form, "&Entregar material"), v => v.StartsWith("MessageBox: Material entregue (sequência"));
                Assert.Equal("S", Banco1("SELECT materialentregue FROM cnv_inscricao WHERE reuniaoid = @r AND convencionalid = @m AND materialentregue = 'S'", ("@r", reuniao), ("@m", membro)));
                Focar(form, nome);
                // Confirming with Yes deletes the registration, and the count must reach zero.
                Responder(Modal(form, "E&xcluir inscrição", "MessageBoxForm"), DialogResult.Yes);
                Assert.Equal(0L, Esperar(() => Convert.ToInt64(Banco.Valor("SELECT COUNT(*) FROM cnv_inscricao WHERE reuniaoid = @r AND convencionalid = @m", ("@r", reuniao), ("@m", membro))), n => n == 0));
            }
            finally { FecharTudo(); }
        }

        /// <summary>
        /// The registrations screen of the second item must open on the meeting with the highest
        /// key.
        /// </summary>
        [Fact]
        public void InscricoesAbreAReuniaoAtual()
        {
            NovaReuniao();
            // The highest meeting key is taken as the current meeting, which the screen opens
            // without a picker.
            var atual = Convert.ToInt32(Banco.Valor("SELECT MAX(reuniaoid) FROM cnv_reuniao"));
            try
            {
                var form = AbrirTela("btnConvencaoInscricoes2", "FormMovimentoInscricao2");
                // The title shows that key padded to three digits.
                Assert.Contains($"reunião {atual:000}", form.Text);
                // The grid must have a data source once loaded, whether or not it has any
                // registrations.
                Assert.NotNull(Linhas(form));
            }
            finally { FecharTudo(); }
        }

        /// <summary>
        /// Processes an online payment notice for a registration and expects a paid title of 80
        /// whose history carries the invoice number.
        /// </summary>
        [Fact]
        public void ProcessarRecebimentosLancaAInscricaoPagaPelaInternet()
        {
            var fin = Financeiro();
            var membro = NovoMembro(Unico("PAGANTE"), Cpf());
            // The routine takes the registrations of meeting 78.
            if (Convert.ToInt64(Banco.Valor("SELECT COUNT(*) FROM cnv_reuniao WHERE reuniaoid = 78")) == 0)
                Banco.Valor("UPDATE cnv_reuniao SET reuniaoid = 78 WHERE reuniaoid = @r", ("@r", NovaReuniao()));
            // Spaces are removed so the text fits inside the ids "evt_..." and "pay_..." and the
            // LIKE match on Historico.
            var fatura = Unico("F").Replace(" ", "");
            // What the payment service's notice leaves on the registration paid online.
            var aviso = $"{{\"id\":\"evt_{fatura}\",\"event\":\"PAYMENT_RECEIVED\",\"payment\":{{\"id\":\"pay_{fatura}\",\"value\":80.0,\"netValue\":78.01,\"confirmedDate\":\"{DateTime.Today:yyyy-MM-dd}\",\"invoiceNumber\":\"{fatura}\"}}}}";
            // Type "W", unpaid, with no title yet (tituloid 0), carrying the payment id and the
            // notice; the processing must fill tituloid.
            var inscricao = Inserir("cnv_inscricao", "inscricaoid", "reuniaoid, convencionalid, campoid, data, valorinscricao, valoranuidade, tipoinscricao, quitado, tituloid, idpagamento, idpagamentometadados",
                78, membro, Dados().Campo, DateTime.Today, 80m, 0m, "W", "N", 0, "pay_" + fatura, aviso);
            // The preference is saved so the finally block can put it back after the processing
            // runs.
            var anterior = ELLEVIO.Business.Preferencias.Instancia.ParametroConvencaoAsaasUltimaVerificacao;
            var item = (BarItem)Tela.Campo(tela.AbrirSistema(), "btnConvencaoProcessarStripe");
            var clique = typeof(BarItem).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
            var form = Tela.Modal(() => clique.Invoke(item, new object[] { null }), "FormProcessamentoAsaas");
            try
            {
                // With the bank account cleared, the first Processar fails validation with the
                // combined message.
                Texto(form, "txtContaBancaria", "");
                Assert.Contains("MessageBox: Informe o período, a conta bancária e a pessoa da plataforma.", Clicar(form, "&Processar"));
                // The start date is yesterday, so the period begins before today's confirmedDate.
                Texto(form, "txtDataInicial", DateTime.Today.AddDays(-1).ToString("dd/MM/yyyy"));
                Texto(form, "txtContaBancaria", fin.ContaBancaria.ToString());
                // The platform's person, made as the program makes a member's.
                var cpf = Cpf();
                var dono = NovoMembro(Unico("PLATAFORMA"), cpf);
                // The member is read back with the member controller and synchronised through the
                // program's own service; the PessoaId is then looked up by the same CPF.
                new ELLEVIO.Business.Cadastros.Servicos.ServicoSincronizacaoMembroPessoa().Sincronizar(new ELLEVIO.Business.Convencao.ControladorMembro().ConsultarPorId(dono));
                Texto(form, "txtPessoaPlataforma", Banco1("SELECT PessoaId FROM cad_pessoa WHERE CpfCnpj = @c", ("@c", cpf)).ToString());
                // A 5×3 grid of editors: column 0 history, column 1 account and column 2 document;
                // row 1 gets the dues account and the other rows the registrations account.
                var codigos = (TextEdit[,])Campo(form, "txtCodigos");
                tela.Executar(() => { for (int i = 0; i < 5; i++) { codigos[i, 0].EditValue = fin.Historico; codigos[i, 1].EditValue = i == 1 ? fin.ContaAnuidade : fin.ContaInscricao; codigos[i, 2].EditValue = fin.Documento; } return 0; });
                var vistas = Clicar(form, "&Processar");
                // tituloid above 0 means the processing booked a title for the registration.
                var titulo = Convert.ToInt32(Banco1("SELECT tituloid FROM cnv_inscricao WHERE inscricaoid = @i AND tituloid > 0", ("@i", inscricao)));
                // The list returned by the click must hold the summary message ending in
                // "recebimento(s) processado(s).".
                Assert.Contains(Esperar(() => vistas, v => v.Count > 0), v => v.EndsWith("recebimento(s) processado(s)."));
                // The title must hold 80, and its Historico must end with the invoice number.
                Assert.Equal(80m, Convert.ToDecimal(Banco.Valor("SELECT Valor FROM fin_titulo WHERE TituloId = @t AND Historico LIKE @h", ("@t", titulo), ("@h", "%" + fatura))));
            }
            finally
            {
                FecharTudo();
                // The windows are closed first, and then the saved preference is restored.
                ELLEVIO.Business.Preferencias.Instancia.ParametroConvencaoAsaasUltimaVerificacao = anterior;
            }
        }

        /// <summary>
        /// Like AbrirTela, for items whose window is taken through Tela.Modal; the other windows
        /// the click opens are not checked.
        /// </summary>
        static Form AbrirModal(string botao, string tipo)
        {
            var item = (BarItem)Tela.Campo(tela.AbrirSistema(), botao);
            var clique = typeof(BarItem).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
            return Tela.Modal(() => clique.Invoke(item, new object[] { null }), tipo);
        }

        /// <summary>Clicks the button that shows the report and returns the texts of its pages.</summary>
        static List<string> Visualizar(Form form, string botao = "&Visualizar")
        {
            var vistas = Clicar(form, botao);
            // Any error or message box means the report was not shown.
            Assert.DoesNotContain(vistas, v => v.StartsWith("ERRO") || v.StartsWith("MessageBox"));
            Assert.Contains("PrintPreviewFormEx", vistas);
            // Texts of the latest preview, the one the click opened.
            return Textos(Ultima("PrintPreviewFormEx"));
        }

        /// <summary>
        /// The members report must list an active member and leave out an inactive one.
        /// </summary>
        [Fact]
        public void RelatorioDeMembrosMostraOsAtivosENaoOsInativos()
        {
            var ativo = Unico("ATIVO");
            var inativo = Unico("INATIVO");
            NovoMembro(ativo, Cpf());
            // situacao "I" makes the member inactive.
            NovoMembro(inativo, Cpf(), situacao: "I");
            try
            {
                // The item opens a filter form first, and Visualizar shows the preview from it.
                var textos = Visualizar(AbrirModal("btnConvencaoRelatorioMembros", "FormRelatorioMembros"));
                Assert.Contains(textos, t => t.Contains(ativo));
                Assert.DoesNotContain(textos, t => t.Contains(inativo));
            }
            finally { FecharTudo(); }
        }

        /// <summary>
        /// Each agrupamento is a combo index; in every grouping the debtor must be shown and the
        /// paid member must not.
        /// </summary>
        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        public void RelatorioDeInadimplentesMostraQuemDeveAnuidadesEmCadaAgrupamento(int agrupamento)
        {
            var devedor = Unico("DEVEDOR");
            var emDia = Unico("EMDIA");
            // An unpaid 1999 dues row for the debtor and a paid one for the other member.
            Banco.Valor("INSERT INTO cnv_movimento_anuidade (convencionalid, ano, quitado) VALUES (@m, 1999, 0)", ("@m", NovoMembro(devedor, Cpf())));
            Banco.Valor("INSERT INTO cnv_movimento_anuidade (convencionalid, ano, quitado) VALUES (@m, 1999, 1)", ("@m", NovoMembro(emDia, Cpf())));
            try
            {
                var form = AbrirModal("btnConvencaoRelatorioInadimplentes", "FormRelatorioMembrosInadimplentes");
                tela.Executar(() => ((ComboBoxEdit)Campo(form, "cboAgrupado")).SelectedIndex = agrupamento);
                var textos = Visualizar(form);
                Assert.Contains(textos, t => t.Contains(devedor));
                Assert.DoesNotContain(textos, t => t.Contains(emDia));
            }
            finally { FecharTudo(); }
        }

        /// <summary>
        /// Two presidents of new sede churches must each appear with their code next to their name.
        /// </summary>
        [Fact]
        public void RelatorioDePresidentesMostraOPresidenteDaSedeComSeuCodigo()
        {
            var b = Dados();
            // Two presidents, mapping name to key.
            var presidentes = new[] { Unico("PRESIDENTE"), Unico("PRESIDENTE") }.ToDictionary(n => n, n => NovoMembro(n, Cpf()));
            foreach (var p in presidentes)
                Inserir("cnv_igreja", "igrejaid", "nome, razaosocial, municipioid, campoid, sede, presidenteid", Unico("SEDE"), Unico("SEDE"), b.Municipio, b.Campo, "S", p.Value);
            try
            {
                // The item opens the preview directly; the brick just before each name must be the
                // key with five digits, e.g. 42 printed as "00042".
                var textos = Textos(AbrirTela("btnVeltavexRelatorioPresidentesDeCampo", "PrintPreviewFormEx"));
                // Each row: campo, code, name, mobile; the query gives no e-mail.
                foreach (var p in presidentes)
                    Assert.Equal(p.Value.ToString("00000"), textos[textos.IndexOf(p.Key) - 1]);
                Assert.DoesNotContain("E-mail", textos);
            }
            finally { FecharTudo(); }
        }

        /// <summary>
        /// The first item opens the member picker directly; the second asks a question first,
        /// answered No to reach the picker.
        /// </summary>
        [Theory]
        [InlineData("btnConvencaoRelatorioFichaVELTAVEX", false)]
        [InlineData("btnConvencaoRelatorioFichaRALVAVEX", true)]
        public void FichaDoMembroEscolhido(string botao, bool pergunta)
        {
            var nome = Unico("FICHA");
            var membro = NovoMembro(nome, Cpf());
            try
            {
                Form seletor;
                if (pergunta)
                {
                    var caixa = AbrirModal(botao, "MessageBoxForm");
                    // Answering No closes the box, and the picker that follows is returned.
                    seletor = Tela.Modal(() => Responder(caixa, DialogResult.No), "FormSelecionarMembro");
                }
                else seletor = AbrirModal(botao, "FormSelecionarMembro");
                // Rows are MembroDto, so the member is focused by key.
                Focar(seletor, x => ((ELLEVIO.Model.Convencao.Dto.MembroDto)x).MembroId == membro);
                // Selecionar on the picker shows the report preview, which must print the name.
                Assert.Contains(Visualizar(seletor, "&Selecionar"), t => t.Contains(nome));
            }
            finally { FecharTudo(); }
        }

        /// <summary>
        /// The same item answered Yes leads to the consecration form instead of the picker.
        /// </summary>
        [Fact]
        public void FichaParaConsagracaoDoMembroEscolhido()
        {
            var nome = Unico("CONSAGRADO");
            var membro = NovoMembro(nome, Cpf());
            try
            {
                var caixa = AbrirModal("btnConvencaoRelatorioFichaRALVAVEX", "MessageBoxForm");
                var form = Tela.Modal(() => Responder(caixa, DialogResult.Yes), "FormRelatorioFichaParaConsagracao");
                // Date and place are typed; the place must appear in the report.
                Texto(form, "txtData", "20/11/2026");
                Texto(form, "txtLocal", "LOCAL DA CONSAGRACAO");
                // Imprimir opens the member picker.
                var seletor = Modal(form, "&Imprimir", "FormSelecionarMembro");
                Focar(seletor, x => ((ELLEVIO.Model.Convencao.Dto.MembroDto)x).MembroId == membro);
                var textos = Visualizar(seletor, "&Selecionar");
                Assert.Contains(textos, t => t.Contains(nome));
                Assert.Contains(textos, t => t.Contains("LOCAL DA CONSAGRACAO"));
            }
            finally { FecharTudo(); }
        }

        /// <summary>
        /// Only the paid registration of the meeting may appear in its result report.
        /// </summary>
        [Fact]
        public void ResultadoDaReuniaoMostraAsInscricoesPagas()
        {
            var pago = Unico("PAGO");
            var pendente = Unico("PENDENTE");
            var reuniao = NovaReuniao();
            foreach (var (nome, quitado) in new[] { (pago, "S"), (pendente, "N") })
                Inserir("cnv_inscricao", "inscricaoid", "reuniaoid, convencionalid, campoid, data, valorinscricao, valoranuidade, tipoinscricao, quitado, tituloid",
                    reuniao, NovoMembro(nome, Cpf()), Dados().Campo, DateTime.Today, 80m, 0m, "L", quitado, 0);
            try
            {
                var seletor = AbrirModal("btnConvencaoRelatorioResultadoReuniao", "FormSelecionarReuniao");
                Focar(seletor, x => ((ELLEVIO.Model.Convencao.Dto.ReuniaoDto)x).ReuniaoId == reuniao);
                var textos = Visualizar(seletor, "&Selecionar");
                Assert.Contains(textos, t => t.Contains(pago));
                Assert.DoesNotContain(textos, t => t.Contains(pendente));
            }
            finally { FecharTudo(); }
        }

        [Fact]
        public void ResultadoDoPeriodoPedeUmPeriodoValidoEMostraOsGrupos()
        {
            try
            {
                var form = AbrirModal("btnConvencaoRelatorioResultadoAnual", "FormRelatorioFechamentoDoPeriodo");
                // With only the final date typed as 01/01/2000, the period is refused.
                Texto(form, "txtDataFinal", "01/01/2000");
                Assert.Contains("MessageBox: Informe um período válido.", Clicar(form, "&Visualizar"));
                Texto(form, "txtDataInicial", "01/01/2001");
                Texto(form, "txtDataFinal", "31/12/2001");
                var textos = Visualizar(form);
                Assert.Contains(textos, t => t.Contains("INSCRIÇÕES DE CONVENCIONAIS"));
                // The heading must state the period typed, in dd/MM/yyyy.
                Assert.Contains(textos, t => t.StartsWith("RESULTADO DO PERÍODO DE 01/01/2001 A 31/12/2001"));
            }
            finally { FecharTudo(); }
        }

        /// <summary>Picks the member in the member picker the action opens.</summary>
        static Form EscolherMembro(Form form, string botao, int membro)
        {
            // Opens the picker with the given button, focuses the member by key and confirms.
            var seletor = Modal(form, botao, "FormSelecionarMembro");
            Focar(seletor, x => ((ELLEVIO.Model.Convencao.Dto.MembroDto)x).MembroId == membro);
            // The click's result is not checked; callers check the effect instead.
            Clicar(seletor, "&Selecionar");
            // The picker is returned so a caller can close it.
            return seletor;
        }

        /// <summary>
        /// Saves a recommendation letter and a transfer letter, checks their types in the list,
        /// then archives the transfer and expects the member's church to change.
        /// </summary>
        [Fact]
        public void CartasListamOTipoEscolhidoEATransferenciaArquivadaMudaAIgrejaDoMembro()
        {
            var b = Dados();
            var nome = Unico("TRANSFERIDO");
            var membro = NovoMembro(nome, Cpf());
            var recomendado = NovoMembro(Unico("RECOMENDADO"), Cpf());
            // A non-sede church ("N") in the same field, used as the transfer destination.
            var destino = Inserir("cnv_igreja", "igrejaid", "nome, razaosocial, municipioid, campoid, sede, presidenteid", Unico("DESTINO"), Unico("DESTINO"), b.Municipio, b.Campo, "N", 0);
            var form = AbrirTela("btnConvencaoEmissaoCartas", "FormCarta");
            try
            {
                Linhas(form);
                var edicao = Modal(form, "&Incluir", "FormCartaNovo");
                // Saving the empty editor asks for the member first.
                Assert.Contains("MessageBox: Selecione o membro.", Clicar(edicao, "&Salvar"));
                // The "..." button opens the member picker.
                EscolherMembro(edicao, "...", recomendado);
                // Type 0 is listed as RECOMENDAÇÃO and needs no destination.
                tela.Executar(() => ((ComboBoxEdit)Campo(edicao, "cboTipo")).SelectedIndex = 0);
                Assert.DoesNotContain(Clicar(edicao, "&Salvar"), v => v.StartsWith("ERRO") || v.StartsWith("MessageBox"));
                Banco1("SELECT cartaid FROM cnv_carta WHERE convencionalid = @m", ("@m", recomendado));
                // The same editor takes the second letter, with a new member and type 2.
                EscolherMembro(edicao, "...", membro);
                tela.Executar(() => ((ComboBoxEdit)Campo(edicao, "cboTipo")).SelectedIndex = 2);
                // Type 2, TRANSFERÊNCIA, requires a destination church.
                Assert.Contains("MessageBox: Informe a igreja de destino da transferência.", Clicar(edicao, "&Salvar"));
                Texto(edicao, "ctlIgrejaDestino", destino);
                Assert.DoesNotContain(Clicar(edicao, "&Salvar"), v => v.StartsWith("ERRO") || v.StartsWith("MessageBox"));
                // The stored letter must carry the destination church's key.
                Assert.Equal(destino, Convert.ToInt32(Banco1("SELECT igrejadestinoid FROM cnv_carta WHERE convencionalid = @m", ("@m", membro))));
                Fechar(edicao);
                // Rows are CartaDto; the list must include the transferred member's letter.
                var cartas = Esperar(() => Linhas(form).Cast<ELLEVIO.Model.Convencao.Dto.CartaDto>().ToList(), l => l.Any(x => x.MembroId == membro));
                Assert.Equal("RECOMENDAÇÃO", cartas.Single(x => x.MembroId == recomendado).Tipo);
                Assert.Equal("TRANSFERÊNCIA", cartas.Single(x => x.MembroId == membro).Tipo);
                Focar(form, nome);
                // Archiving, confirmed with Yes, moves the member to the destination church.
                Responder(Modal(form, "A&rquivar carta", "MessageBoxForm"), DialogResult.Yes);
                Assert.Equal(destino, Convert.ToInt32(Banco1("SELECT igrejaid FROM cnv_convencional WHERE convencionalid = @m AND igrejaid = @d", ("@m", membro), ("@d", destino))));
            }
            finally { FecharTudo(); }
        }

        /// <summary>
        /// Creates a batch, adds a member, prints the credentials and marks them printed, after
        /// which printing is refused.
        /// </summary>
        [Fact]
        public void RemessaRecebeMembrosImprimeAsCredenciaisEAsMarcaImpressas()
        {
            var nome = Unico("CREDENCIADO");
            var membro = NovoMembro(nome, Cpf());
            var descricao = Unico("REMESSA");
            var form = AbrirTela("btnConvencaoRemessaCredenciais", "FormRemessa");
            try
            {
                Linhas(form);
                var edicao = Modal(form, "&Incluir", "FormRemessaNovo");
                Texto(edicao, "txtDescricao", descricao);
                Texto(edicao, "txtResponsavel", "SECRETARIA");
                Texto(edicao, "txtDataEmissao", DateTime.Today.ToString("dd/MM/yyyy"));
                Assert.DoesNotContain(Clicar(edicao, "&Salvar"), v => v.StartsWith("ERRO") || v.StartsWith("MessageBox"));
                // The batch's key by its description, used to find the credential rows.
                var remessa = Convert.ToInt32(Banco1("SELECT remessaid FROM cnv_remessa WHERE descricao = @d", ("@d", descricao)));
                FecharTudo();
                // The list is reopened after the batch is saved, and the new batch is focused on
                // the new screen.
                form = AbrirTela("btnConvencaoRemessaCredenciais", "FormRemessa");
                Focar(form, descricao);
                // The member is added through the picker, which is closed afterwards.
                Fechar(EscolherMembro(form, "A&dicionar membros...", membro));
                // A new credential starts with impresso "N".
                Assert.Equal("N", Banco1("SELECT impresso FROM cnv_remessa_credencial WHERE remessaid = @r AND convencionalid = @m", ("@r", remessa), ("@m", membro)));
                Focar(form, descricao);
                // Printing previews the pending credentials, which include this member.
                Assert.Contains(Visualizar(form, "Im&primir credenciais"), t => t.Contains(nome));
                Focar(form, descricao);
                // Marking as printed, confirmed with Yes, sets impresso "S".
                Responder(Modal(form, "&Marcar como impressas", "MessageBoxForm"), DialogResult.Yes);
                Assert.Equal("S", Banco1("SELECT impresso FROM cnv_remessa_credencial WHERE remessaid = @r AND convencionalid = @m AND impresso = 'S'", ("@r", remessa), ("@m", membro)));
                Focar(form, descricao);
                // With nothing pending, printing again is refused with a message.
                Assert.Contains("MessageBox: Não há credenciais a imprimir nesta remessa.", Clicar(form, "Im&primir credenciais"));
            }
            finally { FecharTudo(); }
        }

        [Fact]
        public void ManutencaoDeFotosMostraEExcluiAFotoDoMembro()
        {
            var membro = NovoMembro(Unico("FOTOGRAFADO"), Cpf());
            byte[] imagem;
            // A blank 30×40 PNG is made in memory, so the photo row holds a real image whose
            // height can be checked.
            using (var bmp = new System.Drawing.Bitmap(30, 40))
            using (var ms = new System.IO.MemoryStream()) { bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png); imagem = ms.ToArray(); }
            // Formato 'P', width, height and byte size are stored with the bytes, and NOW() stamps
            // the row.
            Banco.Valor("INSERT INTO cnv_foto (convencionalid, imagemraw, formato, largura, altura, tamanho, data) VALUES (@m, @i, 'P', 30, 40, @t, NOW())", ("@m", membro), ("@i", imagem), ("@t", imagem.Length));
            try
            {
                var form = AbrirModal("btnConvencaoManutencaoFotos", "FormManutencaoFoto");
                EscolherMembro(form, "&Membro...", membro);
                // Height 40 shows the stored image was loaded; with no image, ?? 0 keeps the
                // condition false.
                Assert.Equal(40, Esperar(() => tela.Executar(() => ((PictureEdit)Campo(form, "picFoto")).Image?.Height ?? 0), h => h > 0));
                // Deleting the photo, confirmed with Yes, must remove its row.
                Responder(Modal(form, "&Excluir foto", "MessageBoxForm"), DialogResult.Yes);
                Assert.Equal(0L, Esperar(() => Convert.ToInt64(Banco.Valor("SELECT COUNT(*) FROM cnv_foto WHERE convencionalid = @m", ("@m", membro))), n => n == 0));
            }
            finally { FecharTudo(); }
        }

        /// <summary>
        /// Joins the values of all public non-indexed properties with "|", so a row matches a text
        /// if any property contains it; null values become empty strings, and numbers and dates are
        /// formatted in the current pt-BR culture.
        /// </summary>
        static string Props(object x) => string.Join("|", x.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0).Select(p => Convert.ToString(p.GetValue(x))));
    }
}
