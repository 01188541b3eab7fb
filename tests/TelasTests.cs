/*
 * UI tests that drive the program's real windows through the shared Tela instance: each test seeds
 * rows with Banco, Inserir or Id, opens a window from the ribbon, clicks its buttons by their
 * text, then checks the database or what the window shows. Every touch of a control goes through
 * tela.Executar so that it runs on the window thread, while clicks that may open a modal window
 * are posted with BeginInvoke so the test thread is not blocked. Readiness is polled with Esperar,
 * which gives up after 30 seconds and returns the last value read. Tests that open windows close
 * them in a finally with FecharTudo, so the next test starts with only the main window open.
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
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting.Preview;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Convencao;
using ELLEVIO.UI.Convencao.Reports;
using ELLEVIO.UI.Servicos.Lookups.Cadastro;
using ELLEVIO.UI.Sistema;
using Xunit;
using static ELLEVIO.Tests.Tela;

namespace ELLEVIO.Tests
{
    public class TelasTests
    {
        [Fact]
        public void UmRelatorioMostraAsLinhasDoSeuDataSourceNasPaginas()
        {
            var tela = Tela.Instancia;
            // The report is built on the window thread, with a list of two fields as its rows.
            var relatorio = tela.Executar(() => new ReportCampos(null, "FILIAL")
            {
                DataSource = new List<Campo> { new Campo { CampoId = 7, Nome = "CAMPO NORTE" }, new Campo { CampoId = 8, Nome = "CAMPO SUL" } }
            });

            // Abrir closes the preview again because manter is false; the report's pages are
            // already built and stay readable afterwards.
            var abertas = tela.Abrir(() => new ReportViewer(null).Show(relatorio, "Campos"));

            Assert.Equal("PrintPreviewFormEx", abertas.FirstOrDefault());
            // Every text brick on every page, so the check does not depend on which page or band
            // holds a row.
            var textos = relatorio.Pages.SelectMany(p => p.Bricks).Select(b => b.Text).ToList();
            Assert.Contains(textos, t => t != null && t.Contains("CAMPO NORTE"));
            Assert.Contains(textos, t => t != null && t.Contains("CAMPO SUL"));
        }

        [Fact]
        public void OLookupDeMunicipiosSelecionaALinhaDoValor()
        {
            var selecionado = Tela.Instancia.Executar(() =>
            {
                var edit = new SearchLookUpEdit();
                var lookup = new LookupMunicipio(edit, null);
                lookup.UpdateData(new List<Municipio> { new Municipio { MunicipioId = 1, Nome = "A", Estado = "SP" }, new Municipio { MunicipioId = 2, Nome = "B", Estado = "MG" } });
                // Setting EditValue to 2 must make the controller pick the Municipio whose
                // MunicipioId is 2, whose Nome is "B".
                edit.EditValue = 2;
                return lookup.LookupController.GetSelectedItem();
            });

            Assert.Equal("B", selecionado?.Nome);
        }

        #region Apoio

        static readonly Tela tela = Tela.Instancia;


        /// <summary>
        /// Depth-first search by Text, on any kind of control: a child whose text matches is
        /// returned before its own children are searched, and FirstOrDefault stops the lazy Select
        /// at the first match; null when nothing matches.
        /// </summary>
        static Control Botao(Control pai, string texto) =>
            pai.Controls.Cast<Control>().Select(c => c.Text == texto ? c : Botao(c, texto)).FirstOrDefault(c => c != null);

        /// <summary>
        /// Runs the action on the UI thread without waiting for it (it may open a modal window) and returns the
        /// first window it opens, left open; null when none opens.
        /// </summary>
        static Form Janela(Action acao)
        {
            var antes = tela.Executar(() => Application.OpenForms.Cast<Form>().ToList());
            // BeginInvoke rather than Executar: Executar waits for the action, and an action that
            // shows a modal window would not return until that window closed. AbrirSistema logs in
            // first if the main window is not open yet.
            tela.AbrirSistema().BeginInvoke(acao);
            // The new window is the first visible form missing from the snapshot; null if none
            // appears within 30 seconds.
            var form = Esperar(() => tela.Executar(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => !antes.Contains(f) && f.Visible)), f => f != null);
            Thread.Sleep(300);
            return form;
        }

        /// <summary>Clicks the ribbon button and returns the window it opens.</summary>
        static Form Ribbon(string botao)
        {
            var item = (BarItem)Tela.Campo(tela.AbrirSistema(), botao);
            // OnClick is non-public, so it is called by reflection with one null argument.
            var clique = typeof(BarItem).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
            return Janela(() => clique.Invoke(item, new object[] { null }));
        }

        /// <summary>The window's button, once it is enabled (the window has loaded).</summary>
        static Button Pronto(Form form, string texto)
        {
            // Enabled is read through Executar because the button belongs to the window thread. A
            // button never found makes the Assert below fail; one that stays disabled is still
            // returned after 30 seconds.
            var botao = Esperar(() => tela.Executar(() => Botao(form, texto)), b => b != null && tela.Executar(() => b.Enabled));
            Assert.NotNull(botao);
            return (Button)botao;
        }

        /// <summary>Clicks the window's button and returns the window it opens.</summary>
        static Form Clicar(Form form, string texto)
        {
            var botao = Pronto(form, texto);
            return Janela(() => botao.PerformClick());
        }

        /// <summary>Clicks the window's button, where the click opens no window.</summary>
        static void Apertar(Form form, string texto)
        {
            var botao = Pronto(form, texto);
            // Executar waits for the click handler to finish, so a click that showed a modal
            // window would block here until that window closed.
            tela.Executar(() => { botao.PerformClick(); return 0; });
        }

        /// <summary>
        /// Message boxes keep their text in the private field msgbox_text; null for any other
        /// window, or for a null form.
        /// </summary>
        static string Mensagem(Form form) => form?.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form) as string;

        /// <summary>Focuses the grid row that the test picks, once the rows have loaded.</summary>
        static void Focar<T>(Form form, Func<T, bool> linha)
        {
            var view = (GridView)Campo(form, "gridView1");
            // The index is into the grid's DataSource list, not the view, and is polled until a
            // row of type T matches; -1 after 30 seconds.
            var indice = Esperar(() => tela.Executar(() => ((view.GridControl.DataSource as IEnumerable)?.Cast<object>().ToList() ?? new List<object>()).FindIndex(x => x is T t && linha(t))), i => i >= 0);
            Assert.True(indice >= 0);
            // GetRowHandle turns that data-source index into the view's row handle, which can
            // differ when the view is sorted or grouped.
            tela.Executar(() => view.FocusedRowHandle = view.GetRowHandle(indice));
        }

        /// <summary>Closes every window the test left open, the topmost first.</summary>
        static void FecharTudo()
        {
            // Reversing OpenForms puts the latest window first; the main window's MDI children are
            // added even when hidden, Distinct drops those already listed, and the main window
            // itself stays open.
            foreach (var f in tela.Executar(() => Application.OpenForms.Cast<Form>().Where(f => f.Visible && f != tela.Sistema).Reverse().Concat(tela.Sistema.MdiChildren).Distinct().ToList()))
                tela.Fechar(f);
        }

        /// <summary>An active member of the convention, in a church of its own, with the rows a member points at.</summary>
        static int MembroDaConvencao(string nome)
        {
            var municipio = Convert.ToInt32(Banco.Valor("SELECT MIN(MunicipioId) FROM cad_municipio"));
            // The member lists read the dues of the latest fee year, which must exist.
            Banco.Valor("INSERT INTO cnv_anuidade (ano, valor, regularidade) SELECT YEAR(CURDATE()), 100, 'S' FROM DUAL WHERE NOT EXISTS (SELECT * FROM cnv_anuidade)");
            // Each row a member points at is new and named with Unico, so repeated runs do not
            // meet rows left by earlier ones.
            var campo = Inserir("cnv_campo", "CampoId", "Nome", Unico("CAMPO"));
            // The fifteen columns and the fifteen values must stay in the same order, since
            // Inserir names its parameters @p0 to @p14 by position.
            return Inserir("cnv_convencional", "convencionalid",
                "nome, cpf, situacao, liberado, municipioid, naturalidadeid, escolaridadeid, formacaoid, profissaoid, igrejaid, cargoid, funcaoid, datanascimento, datafiliacao, estadocivil",
                nome, "", "A", "S", municipio, municipio, Inserir("cnv_escolaridade", "EscolaridadeId", "Descricao", Unico("ESC")), Inserir("cnv_formacao", "FormacaoId", "Descricao", Unico("FORM")),
                Inserir("cnv_profissao", "profissaoid", "descricao", Unico("PROF")), Inserir("cnv_igreja", "igrejaid", "nome, razaosocial, municipioid, campoid, sede, presidenteid", Unico("IGREJA"), Unico("IGREJA"), municipio, campo, "N", 0),
                Inserir("cnv_cargo", "CargoId", "Nome, Sigla", "PASTOR", "PR"), Inserir("cnv_funcao", "FuncaoId", "Descricao", Unico("FUNC")), new DateTime(1970, 5, 1), new DateTime(2000, 1, 1), "S");
        }

        #endregion

        [Theory]
        [InlineData("btnIgreja_QuadroDizimistas", "&OK", "FormQuadroDizimistas")]
        [InlineData("btnConvencaoRelatorioInadimplentes", "&Cancelar", null)]
        public void DepoisDoDialogoQueSeEscondeAJanelaPrincipalVoltaAAtender(string botao, string resposta, string abre)
        {
            try
            {
                var dialogo = Ribbon(botao);
                if (abre == null) Apertar(dialogo, resposta);
                else
                {
                    var aberta = Clicar(dialogo, resposta);
                    Assert.Equal(abre, aberta?.GetType().Name);
                    // A DataSource on the opened list's grid shows that it has loaded before the
                    // main window is checked.
                    Esperar(() => tela.Executar(() => ((GridView)Campo(aberta, "gridView1")).GridControl.DataSource), d => d != null);
                }
                // Esperar hands back false after 30 seconds, which fails the test.
                Assert.True(Esperar(() => tela.Executar(() => tela.Sistema.Enabled), e => e));
            }
            finally { FecharTudo(); }
        }

        [Fact]
        public void OContratoDeRadioGuardaOClienteEOVendedorEscolhidos()
        {
            // Id appends LAST_INSERT_ID, so each call returns the key the database gave that
            // person.
            Func<string, int> pessoa = nome => Id("INSERT INTO cad_pessoa (RazaoSocial, NomeFantasia, Situacao, MunicipioId, Tipo, EstadoCivil) VALUES (@n, @n, 1, (SELECT MIN(MunicipioId) FROM cad_municipio), 'J', 'S')", ("@n", nome));
            int cliente = pessoa(Unico("CLIENTE")), vendedor = pessoa(Unico("VENDEDOR"));
            var contrato = Id("INSERT INTO rad_contrato (NumeroContrato, Data, DataVigenciaInicial, DataVigenciaFinal, Produto, Material, Duracao, Posicao, QuantidadeInsercoesTotal, QuantidadeInsercoesPorDia, " +
                "ValorPorInsercao, ValorDoContrato, FormaDePagamento, FinanceiroParcelas, FinanceiroIntervalo, FinanceiroDataVencimento, FilialId, PessoaId, VendedorId) " +
                "VALUES (1, CURDATE(), CURDATE(), CURDATE(), 'SPOT', 1, 30, 1, 10, 1, 3.5, 35, 2, 1, 30, CURDATE(), (SELECT MIN(FilialId) FROM cad_filial), @c, @v)", ("@c", cliente), ("@v", vendedor));
            try
            {
                var lista = Ribbon("btnFinanceiroContratosRadio");
                Focar<ELLEVIO.Model.Financeiro.Radio.Contrato>(lista, c => c.ContratoId == contrato);
                var editor = Clicar(lista, "&Alterar");
                Apertar(editor, "&Salvar");
                // The predicate ignores the value read and waits for the editor to close after
                // saving; the last read is then compared.
                Assert.Equal(cliente + "|" + vendedor, Esperar(() => Banco.Valor("SELECT CONCAT(PessoaId, '|', VendedorId) FROM rad_contrato WHERE ContratoId = @c", ("@c", contrato)), v => !tela.Executar(() => editor.Visible)));
            }
            finally { FecharTudo(); }
        }

        [Fact]
        public void ACartaDeRecomendacaoSemIgrejaDeDestinoFicaSemIgreja()
        {
            var membro = MembroDaConvencao(Unico("RECOMENDADO"));
            try
            {
                var editor = Clicar(Ribbon("btnConvencaoEmissaoCartas"), "&Incluir");
                var seletor = Clicar(editor, "...");
                Focar<ELLEVIO.Model.Convencao.Dto.MembroDto>(seletor, m => m.MembroId == membro);
                Apertar(seletor, "&Selecionar");
                // The editor's name box filling in shows that the selector's choice reached it.
                Esperar(() => tela.Executar(() => ((Control)Campo(editor, "txtNomeMembro")).Text), t => t.Length > 0);
                var igreja = (Control)Campo(editor, "ctlIgrejaDestino");
                // Focus is moved on from the empty church field, as a user tabbing through it
                // would, so whatever runs on leaving it runs with no church chosen.
                tela.Executar(() => { igreja.Select(); return editor.SelectNextControl(igreja, true, true, true, true); });
                Apertar(editor, "&Salvar");
                // Waits until Salvar is found enabled before the database is read.
                Pronto(editor, "&Salvar");
                // COALESCE turns a null church into 0, so 0 means the letter was saved with no
                // church; the predicate waits for the row to exist.
                Assert.Equal(0, Convert.ToInt32(Esperar(() => Banco.Valor("SELECT COALESCE(igrejadestinoid, 0) FROM cnv_carta WHERE convencionalid = @m", ("@m", membro)), v => v != null)));
            }
            finally { FecharTudo(); }
        }

        [Fact]
        public void AsEtiquetasSaoDasPessoasMarcadas()
        {
            var nome = Unico("ETIQUETA");
            Id("INSERT INTO cad_pessoa (RazaoSocial, NomeFantasia, Situacao, MunicipioId, Tipo, EstadoCivil) VALUES (@n, @n, 1, (SELECT MIN(MunicipioId) FROM cad_municipio), 'F', 'S')", ("@n", nome));
            try
            {
                var form = Ribbon("btnArquivoRelatoriosEtiquetasPessoas");
                Focar<ELLEVIO.Model.Cadastros.Pessoa>(form, p => p.RazaoSocial == nome);
                // With the person only focused, not marked, Visualizar must answer with this
                // message instead of a preview.
                var aviso = Clicar(form, "&Visualizar");
                Assert.Equal("Marque as pessoas das etiquetas.", Mensagem(aviso));
                tela.Fechar(aviso);
                // SelectRow marks the row focused above, so the second Visualizar has one person
                // to print.
                tela.Executar(() => { var v = (GridView)Campo(form, "gridView1"); v.SelectRow(v.FocusedRowHandle); return 0; });
                var preview = Clicar(form, "&Visualizar");
                Assert.Contains(tela.Executar(() => ((PrintPreviewFormEx)preview).PrintingSystem.Pages.SelectMany(p => p.Bricks).Select(b => b.Text).ToList()), t => t != null && t.Contains(nome));
            }
            finally { FecharTudo(); }
        }

        [Fact]
        public void ARemessaRecebeVariosMembrosEscolhidosNumaSoAbertura()
        {
            int primeiro = MembroDaConvencao(Unico("CREDENCIADO")), segundo = MembroDaConvencao(Unico("CREDENCIADO"));
            var remessa = Id("INSERT INTO cnv_remessa (descricao, data, responsavel, impresso) VALUES (@d, NOW(), 'SECRETARIA', 'N')", ("@d", Unico("REMESSA")));
            try
            {
                var lista = Ribbon("btnConvencaoRemessaCredenciais");
                Focar<ELLEVIO.Model.Convencao.Dto.RemessaDto>(lista, r => r.RemessaId == remessa);
                // The selector is opened once and must stay open while several members are picked
                // from it.
                var seletor = Clicar(lista, "A&dicionar membros...");
                foreach (var membro in new[] { primeiro, segundo })
                {
                    // After each Selecionar the selector must still be visible, otherwise the
                    // second member could not be picked.
                    Assert.True(tela.Executar(() => seletor.Visible));
                    Focar<ELLEVIO.Model.Convencao.Dto.MembroDto>(seletor, m => m.MembroId == membro);
                    Apertar(seletor, "&Selecionar");
                }
                Apertar(seletor, "&Cancelar");
                Esperar(() => tela.Executar(() => seletor.Visible), v => !v);
                // Atualizar being enabled again shows the list has finished reacting to the
                // selector closing.
                Pronto(lista, "A&tualizar");
                // Only the two new members are counted, so rows left by other runs do not change
                // the result.
                Assert.Equal(2L, Esperar(() => Convert.ToInt64(Banco.Valor("SELECT COUNT(*) FROM cnv_remessa_credencial WHERE remessaid = @r AND convencionalid IN (@a, @b)", ("@r", remessa), ("@a", primeiro), ("@b", segundo))), n => n == 2));
            }
            finally { FecharTudo(); }
        }

        [Fact]
        public void OBotaoLimparDaBuscaDaGradeApagaOTextoProcurado()
        {
            try
            {
                var lista = Ribbon("btnIgrejaBensImoveis");
                Pronto(lista, "A&tualizar");
                var grade = tela.Executar(() => ((GridView)Campo(lista, "gridView1")).GridControl);
                // The Limpar button is searched inside the grid control, not the whole window.
                var limpar = (Button)tela.Executar(() => Botao(grade, "Limpar"));
                Assert.NotNull(limpar);
                // The search box is taken as the first TextBox beside Limpar under the same
                // parent.
                var busca = tela.Executar(() => limpar.Parent.Controls.OfType<TextBox>().First());
                // Typing and clicking run in one call on the window thread, so nothing runs
                // between them.
                tela.Executar(() => { busca.Text = "IMOVEL"; limpar.PerformClick(); return 0; });
                Assert.Equal("", tela.Executar(() => busca.Text));
            }
            finally { FecharTudo(); }
        }
    }
}
