/*
 * Checks the main window's start-up notices and the ribbon's "Arquivo" jobs against a real
 * database and a single shared window, Tela.Instancia. Each notice test changes sis_configuracao
 * through Gravar, reloads Preferencias.Instancia and opens a new window through Abrir, which then
 * polls the window for notice panels. The job tests start a ribbon button through Clique. They
 * then use Esperar to poll on the window's thread until a grid, label or row shows the result.
 * Every test deletes its own rows, files and settings in finally, because the database, the
 * preferences, FilialSingleton and the window all carry over to the next test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using ELLEVIO.Business;
using ELLEVIO.UI.Sistema;
using Xunit;

namespace ELLEVIO.Tests
{
    /// <summary>
    /// The start-up notices of the main window (each test puts in the rows the notice reads, opens
    /// a new main window and reads the bar under the ribbon), then the other "Arquivo" jobs.
    /// </summary>
    public class AvisosTests
    {
        /// <summary>
        /// Deletes before inserting, so a key holds at most one row. A null valor leaves the key
        /// absent, which is how Abrir and the daily-copy test restore keys that did not exist
        /// before.
        /// </summary>
        static void Gravar(string chave, string valor)
        {
            Banco.Valor("DELETE FROM sis_configuracao WHERE Chave = @chave", ("@chave", chave));
            if (valor != null)
                Banco.Valor("INSERT INTO sis_configuracao (Chave, ValorTexto) VALUES (@chave, @valor)", ("@chave", chave), ("@valor", valor));
        }

        /// <summary>
        /// Opens a new main window with the given settings and waits (up to the given seconds) for a
        /// notice holding the text; returns the notices and messages shown and whether a tagged
        /// button was enabled. The settings and a fresh window are put back after.
        /// </summary>
        static (List<string> avisos, bool habilitado) Abrir(string esperado, int segundos, params (string chave, string valor)[] configuracoes)
        {
            var tela = Tela.Instancia;
            tela.AbrirSistema();
            var cultura = Thread.CurrentThread.CurrentCulture;
            // Reads the old values before anything is written. A key with no row comes back null
            // through the as string cast, and restoring null through Gravar removes the row again.
            var antigos = configuracoes.Select(c => (c.chave, Banco.Valor("SELECT ValorTexto FROM sis_configuracao WHERE Chave = @c", ("@c", c.chave)) as string)).ToList();
            try
            {
                // As Main does: Mono runs what the test thread invokes in the test thread's culture.
                Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("pt-BR");
                foreach (var c in configuracoes) Gravar(c.chave, c.valor);
                // Preferences are reloaded after the rows change and before the window is created,
                // so the new window works from the values just written.
                Preferencias.Instancia.Recarregar();
                // The list NovoSistema returns is extended below, so notices that are already
                // shown and notices found later are checked together.
                var avisos = tela.NovoSistema();
                var limite = DateTime.Now.AddSeconds(segundos);
                // Polls every 200 ms until some notice contains esperado or the time runs out. A
                // timeout only returns what was seen, and the caller's Assert.Contains then fails
                // with that list.
                while (!avisos.Any(a => a.Contains(esperado)) && DateTime.Now < limite)
                {
                    Thread.Sleep(200);
                    // A notice is any panel of the main window that holds a PictureBox. Its label
                    // texts are joined with spaces in reverse control order, which gives strings
                    // such as "Licença Atenção: …" as in the license test. Texts already in the
                    // list are skipped so that repeated polls add nothing twice.
                    avisos.AddRange(tela.Executar(() => tela.Sistema.Controls.OfType<Panel>()
                        .Where(p => p.Controls.OfType<PictureBox>().Any())
                        .Select(p => string.Join(" ", p.Controls.OfType<Label>().Reverse().Select(l => l.Text)))
                        .Where(a => !avisos.Contains(a)).ToList()));
                }
                // habilitado is the Enabled state of the ribbon item in the window's
                // btnCadastros_Filiais field; the license and version tests use it to see whether
                // buttons were turned off.
                return (avisos, ((BarItem)Tela.Campo(tela.Sistema, "btnCadastros_Filiais")).Enabled);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = cultura;
                foreach (var (chave, valor) in antigos) Gravar(chave, valor);
                Preferencias.Instancia.Recarregar();
                // Opening another window with the restored settings keeps this test's notices and
                // disabled buttons out of the next test.
                tela.NovoSistema();
            }
        }

        /// <summary>
        /// Inserts a person and returns its id from LAST_INSERT_ID in the same batch. The callers
        /// use that one person as insurer, broker and title holder.
        /// </summary>
        static int Pessoa() => Convert.ToInt32(Banco.Valor("INSERT INTO cad_pessoa (RazaoSocial) VALUES ('PESSOA DO AVISO'); SELECT LAST_INSERT_ID()"));

        [Fact]
        public void ApolicesVencendoEm15DiasAparecemNoAviso()
        {
            int pessoa = Pessoa();
            const string sql = "INSERT INTO prod_apolice (FilialId, SeguradoraId, CorretorId, NumeroApolice, DataVigenciaInicial, DataVigenciaFinal) VALUES (1, @p, @p, 'AVISO', @i, @f)";
            try
            {
                Banco.Valor(sql, ("@p", pessoa), ("@i", DateTime.Today.AddYears(-1)), ("@f", DateTime.Today.AddDays(10)));
                Banco.Valor(sql, ("@p", pessoa), ("@i", DateTime.Today.AddYears(-1)), ("@f", DateTime.Today.AddDays(14)));
                // The policies end 10, 14 and 40 days from today; only the first two fall within
                // 15 days, hence the expected count of 2.
                Banco.Valor(sql, ("@p", pessoa), ("@i", DateTime.Today.AddYears(-1)), ("@f", DateTime.Today.AddDays(40)));
                var (avisos, _) = Abrir("apólices", 20);
                Assert.Contains("Atenção! Existem 2 apólices vencendo nos próximos 15 dias. ", avisos);
            }
            finally
            {
                Banco.Valor("DELETE FROM prod_apolice WHERE NumeroApolice = 'AVISO'");
                Banco.Valor("DELETE FROM cad_pessoa WHERE PessoaId = @p", ("@p", pessoa));
            }
        }

        [Theory]
        [InlineData(3, "Licença Atenção: a licença de uso do sistema vai expirar em 3 dias. ")]
        [InlineData(0, "Licença Atenção: a licença de uso do sistema expira hoje.  Entre em contato com o suporte para regularização. ")]
        [InlineData(-2, "Licença Atenção: a licença de uso do sistema expirou.  Entre em contato com o suporte para regularização. ")]
        public void LicencaPertoDoVencimentoOuVencidaAvisa(int dias, string aviso)
        {
            // The due date is written as yyyy-MM-dd. With 3 days the notice says it will expire in
            // 3 days, with 0 that it expires today, and with -2 that it has expired. The tagged
            // button stays enabled only while dias >= 0.
            var (avisos, habilitado) = Abrir("licença", 20, ("UsarSistemaLicenciamento", "S"), ("DataVencimentoLicenca", DateTime.Today.AddDays(dias).ToString("yyyy-MM-dd")));
            Assert.Contains(aviso, avisos);
            Assert.Equal(dias >= 0, habilitado);
        }

        [Fact]
        public void TitulosAPagarAcimaDoValorMinimoAvisam()
        {
            int pessoa = Pessoa();
            int documento = Convert.ToInt32(Banco.Valor("INSERT INTO fin_documento (Nome) VALUES ('DOC AVISO'); SELECT LAST_INSERT_ID()"));
            const string sql = "INSERT INTO fin_titulo (NumeroTitulo, DataEmissao, Valor, DataVencimento, FilialId, PessoaId, DocumentoId, Classificacao, Situacao) VALUES ('AVISO', @e, @v, @d, 1, @p, @doc, @c, 'A')";
            try
            {
                Banco.Valor(sql, ("@e", DateTime.Today), ("@v", 1500m), ("@d", DateTime.Today.AddDays(3)), ("@p", pessoa), ("@doc", documento), ("@c", "P"));
                Banco.Valor(sql, ("@e", DateTime.Today), ("@v", 999m), ("@d", DateTime.Today.AddDays(3)), ("@p", pessoa), ("@doc", documento), ("@c", "P"));
                Banco.Valor(sql, ("@e", DateTime.Today), ("@v", 1500m), ("@d", DateTime.Today.AddDays(20)), ("@p", pessoa), ("@doc", documento), ("@c", "P"));
                // Only the first title counts: 1500 is above the 1000 minimum, it is due in 3
                // days, within 7, and it is classified "P". The second fails the minimum (999),
                // the third is due in 20 days, and the fourth is classified "R". The amount shows
                // as "R$ 1.000,00" because Abrir switches to pt-BR.
                Banco.Valor(sql, ("@e", DateTime.Today), ("@v", 1500m), ("@d", DateTime.Today.AddDays(3)), ("@p", pessoa), ("@doc", documento), ("@c", "R"));
                var (avisos, _) = Abrir("título", 20, ("FinanceiroAlertaVencimentoTitulosValorMinimo", "1000"), ("FinanceiroAlertaVencimentoTitulosIntervalo", "7"));
                Assert.Contains("Atenção! Há 1 título(s) acima de R$ 1.000,00 vencendo nos próximos 7 dias.", avisos);
            }
            finally
            {
                Banco.Valor("DELETE FROM fin_titulo WHERE NumeroTitulo = 'AVISO'");
                Banco.Valor("DELETE FROM fin_documento WHERE DocumentoId = @d", ("@d", documento));
                Banco.Valor("DELETE FROM cad_pessoa WHERE PessoaId = @p", ("@p", pessoa));
            }
        }

        [Fact]
        public void BancoPedindoVersaoMaisNovaDoAplicativoDesabilitaOsBotoes()
        {
            var (avisos, habilitado) = Abrir("desatualizada", 5, ("VersaoMinimaAplicacao", "99.0.0.0"));
            Assert.Contains(avisos, a => a.StartsWith("MessageBox: A versão do aplicativo está desatualizada."));
            Assert.False(habilitado);
        }

        [Fact]
        public void NovaVersaoNoFeedAvisa()
        {
            string feed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "atualizacao-aviso.xml");
            File.WriteAllText(feed, "<item><version>99.1.0.0</version><url>ELLEVIO.exe</url></item>");
            try
            {
                var (avisos, _) = Abrir("99.1.0.0", 30, ("UrlAtualizacao", feed));
                Assert.Contains("Atenção! Está disponível uma nova atualização para o sistema. Versão: 99.1.0.0.", avisos);
            }
            finally
            {
                File.Delete(feed);
            }
        }

        [Fact]
        public void AAberturaDaJanelaGravaOLoginNaAuditoria()
        {
            const string sql = "SELECT COUNT(*) FROM sis_auditoria WHERE Descricao = 'Login efetuado' AND Usuario = 'admin' AND FilialId = 1";
            Tela.Instancia.AbrirSistema();
            long antes = Convert.ToInt64(Banco.Valor(sql));
            Tela.Instancia.NovoSistema();
            // Counts the login audit rows before and after a new window opens, and polls because
            // the row may be written after NovoSistema returns. Exactly one more row is expected.
            Assert.Equal(antes + 1, Esperar(() => Convert.ToInt64(Banco.Valor(sql)), n => n > antes));
        }

        // The other jobs of the "Arquivo" page, run from their ribbon buttons.

        static Action Clique(string campo)
        {
            // The item is looked up when Clique is called, not when the action runs. The action
            // invokes BarItem's non-public OnClick by reflection with a null argument, the handler
            // a click on the item goes through.
            var item = (BarItem)Tela.Campo(Tela.Instancia.AbrirSistema(), campo);
            return () => typeof(BarItem).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, new object[] { null });
        }

        static T Esperar<T>(Func<T> valor, Func<T, bool> pronto)
        {
            // Evaluates valor on the window's thread through Tela.Instancia.Executar every 200 ms
            // for up to 30 seconds. The last value is returned even if it never became ready, so
            // the caller's assertion reports what was actually seen.
            var limite = DateTime.Now.AddSeconds(30);
            T atual;
            while (!pronto(atual = Tela.Instancia.Executar(valor)) && DateTime.Now < limite) Thread.Sleep(200);
            return atual;
        }

        [Fact]
        public void ACopiaDeSegurancaGravaODumpDoBancoEAAuditoria()
        {
            // The backup folder may not exist yet, in which case no earlier files are recorded.
            // Comparing with this list finds the one dump this test made.
            var antes = Directory.Exists(BackupManager.Pasta) ? Directory.GetFiles(BackupManager.Pasta) : new string[0];
            var vistas = Tela.Instancia.Abrir(Clique("btnCopiaSeguranca"), ate: () => false);
            var arquivo = Assert.Single(Directory.GetFiles(BackupManager.Pasta).Except(antes));
            try
            {
                Assert.Contains("MessageBox: Cópia de segurança realizada com sucesso.", vistas);
                string dump = File.ReadAllText(arquivo);
                Assert.Contains("CREATE TABLE `cad_filial`", dump);
                Assert.Contains("EMPRESA PADRAO", dump);
                // The audit row is matched by the dump's path inside Metadados, so it must be the
                // row of this backup.
                Assert.Equal(1L, Convert.ToInt64(Banco.Valor("SELECT COUNT(*) FROM sis_auditoria WHERE Descricao = 'Backup do banco de dados' AND Metadados LIKE @a", ("@a", "%" + arquivo + "%"))));
            }
            finally
            {
                File.Delete(arquivo);
                Banco.Valor("DELETE FROM sis_auditoria WHERE Descricao = 'Backup do banco de dados'");
            }
        }

        [Fact]
        public void ACopiaDiariaRodaNoHorarioUmaVezPorDia()
        {
            var tela = Tela.Instancia;
            var sistema = tela.AbrirSistema();
            var chaves = new[] { "PermitirCopiaSeguranca", "EfetuarCopiaSeguranca", "HorarioCopiaSeguranca", "DataHoraUltimaCopiaSegurancaDoUsuario" };
            var antigos = chaves.Select(c => Banco.Valor("SELECT ValorTexto FROM sis_configuracao WHERE Chave = @c", ("@c", c)) as string).ToList();
            var antes = Directory.Exists(BackupManager.Pasta) ? Directory.GetFiles(BackupManager.Pasta) : new string[0];
            // The private timer handler is called directly by reflection, so the test does not
            // wait for the timer interval.
            var tick = typeof(FormSistema).GetMethod("timerBackup_Tick", BindingFlags.Instance | BindingFlags.NonPublic);
            try
            {
                Gravar("PermitirCopiaSeguranca", "S");
                Gravar("EfetuarCopiaSeguranca", "S");
                Gravar("HorarioCopiaSeguranca", "00:00");
                // Schedule 00:00 and no last-copy date make a copy due on the first tick at any
                // time of day.
                Gravar("DataHoraUltimaCopiaSegurancaDoUsuario", null);
                Preferencias.Instancia.Recarregar();
                tela.Executar(() => tick.Invoke(sistema, new object[] { null, EventArgs.Empty }));
                // The last-copy date is written once the copy finishes, so polling for it waits
                // for the backup to end before the file is checked.
                var ultima = Esperar(() => Banco.Valor("SELECT ValorTexto FROM sis_configuracao WHERE Chave = 'DataHoraUltimaCopiaSegurancaDoUsuario'") as string, v => v != null);
                Assert.StartsWith(DateTime.Today.ToString("yyyy-MM-dd"), ultima);
                var arquivo = Assert.Single(Directory.GetFiles(BackupManager.Pasta).Except(antes));
                Assert.Contains("CREATE TABLE `sis_configuracao`", File.ReadAllText(arquivo));

                tela.Executar(() => tick.Invoke(sistema, new object[] { null, EventArgs.Empty }));
                // A second tick on the same day must not copy again. There is nothing to poll for,
                // so a fixed 3-second wait gives a possible copy time to appear before the file
                // count is checked.
                Thread.Sleep(3000);
                Assert.Single(Directory.GetFiles(BackupManager.Pasta).Except(antes));
            }
            finally
            {
                foreach (var f in Directory.GetFiles(BackupManager.Pasta).Except(antes)) File.Delete(f);
                for (int i = 0; i < chaves.Length; i++) Gravar(chaves[i], antigos[i]);
                Preferencias.Instancia.Recarregar();
                Banco.Valor("DELETE FROM sis_auditoria WHERE Descricao = 'Backup do banco de dados'");
            }
        }

        [Fact]
        public void OEditorSqlMostraOResultadoDaConsulta()
        {
            var tela = Tela.Instancia;
            tela.Abrir(Clique("btnEditorSQL"), manter: true);
            var form = tela.Executar(() => tela.Sistema.MdiChildren.OfType<FormSQL>().Last());
            try
            {
                tela.Executar(() =>
                {
                    ((TextBox)Tela.Campo(form, "txtComando")).Text = "SELECT RazaoSocial FROM cad_filial WHERE FilialId = @filialId";
                    ((Button)Tela.Campo(form, "btnExecutar")).PerformClick();
                    // Executar takes a function with a result, so actions run on the window's
                    // thread return a dummy 0.
                    return 0;
                });
                // Waits for either a row count or "Erro." so that a failed query ends the wait
                // early, and the exact status text is asserted afterwards.
                Assert.Equal("1 linha(s) retornada(s).", Esperar(() => ((Label)Tela.Campo(form, "lblSituacao")).Text, t => t.Contains("linha") || t == "Erro."));
                var tabela = tela.Executar(() => (System.Data.DataTable)((DataGridView)Tela.Campo(form, "grdResultado")).DataSource);
                Assert.Equal("EMPRESA PADRAO", tabela.Rows[0][0]);
            }
            finally
            {
                tela.Executar(() => { form.Close(); return 0; });
            }
        }

        [Fact]
        public void AAuditoriaListaOsRegistrosDoFiltro()
        {
            var tela = Tela.Instancia;
            // A fresh GUID in Metadados lets the filter match exactly the one row inserted here.
            string marca = "AVISO-" + Guid.NewGuid();
            Banco.Valor("INSERT INTO sis_auditoria (RegistroId, Tipo, FilialId, DataHora, Usuario, Descricao, Metadados) VALUES (@id, 7, 1, NOW(), 'admin', 'Teste', @m)",
                ("@id", Guid.NewGuid().ToString()), ("@m", marca));
            tela.Abrir(Clique("btnSistema_Auditoria"), manter: true);
            var form = tela.Executar(() => tela.Sistema.MdiChildren.OfType<ELLEVIO.Auditoria.FormAuditoria>().Last());
            try
            {
                tela.Executar(() =>
                {
                    ((Control)Tela.Campo(form, "txtTextoParaFiltro")).Text = marca;
                    ((Button)Tela.Campo(form, "btnAplicarFiltro")).PerformClick();
                    return 0;
                });
                // The grid's DataSource stays null, or not yet the audit list, until the filter
                // has run, so the test polls for the list.
                var registros = Esperar(() => ((DevExpress.XtraGrid.GridControl)Tela.Campo(form, "grdDados")).DataSource as IList<ELLEVIO.Model.Sistema.RegistroAuditoria>, l => l != null);
                var registro = Assert.Single(registros);
                Assert.Equal("Teste", registro.Descricao);
                Assert.Equal(marca, tela.Executar(() => ((Control)Tela.Campo(form, "txtDetalhes")).Text));
            }
            finally
            {
                tela.Executar(() => { form.Close(); return 0; });
                Banco.Valor("DELETE FROM sis_auditoria WHERE Metadados = @m", ("@m", marca));
            }
        }

        [Fact]
        public void TrocarDeFilialMudaAFilialLogadaEAFaixa()
        {
            var tela = Tela.Instancia;
            var sistema = tela.AbrirSistema();
            var original = FilialSingleton.Instancia.FilialLogada;
            int filial = Convert.ToInt32(Banco.Valor("INSERT INTO cad_filial (RazaoSocial, Tipo, MunicipioId) VALUES ('FILIAL DO AVISO', 'J', 1); SELECT LAST_INSERT_ID()"));
            try
            {
                var clique = Clique("btnArquivoAlterarFilial");
                // The click is queued with BeginInvoke, so Executar returns at once instead of
                // waiting on what the click opens, and the selector is then found among the open
                // forms.
                tela.Executar(() => sistema.BeginInvoke(clique));
                var seletor = Esperar(() => Application.OpenForms.OfType<ELLEVIO.UI.Cadastros.FormSelecionar<ELLEVIO.Model.Cadastros.Filial>>().FirstOrDefault(), f => f != null);
                var grade = (DevExpress.XtraGrid.Views.Grid.GridView)Tela.Campo(seletor, "gridView1");
                // Two rows are expected: the default branch and the one inserted above.
                Esperar(() => grade.RowCount, n => n == 2);
                tela.Executar(() =>
                {
                    grade.FocusedRowHandle = Enumerable.Range(0, grade.RowCount).First(i => ((ELLEVIO.Model.Cadastros.Filial)grade.GetRow(i)).FilialId == filial);
                    seletor.Controls.OfType<Control>().SelectMany(c => c.Controls.OfType<Button>()).First(b => b.Text == "&Selecionar").PerformClick();
                    return 0;
                });
                // The caption is the branch id padded to two digits, a dash and the name; branch 7
                // would show "07 - FILIAL DO AVISO".
                Assert.Equal(filial.ToString("00") + " - FILIAL DO AVISO", Esperar(() => ((BarItem)Tela.Campo(sistema, "lblFilial")).Caption, c => c.Contains("AVISO")));
                Assert.Equal(filial, FilialSingleton.Instancia.FilialLogada.FilialId);
            }
            finally
            {
                tela.Executar(() => { foreach (var f in Application.OpenForms.OfType<ELLEVIO.UI.Cadastros.FormSelecionar<ELLEVIO.Model.Cadastros.Filial>>().ToList()) f.Close(); return 0; });
                FilialSingleton.Instancia.FilialLogada = original;
                Preferencias.Instancia.Recarregar();
                // The logged-in branch, the preferences and the branch name are restored before a
                // new window opens, so later tests run on the original branch again.
                Preferencias.Instancia.FilialRazaoSocial = original.RazaoSocial;
                tela.NovoSistema();
                Banco.Valor("DELETE FROM cad_filial WHERE FilialId = @f", ("@f", filial));
            }
        }
    }
}
