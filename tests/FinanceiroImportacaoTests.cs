/*
 * Each test drives finance screens through the UI. It builds its own reference rows with Cadastro,
 * clicks a ribbon item by reflection, fills the dialog's private editors and confirms. It then
 * reads back the database rows and any printed file. Screen actions are posted to the main window
 * with BeginInvoke, so modal dialogs and message boxes do not block the test thread. That thread
 * polls the open forms every 150 ms, answers each message box with Yes and records its text. Input
 * files are generated in the temp folder, and the random suffix of each Cadastro keeps the rows of
 * different tests apart.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using ELLEVIO.UI.Financeiro;
using Xunit;

namespace ELLEVIO.Tests
{
    /// <summary>
    /// The imports and cheque printing of the Financeiro page: each clicked on the ribbon, its
    /// screen filled as a user would, a file made here read, and the rows it writes read back.
    /// </summary>
    public class FinanceiroImportacaoTests
    {
        /// <summary>
        /// Shared by every test in the class; UI state here is touched through its Executar or by
        /// actions posted to the window AbrirSistema returns.
        /// </summary>
        static readonly Tela Tela = Tela.Instancia;

        #region Apoio

        /// <summary>The rows an import needs: person, document, histories, accounts, bank account.</summary>
        sealed class Cadastro
        {
            /// <summary>
            /// Eight upper-case hex digits of a new Guid, added to every name and title number so
            /// each test finds only its own rows. Being upper case, it still matches where an
            /// import stores names in capitals, as in the expected 'DAVI ' + Sufixo.
            /// </summary>
            public string Sufixo = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            /// <summary>
            /// Ids of the rows the constructor inserts; the screens' lookup editors are later set
            /// to them through EditValue.
            /// </summary>
            public int Pessoa, Documento, Historico, ContaReceita, ContaCusto, ContaBancaria, CentroResultado;

            /// <summary>
            /// Inserts in dependency order: sector, revenue source and cost centre come before the
            /// two chart accounts that refer to them, and the result group before its result
            /// centre. ContaReceita is signed 'C' and is used for the card receipts; ContaCusto is
            /// signed 'D' and is used for every payable import.
            /// </summary>
            public Cadastro()
            {
                int setor = Inserir("INSERT INTO fin_setor (Nome) VALUES (@n)", ("@n", "SETOR " + Sufixo));
                int fonte = Inserir("INSERT INTO fin_fonte_receita (Nome) VALUES (@n)", ("@n", "FONTE " + Sufixo));
                int centro = Inserir("INSERT INTO fin_centro_custo (Nome) VALUES (@n)", ("@n", "CUSTO " + Sufixo));
                ContaReceita = Inserir("INSERT INTO fin_plano_conta (Nome, Ativo, SetorId, FonteReceitaId, Sinal) VALUES (@n, 1, @s, @f, 'C')", ("@n", "RECEITA " + Sufixo), ("@s", setor), ("@f", fonte));
                ContaCusto = Inserir("INSERT INTO fin_plano_conta (Nome, Ativo, SetorId, CentroCustoId, Sinal) VALUES (@n, 1, @s, @c, 'D')", ("@n", "DESPESA " + Sufixo), ("@s", setor), ("@c", centro));
                int grupo = Inserir("INSERT INTO fin_grupo_resultado (Nome) VALUES (@n)", ("@n", "GRUPO " + Sufixo));
                CentroResultado = Inserir("INSERT INTO fin_centro_resultado (Nome, GrupoResultadoId, Encerrado) VALUES (@n, @g, 0)", ("@n", "RESULTADO " + Sufixo), ("@g", grupo));
                // A legal-entity person ('J') in the lowest MunicipioId, so cad_municipio needs at
                // least one row; its name is what the cheque tests expect on the payee line.
                Pessoa = Inserir("INSERT INTO cad_pessoa (RazaoSocial, NomeFantasia, Situacao, MunicipioId, Tipo, EstadoCivil) VALUES (@n, @n, 0, (SELECT MIN(MunicipioId) FROM cad_municipio), 'J', 'S')", ("@n", "PAGSEGURO " + Sufixo));
                Documento = Inserir("INSERT INTO fin_documento (Nome) VALUES (@n)", ("@n", "DOC " + Sufixo));
                Historico = Inserir("INSERT INTO fin_historico (Nome) VALUES (@n)", ("@n", "HIST " + Sufixo));
                // Bank 999 is shared by every Cadastro and by the cheque models; the no-op update
                // on a duplicate key lets this insert run again once the row exists instead of
                // failing.
                Banco.Valor("INSERT INTO fin_banco (BancoId, Nome) VALUES (999, 'BANCO DE TESTE') ON DUPLICATE KEY UPDATE Nome = Nome");
                // The bank account goes to the lowest FilialId, the same branch TituloAPagar uses,
                // so cad_filial must not be empty.
                ContaBancaria = Inserir("INSERT INTO fin_conta_bancaria (Agencia, Numero, Nome, BancoId, FilialId) VALUES ('1', @n, @n, 999, (SELECT MIN(FilialId) FROM cad_filial))", ("@n", "CB " + Sufixo));
            }

            /// <summary>
            /// Appends SELECT LAST_INSERT_ID() so the scalar Banco.Valor returns is the new row's
            /// auto-increment id, then converts it to int.
            /// </summary>
            static int Inserir(string sql, params (string, object)[] parametros) => Convert.ToInt32(Banco.Valor(sql + "; SELECT LAST_INSERT_ID()", parametros));
        }

        /// <summary>
        /// Looks the field up level by level from the runtime type down to object. DeclaredOnly is
        /// used at each level because GetField on a derived type does not return private fields
        /// declared in a base class. A name found nowhere throws MissingFieldException naming the
        /// runtime type.
        /// </summary>
        static object Campo(object alvo, string nome)
        {
            for (var tipo = alvo.GetType(); tipo != null; tipo = tipo.BaseType)
            {
                var campo = tipo.GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (campo != null) return campo.GetValue(alvo);
            }
            throw new MissingFieldException(alvo.GetType().Name, nome);
        }

        /// <summary>Sets the screen's fields (editors by EditValue) on the UI thread.</summary>
        static void Preencher(Form tela, params (string Campo, object Valor)[] valores) => Tela.Executar(() =>
        {
            // Each name must be a field of the form, private ones included, as found by Campo.
            foreach (var (campo, valor) in valores)
            {
                var controle = Campo(tela, campo);
                var editValue = controle.GetType().GetProperty("EditValue");
                // Editors with an EditValue property get the value as given, so lookup editors
                // receive ids and date or number editors raw values. Other controls get its text,
                // and a null value leaves them empty.
                if (editValue != null) editValue.SetValue(controle, valor); else ((Control)controle).Text = valor?.ToString();
            }
            // A dummy result, since Executar is given a function that returns a value.
            return 0;
        });

        /// <summary>
        /// A form counts as a message box when its private msgbox_text field holds a string;
        /// without that field, or with it null, this yields null.
        /// </summary>
        static string Mensagem(Form f) => f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) as string;

        /// <summary>
        /// Runs the action on the UI thread and answers each message box with Yes, until
        /// <paramref name="ate"/> holds; returns the messages seen.
        /// </summary>
        static List<string> Rodar(Action acao, Func<List<string>, bool> ate)
        {
            // Texts of every message box answered, in the order they were seen.
            var vistas = new List<string>();
            // BeginInvoke returns at once, so an action that opens a modal window keeps the UI
            // thread busy while this thread goes on polling.
            Tela.AbrirSistema().BeginInvoke(acao);
            // Gives up after 60 seconds without failing; the caller's own checks then report what
            // was not reached.
            var limite = DateTime.Now.AddSeconds(60);
            while (DateTime.Now < limite)
            {
                Thread.Sleep(150);
                // Gathered on the UI thread, which owns Application.OpenForms and the forms'
                // state.
                var caixas = Tela.Executar(() => Application.OpenForms.Cast<Form>().Where(f => f.Visible && Mensagem(f) != null).ToList());
                foreach (var f in caixas)
                {
                    vistas.Add(Mensagem(f));
                    // Setting DialogResult on a modal form closes it, so the blocked action
                    // resumes as if Yes had been clicked.
                    Tela.Executar(() => { f.DialogResult = DialogResult.Yes; return 0; });
                }
                // Stops only in a poll that found no message box, so a box still opening is
                // answered first. The condition itself runs on this thread.
                if (caixas.Count == 0 && ate(vistas)) break;
            }
            return vistas;
        }

        /// <summary>The open window of type T once its lists are loaded (its buttons enabled again).</summary>
        static T Aberta<T>() where T : Form => Tela.Executar(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && Campo(f, "btnConfirmar") is Control b && b.Enabled));

        /// <summary>Clicks the ribbon item, as Tela.Clicar does, leaving open the windows it opens.</summary>
        static List<string> Acionar(string botao, Func<List<string>, bool> ate)
        {
            // Tela.Campo reads the ribbon item's field from the main window.
            var item = (BarItem)Tela.Campo(Tela.AbrirSistema(), botao);
            // BarItem.OnClick is non-public; it is called with a null link to raise the item's
            // click.
            var clique = typeof(BarItem).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
            // Runs inside Rodar, so the window it opens, often modal, stays open and its messages
            // are answered.
            return Rodar(() => clique.Invoke(item, new object[] { null }), ate);
        }

        /// <summary>
        /// Waits until a visible T with an enabled btnConfirmar exists, which Aberta requires, so T
        /// must declare that field. The condition stores the form as a side effect. If no form
        /// appears, the assertion fails and shows the messages seen.
        /// </summary>
        static T Clicar<T>(string botao) where T : Form
        {
            T tela = null;
            var mensagens = Acionar(botao, v => (tela = Aberta<T>()) != null);
            Assert.True(tela != null, string.Join("\n", mensagens));
            return tela;
        }

        /// <summary>Confirms the dialog; waits for a message holding <paramref name="fim"/> (or, when none is named, for the dialog to close).</summary>
        static List<string> Confirmar(Form tela, string fim = null) =>
            Rodar(() => ((Button)Campo(tela, "btnConfirmar")).PerformClick(), v => fim == null ? !Tela.Executar(() => tela.Visible) : v.Any(m => m.Contains(fim) || m.Contains("Mensagem:")));

        /// <summary>Ends a dialog still open (after a refused import) as its Cancel button does.</summary>
        static void Fechar(Form dialogo) => Rodar(() => { if (dialogo.Visible) dialogo.DialogResult = DialogResult.Cancel; }, v => !Tela.Executar(() => dialogo.Visible));

        /// <summary>
        /// Writes the lines to a uniquely named file in the temp folder and returns its path; the
        /// file is left in place.
        /// </summary>
        static string Arquivo(string extensao, params string[] linhas)
        {
            var caminho = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extensao);
            File.WriteAllLines(caminho, linhas);
            return caminho;
        }

        /// <summary>A one-sheet .xlsx made here: each row's cells, strings inline and decimals as numbers.</summary>
        static string Planilha(params object[][] linhas)
        {
            // The workbook parts are written as loose files in a new temp folder, then zipped into
            // a sibling file with the .xlsx extension.
            var pasta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            const string ns = "http://schemas.openxmlformats.org/", rel = ns + "officeDocument/2006/relationships";
            // Creates the part's subfolder first, so nested names such as
            // xl/_rels/workbook.xml.rels can be written.
            void Parte(string nome, string xml) { Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(pasta, nome))); File.WriteAllText(Path.Combine(pasta, nome), xml); }
            // Content types: defaults for rels and xml, plus overrides marking the workbook and
            // its one worksheet.
            Parte("[Content_Types].xml", $"<Types xmlns=\"{ns}package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>"
                + "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
            Parte("_rels/.rels", $"<Relationships xmlns=\"{ns}package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"{rel}/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
            // A single sheet, Plan1, tied by relationship rId1 to the worksheet part declared
            // next.
            Parte("xl/workbook.xml", $"<workbook xmlns=\"{ns}spreadsheetml/2006/main\" xmlns:r=\"{rel}\"><sheets><sheet name=\"Plan1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
            Parte("xl/_rels/workbook.xml.rels", $"<Relationships xmlns=\"{ns}package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"{rel}/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
            // Rows and cells are numbered from 1, and the column letter is 'A' plus the index, so
            // a row can hold at most 26 cells. A decimal becomes a numeric value in invariant
            // form, so 2100.5m is written as 2100.5. Anything else, including numeric text such as
            // "1500,257", becomes an inline string through its ToString.
            var dados = string.Concat(linhas.Select((linha, l) => $"<row r=\"{l + 1}\">" + string.Concat(linha.Select((v, c) => v is decimal d
                ? $"<c r=\"{(char)('A' + c)}{l + 1}\"><v>{d.ToString(CultureInfo.InvariantCulture)}</v></c>"
                : $"<c r=\"{(char)('A' + c)}{l + 1}\" t=\"inlineStr\"><is><t>{v}</t></is></c>")) + "</row>"));
            Parte("xl/worksheets/sheet1.xml", $"<worksheet xmlns=\"{ns}spreadsheetml/2006/main\"><sheetData>{dados}</sheetData></worksheet>");
            // CreateFromDirectory puts the folder's contents at the archive root, where the
            // package parts are expected.
            ZipFile.CreateFromDirectory(pasta, pasta + ".xlsx");
            return pasta + ".xlsx";
        }

        /// <summary>A valid CPF, new for each call.</summary>
        static string Cpf()
        {
            // Nine base digits, each a Guid byte modulo 10.
            var d = Guid.NewGuid().ToByteArray().Take(9).Select(b => b % 10).ToList();
            // The first pass weighs the nine digits 10 down to 2, and the second weighs the ten
            // digits 11 down to 2. A remainder mod 11 below 2 gives 0, otherwise 11 minus the
            // remainder. For 123456789 the sums are 210 (remainder 1, digit 0) and 255 (remainder
            // 2, digit 9), giving 12345678909.
            for (int n = 9; n < 11; n++)
            {
                int resto = d.Select((x, i) => x * (n + 1 - i)).Sum() % 11;
                d.Add(resto < 2 ? 0 : 11 - resto);
            }
            // Eleven bare digits; ImprimirPlanilha adds dots and a dash itself where the sheet
            // needs them.
            return string.Concat(d);
        }

        /// <summary>A cheque model: value on line 1, the amount in words on lines 3-4, payee on 5, place and date on 7.</summary>
        static int Modelo(Cadastro c, bool paraArquivo) => Convert.ToInt32(Banco.Valor("INSERT INTO fin_cheque_modelo (BancoId, Nome, LinhasPorPolegada, NumeroLinhaValor, ColunaValor, NumeroLinhaExtenso1, ColunaExtenso1, NumeroLinhaExtenso2, ColunaExtenso2, "
            + "NumeroLinhaNominal, ColunaNominal, NumeroLinhaCidadeData, ColunaCidade, ColunaDia, ColunaMes, ColunaAno, NumeroLinhaPreDatado, ColunaPreDatado, LinhasEntreCheques, ImprimirParaArquivo) "
            + "VALUES (999, @n, 6, 1, 50, 3, 10, 4, 1, 5, 5, 7, 20, 40, 45, 60, 9, 5, 3, @a); SELECT LAST_INSERT_ID()", ("@n", "MODELO " + c.Sufixo), ("@a", paraArquivo)));

        /// <summary>Focuses the grid row whose property holds the value.</summary>
        static void Focar(Form tela, string propriedade, object valor) => Tela.Executar(() =>
        {
            // The grid's DataSource is taken as the row list. The focused index is the first row
            // whose property Equals the value, so the value must have the property's type: an int
            // for the ids used here. With no match, FindIndex gives -1.
            var linhas = ((System.Collections.IEnumerable)((DevExpress.XtraGrid.GridControl)Campo(tela, "grdDados")).DataSource).Cast<object>().ToList();
            ((DevExpress.XtraGrid.Views.Grid.GridView)Campo(tela, "gridView1")).FocusedRowHandle = linhas.FindIndex(x => Equals(x.GetType().GetProperty(propriedade).GetValue(x), valor));
            return 0;
        });

        /// <summary>
        /// Searches only the form's top-level controls and their direct children. The text must
        /// match exactly, mnemonic ampersand included, and First throws when no button matches.
        /// </summary>
        static Button Botao(Form tela, string texto) => Tela.Executar(() => tela.Controls.Cast<Control>().SelectMany(x => x.Controls.Cast<Control>().Prepend(x)).OfType<Button>().First(b => b.Text == texto));

        static T Esperar<T>(Func<T, bool> pronta) where T : Form
        {
            T tela = null;
            // Polls every 150 ms for up to 30 seconds; the predicate runs on the UI thread against
            // each visible form of type T.
            for (var limite = DateTime.Now.AddSeconds(30); tela == null && DateTime.Now < limite; Thread.Sleep(150))
                tela = Tela.Executar(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && pronta(f)));
            Assert.NotNull(tela);
            return tela;
        }

        #endregion

        [Fact]
        public void ExtratoPagSeguroLancaOsTitulosAprovadosQuitadosNaContaBancaria()
        {
            var c = new Cadastro();
            // Only some positions of the semicolon row matter: the card type at index 4, status at
            // 5, net value at 10, date and time at 13, settlement date at 14 and the code at 18.
            string Linha(string situacao, string liquido, string codigo) =>
                string.Join(";", "1", "x", "x", "x", "Cartão", situacao, "x", "x", "x", "x", liquido, "x", "x", "05/03/2026 10:00:00", "06/03/2026", "x", "x", "x", codigo);
            // A header and two rows. The single record the import announces is the approved one,
            // so the cancelled row is left out.
            var arquivo = Arquivo(".csv", "Transacao;Tipo;a;b;c;Status;d;e;f;g;Liquido;h;i;Data;Compensacao;j;k;l;Codigo",
                Linha("Aprovada", "1.234,56", "CV" + c.Sufixo), Linha("Cancelada", "10,00", "CX" + c.Sufixo));

            var tela = Clicar<FormImportacaoExtratoPagSeguro>("btnFinanceiroImportacaoExtratoTransacoesPorCartaoPagSeguro");
            Preencher(tela, ("txtArquivo", arquivo), ("ctlPessoa", c.Pessoa), ("ctlDocumento", c.Documento), ("ctlConta", c.ContaReceita),
                ("ctlContaBancaria", c.ContaBancaria), ("ctlHistorico", c.Historico));
            var mensagens = Confirmar(tela, "títulos importados");

            Assert.Contains("Foram encontrados 1 registros no arquivo.\nConfirma a importação?", mensagens);
            Assert.Contains("1 títulos importados.", mensagens);
            // The net '1.234,56' is read with comma decimals and dot thousands. The title is
            // receivable 'R' and settled 'Q', and the title and its settlement both hold 1234.56.
            Assert.Equal("R|Q|1234.56|1234.56", Banco.Valor("SELECT CONCAT(t.Classificacao, '|', t.Situacao, '|', t.Valor, '|', b.Valor) FROM fin_titulo t JOIN fin_baixa b ON b.TituloId = t.TituloId WHERE t.NumeroTitulo = @n", ("@n", "CV" + c.Sufixo)));
            // Settling also wrote a bank entry of the same value in the Cadastro's bank account.
            Assert.Equal(1234.56m, Banco.Valor("SELECT Valor FROM fin_lancamento_bancario WHERE ContaBancariaId = @c", ("@c", c.ContaBancaria)));
        }
        [Fact]
        public void TaxasPagSeguroLancamDespesasQuitadasSemMovimentoBancario()
        {
            var c = new Cadastro();
            // A single row with no header line; the net 3,45 is read as 3.45.
            var arquivo = Arquivo(".csv", string.Join(";", "1", "x", "x", "x", "Cartão", "Aprovada", "x", "x", "x", "x", "3,45", "x", "x", "07/03/2026", "08/03/2026", "x", "x", "x", "TX" + c.Sufixo));

            var tela = Clicar<FormImportacaoExtratoPagSeguroTaxas>("btnFinanceiroImportacaoExtratoCartaoTaxaPagSeguro");
            Preencher(tela, ("txtArquivo", arquivo), ("ctlPessoa", c.Pessoa), ("ctlDocumento", c.Documento), ("ctlConta", c.ContaCusto), ("ctlCentroResultado", c.CentroResultado));
            Assert.Contains("1 títulos importados.", Confirmar(tela, "títulos importados"));

            // Payable 'P', settled, with a cost movement of the full value tied to the Cadastro's
            // result centre.
            Assert.Equal("P|Q|3.45|3.45|" + c.CentroResultado, Banco.Valor("SELECT CONCAT(t.Classificacao, '|', t.Situacao, '|', b.Valor, '|', m.Valor, '|', m.CentroResultadoId) FROM fin_titulo t JOIN fin_baixa b ON b.TituloId = t.TituloId JOIN fin_movimento_custo m ON m.TituloId = t.TituloId WHERE t.NumeroTitulo = @n", ("@n", "TX" + c.Sufixo)));
            // No payment row joins the settlement, so fees move no bank account.
            Assert.Equal(0L, Banco.Valor("SELECT COUNT(*) FROM fin_pagamento p JOIN fin_baixa b ON b.BaixaId = p.BaixaId JOIN fin_titulo t ON t.TituloId = b.TituloId WHERE t.NumeroTitulo = @n", ("@n", "TX" + c.Sufixo)));
        }

        /// <summary>
        /// Fixed-width line: company '0001', then the code as five digits, 16 blanks, name padded
        /// to 70, CPF to 14 and role to 20, and the value last. Code 12 gives the prefix
        /// '000100012'.
        /// </summary>
        static string LinhaProsoft(int codigo, string nome, string cpf, string cargo, string valor) =>
            "0001" + codigo.ToString("00000") + new string(' ', 16) + nome.PadRight(70) + cpf.PadRight(14) + cargo.PadRight(20) + valor;

        /// <summary>
        /// Waits for a message containing 'importados' or 'Mensagem:'. Fechar then cancels the
        /// dialog if a refusal left it open.
        /// </summary>
        static List<string> ImportarProsoft(Cadastro c, string arquivo, string competencia)
        {
            var tela = Clicar<FormImportacaoRelacaoChequesProsoft>("btnFinanceiroImportacaoChequesProsoft");
            Preencher(tela, ("txtArquivo", arquivo), ("txtCompetencia", competencia), ("txtDataEmissao", "10/03/2026"), ("txtDataVencimento", "10/03/2026"),
                ("ctlDocumento", c.Documento), ("ctlConta", c.ContaCusto), ("ctlContaBancaria", c.ContaBancaria), ("ctlHistorico", c.Historico));
            var mensagens = Confirmar(tela, "importados");
            Fechar(tela);
            return mensagens;
        }

        [Fact]
        public void LiquidosProsoftLancamUmTituloPagoPorFuncionarioECadastramAPessoa()
        {
            var c = new Cadastro();
            var cpf = Cpf();
            // The header and total lines around the employee line are skipped: only one title is
            // expected.
            var arquivo = Arquivo(".txt", "RELACAO DE LIQUIDOS - EMPRESA 0001", LinhaProsoft(12, "ANA " + c.Sufixo, cpf, "Auxiliar", "1500,25"), "TOTAL GERAL 1500,25");

            var mensagens = ImportarProsoft(c, arquivo, c.Sufixo);

            Assert.Contains("1 títulos importados.", mensagens);
            // The title number is the competence, a dash, the company, a dot and the five-digit
            // code: suffix + '-0001.00012'. The person is created from the line's name and CPF and
            // marked as an employee. The title is paid through settlement, payment and a bank
            // entry of 1500.25.
            Assert.Equal("ANA " + c.Sufixo + "|1|P|Q|1500.25|1500.25", Banco.Valor("SELECT CONCAT(p.RazaoSocial, '|', p.AtributoFuncionario, '|', t.Classificacao, '|', t.Situacao, '|', t.Valor, '|', l.Valor) FROM fin_titulo t JOIN cad_pessoa p ON p.PessoaId = t.PessoaId "
                + "JOIN fin_baixa b ON b.TituloId = t.TituloId JOIN fin_pagamento g ON g.BaixaId = b.BaixaId JOIN fin_lancamento_bancario l ON l.LancamentoId = g.LancamentoId WHERE t.NumeroTitulo = @n AND p.CpfCnpj = @cpf", ("@n", c.Sufixo + "-0001.00012"), ("@cpf", cpf)));
        }

        [Fact]
        public void LiquidosProsoftComTabulacaoNoInicioDaLinhaSaoLancados()
        {
            var c = new Cadastro();
            // A leading tab must not shift the fixed-width columns: the line still imports.
            var arquivo = Arquivo(".txt", "\t" + LinhaProsoft(9, "RUI " + c.Sufixo, Cpf(), "Tratorista", "700,00"));

            Assert.Contains("1 títulos importados.", ImportarProsoft(c, arquivo, c.Sufixo));
        }

        [Fact]
        public void LiquidosProsoftJaImportadosNaCompetenciaSaoRecusados()
        {
            var c = new Cadastro();
            var arquivo = Arquivo(".txt", LinhaProsoft(7, "BIA " + c.Sufixo, Cpf(), "Gerente", "900,00"));
            // The first import creates the title that the second run, with the same file and
            // competence, must detect.
            ImportarProsoft(c, arquivo, c.Sufixo);

            var mensagens = ImportarProsoft(c, arquivo, c.Sufixo);

            Assert.Contains(mensagens, m => m.Contains("Os líquidos informados já foram importados"));
            // Still exactly one title with this number, so the refused run wrote nothing.
            Assert.Equal(1L, Banco.Valor("SELECT COUNT(*) FROM fin_titulo WHERE NumeroTitulo = @n", ("@n", c.Sufixo + "-0001.00007")));
        }

        /// <summary>Imports the sheet with the columns code 1, name 2, CPF 3, value 4 and the given key set in the preferences, as the parametrisation screen saves them.</summary>
        static List<string> ImportarPersonalizado(Cadastro c, string arquivo, int chave, string fim)
        {
            Tela.AbrirSistema();
            var preferencias = ELLEVIO.Business.Preferencias.Instancia;
            // The six settings are saved as one tuple and restored in finally. The shared
            // preferences therefore get their values back even when a screen step throws.
            var antes = (preferencias.ParametroFinanceiroImportacaoLiquidosColunaCodigoPessoa, preferencias.ParametroFinanceiroImportacaoLiquidosColunaNome, preferencias.ParametroFinanceiroImportacaoLiquidosColunaCPF,
                preferencias.ParametroFinanceiroImportacaoLiquidosColunaValor, preferencias.ParametroFinanceiroImportacaoLiquidosChaveImportacao, preferencias.ParametroFinanceiroImportacaoLiquidosPrefixoNumeroTitulo);
            (preferencias.ParametroFinanceiroImportacaoLiquidosColunaCodigoPessoa, preferencias.ParametroFinanceiroImportacaoLiquidosColunaNome, preferencias.ParametroFinanceiroImportacaoLiquidosColunaCPF,
                preferencias.ParametroFinanceiroImportacaoLiquidosColunaValor, preferencias.ParametroFinanceiroImportacaoLiquidosChaveImportacao, preferencias.ParametroFinanceiroImportacaoLiquidosPrefixoNumeroTitulo) = (1, 2, 3, 4, chave, "FP");
            try
            {
                // Opened while the column and key settings above are in force.
                var tela = Clicar<FormImportacaoRelacaoLiquidosPersonalizado>("btnFinanceiro_ImportarLiquidosPersonalizado");
                Preencher(tela, ("txtArquivo", arquivo), ("txtCompetencia", c.Sufixo), ("txtDataEmissao", "11/03/2026"), ("txtDataVencimento", "11/03/2026"), ("ctlDocumento", c.Documento), ("ctlConta", c.ContaCusto));
                var mensagens = Confirmar(tela, fim);
                Fechar(tela);
                return mensagens;
            }
            finally
            {
                (preferencias.ParametroFinanceiroImportacaoLiquidosColunaCodigoPessoa, preferencias.ParametroFinanceiroImportacaoLiquidosColunaNome, preferencias.ParametroFinanceiroImportacaoLiquidosColunaCPF,
                    preferencias.ParametroFinanceiroImportacaoLiquidosColunaValor, preferencias.ParametroFinanceiroImportacaoLiquidosChaveImportacao, preferencias.ParametroFinanceiroImportacaoLiquidosPrefixoNumeroTitulo) = antes;
            }
        }

        [Fact]
        public void LiquidosPersonalizadosLeemAsColunasDaParametrizacao()
        {
            var c = new Cadastro();
            var (cpf1, cpf2) = (Cpf(), Cpf());
            // Row 1 is a header, and the codes are blank. CAIO's value is a numeric cell, LIA's is
            // text with a comma and three decimals, and the TOTAL row has an empty CPF and value.
            var arquivo = Planilha(new object[] { "Código", "Nome", "CPF", "Líquido" }, new object[] { "", "CAIO " + c.Sufixo, cpf1, 2100.5m }, new object[] { "", "LIA " + c.Sufixo, cpf2, "1500,257" }, new object[] { "", "TOTAL", "", "" });

            var mensagens = ImportarPersonalizado(c, arquivo, 0, "títulos importados");

            // Two records: neither the header nor the TOTAL row is counted.
            Assert.Contains("Foram encontrados 2 registros no arquivo.\nConfirma a importação?", mensagens);
            Assert.Contains("2 títulos importados.", mensagens);
            // Both titles share the number 'FP' + competence, so each one is found by its CPF.
            string Titulo(string cpf) => (string)Banco.Valor("SELECT CONCAT(p.RazaoSocial, '|', t.Classificacao, '|', t.Situacao, '|', t.Valor) FROM fin_titulo t JOIN cad_pessoa p ON p.PessoaId = t.PessoaId WHERE t.NumeroTitulo = @n AND p.CpfCnpj = @cpf", ("@n", "FP" + c.Sufixo), ("@cpf", cpf));
            Assert.Equal("CAIO " + c.Sufixo + "|P|Q|2100.50", Titulo(cpf1));
            // The text '1500,257' is expected as 1500.25: the third decimal is dropped, not
            // rounded to 1500.26.
            Assert.Equal("LIA " + c.Sufixo + "|P|Q|1500.25", Titulo(cpf2));
        }

        [Fact]
        public void LiquidosPersonalizadosPorCodigoRecusamPessoaNaoCadastrada()
        {
            var c = new Cadastro();
            // One row with no header: code 999999, no CPF, value 80.
            var arquivo = Planilha(new object[] { "999999", "SEM CADASTRO " + c.Sufixo, "", 80m });

            // With key 1 the code column identifies the person, so an unknown code stops the
            // import and the message shows the name.
            var mensagens = ImportarPersonalizado(c, arquivo, 1, "Cadastro de pessoa");

            Assert.Contains(mensagens, m => m.Contains("Cadastro de pessoa não encontrado no sistema!\n\nNome:SEM CADASTRO " + c.Sufixo));
            // No title was written under this competence's 'FP' number.
            Assert.Equal(0L, Banco.Valor("SELECT COUNT(*) FROM fin_titulo WHERE NumeroTitulo = @n", ("@n", "FP" + c.Sufixo)));
        }

        [Fact]
        public void ModeloDeChequeIncluidoNaTelaDeModelosFicaGravado()
        {
            var c = new Cadastro();
            // Waits only for the model list to exist; Esperar then returns it once it is visible.
            Acionar("btnFinanceiroModeloCheques", v => Tela.Executar(() => Application.OpenForms.OfType<FormChequeModelo>().Any()));
            var tela = Esperar<FormChequeModelo>(f => true);
            // Incluir opens the editor modally, so it is clicked through Rodar; the wait ends once
            // btnSalvar is enabled.
            Rodar(() => Botao(tela, "&Incluir").PerformClick(), v => Tela.Executar(() => Application.OpenForms.OfType<FormChequeModeloNovo>().Any(f => f.Visible && ((Control)Campo(f, "btnSalvar")).Enabled)));
            var editor = Esperar<FormChequeModeloNovo>(f => true);
            // Values for the fields under check; every other text field gets 1.
            var valores = new Dictionary<string, object> { { "Nome", "BB " + c.Sufixo }, { "BancoId", 1 }, { "LinhasPorPolegada", 6 }, { "NumeroLinhaValor", 2 }, { "ColunaValor", 55 } };
            Tela.Executar(() =>
            {
                // _campos holds value tuples pairing a model property with its editor, read
                // through their Item1 and Item2 fields.
                foreach (var campo in (System.Collections.IEnumerable)Campo(editor, "_campos"))
                {
                    var nome = ((PropertyInfo)campo.GetType().GetField("Item1").GetValue(campo)).Name;
                    var controle = (Control)campo.GetType().GetField("Item2").GetValue(campo);
                    // Check editors are left untouched, which is why ImprimirParaArquivo is
                    // expected to be saved as 0.
                    if (!(controle is CheckEdit)) controle.Text = (valores.TryGetValue(nome, out var valor) ? valor : 1).ToString();
                }
                return 0;
            });
            // The wait ends when the row exists in the database, not on a message.
            Rodar(() => ((Button)Campo(editor, "btnSalvar")).PerformClick(), v => Banco.Valor("SELECT COUNT(*) FROM fin_cheque_modelo WHERE Nome = @n", ("@n", "BB " + c.Sufixo)) is long n && n > 0);
            Tela.Executar(() => { editor.Close(); tela.Close(); return 0; });

            Assert.Equal("1|6|2|55|0", Banco.Valor("SELECT CONCAT(BancoId, '|', LinhasPorPolegada, '|', NumeroLinhaValor, '|', ColunaValor, '|', ImprimirParaArquivo) FROM fin_cheque_modelo WHERE Nome = @n", ("@n", "BB " + c.Sufixo)));
        }

        /// <summary>
        /// Inserts an open ('A') payable title, instalment 1 of 1, for the Cadastro's person and
        /// document in the lowest branch, and returns its id.
        /// </summary>
        static int TituloAPagar(Cadastro c, string numero, decimal valor) => Convert.ToInt32(Banco.Valor("INSERT INTO fin_titulo (NumeroTitulo, Parcela, Parcelas, DataEmissao, Historico, Valor, DataVencimento, FilialId, PessoaId, DocumentoId, Classificacao, Situacao) "
            + "VALUES (@n, 1, 1, '2026-03-01', 'ALUGUEL', @v, '2026-03-20', (SELECT MIN(FilialId) FROM cad_filial), @p, @d, 'P', 'A'); SELECT LAST_INSERT_ID()", ("@n", numero), ("@v", valor), ("@p", c.Pessoa), ("@d", c.Documento)));

        /// <summary>Picks the account, marks the titles and prints them from cheque 101 on (grouped: one cheque for all).</summary>
        static List<string> ImprimirCheques(Cadastro c, string impressora, int agrupamento, params int[] titulos)
        {
            // ImprimirParaArquivo is 0 here, yet the output still lands at the path typed as
            // device, which the tests read back.
            var modelo = Modelo(c, false);
            Acionar("btnFinanceiroFormulario", v => Tela.Executar(() => Application.OpenForms.OfType<FormSelecionarContaBancaria>().Any()));
            // The selection form is ready once its grid has a DataSource to search.
            var selecao = Esperar<FormSelecionarContaBancaria>(f => ((DevExpress.XtraGrid.GridControl)Campo(f, "grdDados")).DataSource != null);
            Focar(selecao, "ContaId", c.ContaBancaria);
            Tela.Executar(() => { Botao(selecao, "&Selecionar").PerformClick(); return 0; });
            // Waits until the cheque screen's Dados lists every title to be printed.
            var tela = Esperar<FormImpressaoDeCheque>(f => titulos.All(id => f.Dados.Any(t => t.TituloId == id)));
            foreach (var titulo in titulos)
            {
                Focar(tela, "TituloId", titulo);
                // Each title is focused and then marked, so marking acts on the focused row.
                Tela.Executar(() => { Botao(tela, "&Marcar").PerformClick(); return 0; });
            }
            // Ends on the first message, a refused print, or when the options dialog is up; the
            // assertion below shows any messages on failure.
            var avisos = Rodar(() => Botao(tela, "&Imprimir").PerformClick(), v => v.Count > 0 || Aberta<FormOpcoesImpressaoDeCheque>() != null);
            var opcoes = Aberta<FormOpcoesImpressaoDeCheque>();
            Assert.True(opcoes != null, string.Join("\n", avisos));
            // Numbering starts at 101; the bank entry keeps that number zero-padded to six digits,
            // '000101'.
            Preencher(opcoes, ("ctlModelo", modelo), ("ctlHistorico", c.Historico), ("txtDispositivo", impressora), ("txtNumeroInicial", 101), ("txtLocal", "CIDADE"), ("txtDataEmissao", "12/03/2026"));
            // The grouping is set by index: 0 for the single-title test, 1 for one cheque covering
            // all titles.
            Tela.Executar(() => ((ComboBoxEdit)Campo(opcoes, "cboAgrupamento")).SelectedIndex = agrupamento);
            var mensagens = Confirmar(opcoes, "Cheques impressos");
            Tela.Executar(() => { tela.Close(); return 0; });
            return mensagens;
        }

        [Fact]
        public void ChequeDeFormularioContinuoImprimeOExtensoEBaixaOTituloNaConta()
        {
            var c = new Cadastro();
            var titulo = TituloAPagar(c, "AL" + c.Sufixo, 1234.56m);
            var impressora = Path.Combine(Path.GetTempPath(), "cheque-" + c.Sufixo + ".prn");

            var mensagens = ImprimirCheques(c, impressora, 0, titulo);

            Assert.Contains("Cheques impressos e títulos baixados.", mensagens);
            var linhas = File.ReadAllLines(impressora);
            Assert.Equal("\u001b2" + new string(' ', 49) + "1.234,56", linhas[0]);
            Assert.Equal(new string(' ', 9) + "MIL DUZENTOS E TRINTA E QUATRO REAIS E CINQUENTA E SEIS".PadLeft(56, '*'), linhas[2]);
            Assert.Equal("CENTAVOS".PadRight(64, '*'), linhas[3]);
            Assert.Equal("    PAGSEGURO " + c.Sufixo, linhas[4]);
            Assert.StartsWith(new string(' ', 19) + "CIDADE", linhas[6]);
            Assert.Equal("Q", Banco.Valor("SELECT Situacao FROM fin_titulo WHERE TituloId = @t", ("@t", titulo)));
            // The title was paid by a debit bank entry carrying the cheque number and the title's
            // value.
            Assert.Equal("000101|1234.56|D", Banco.Valor("SELECT CONCAT(l.Documento, '|', l.Valor, '|', l.Sinal) FROM fin_baixa b JOIN fin_pagamento g ON g.BaixaId = b.BaixaId JOIN fin_lancamento_bancario l ON l.LancamentoId = g.LancamentoId WHERE b.TituloId = @t", ("@t", titulo)));
        }

        [Fact]
        public void UmChequeParaTodosOsTitulosPagaCadaUmNumSoLancamento()
        {
            var c = new Cadastro();
            var (t1, t2) = (TituloAPagar(c, "A" + c.Sufixo, 100m), TituloAPagar(c, "B" + c.Sufixo, 50.25m));

            Assert.Contains("Cheques impressos e títulos baixados.", ImprimirCheques(c, Path.Combine(Path.GetTempPath(), "cheque-" + c.Sufixo + ".prn"), 1, t1, t2));

            Assert.Equal("QQ", Banco.Valor("SELECT GROUP_CONCAT(Situacao SEPARATOR '') FROM fin_titulo WHERE TituloId IN (@a, @b)", ("@a", t1), ("@b", t2)));
            // Both settlements point to one bank entry of 150.25 (100.00 plus 50.25) numbered
            // 000101, and their values add up to the same sum.
            Assert.Equal("1|000101|150.25|150.25", Banco.Valor("SELECT CONCAT(COUNT(DISTINCT l.LancamentoId), '|', MIN(l.Documento), '|', MIN(l.Valor), '|', SUM(b.Valor)) FROM fin_baixa b JOIN fin_pagamento g ON g.BaixaId = b.BaixaId "
                + "JOIN fin_lancamento_bancario l ON l.LancamentoId = g.LancamentoId WHERE b.TituloId IN (@a, @b)", ("@a", t1), ("@b", t2)));
        }

        static FormImpressaoDeChequePlanilhaConfiguracao ConfigurarPlanilha(Cadastro c, string planilha)
        {
            var tela = Clicar<FormImpressaoDeChequePlanilhaConfiguracao>("btnFinanceiroImpressaoImportarPlanilhaParaCheques");
            Preencher(tela, ("txtArquivo", planilha), ("txtCompetencia", c.Sufixo), ("txtDataEmissao", "13/03/2026"), ("txtDataVencimento", "13/03/2026"),
                ("ctlDocumento", c.Documento), ("ctlConta", c.ContaCusto), ("ctlContaBancaria", c.ContaBancaria), ("ctlHistorico", c.Historico));
            return tela;
        }

        /// <summary>Reads the sheet (name, CPF, role, value in columns 5-8), then imports its rows and prints them with a model that prints to the file.</summary>
        static List<string> ImprimirPlanilha(Cadastro c, string cpf, string arquivo, string fim)
        {
            // Columns 5 to 8 hold name, CPF, role and value. The CPF is punctuated from its 11
            // digits, so 12345678909 becomes 123.456.789-09.
            var planilha = Planilha(new object[] { "Emp", "Cód", "Seção", "Data", "Nome", "CPF", "Cargo", "Valor" },
                new object[] { "1", "7", "ADM", "", "Davi " + c.Sufixo, cpf.Substring(0, 3) + "." + cpf.Substring(3, 3) + "." + cpf.Substring(6, 3) + "-" + cpf.Substring(9), "Motorista", 250.7m });
            var modelo = Modelo(c, true);
            // The configuration dialog must close without any message; the sheet screen opens
            // after it.
            Assert.Empty(Confirmar(ConfigurarPlanilha(c, planilha)));
            // Only the data row is listed, not the header.
            var tela = Esperar<FormImpressaoDeChequePlanilha>(f => f.Dados.Count == 1);
            // Waits for the options dialog; messages met before it are answered but not kept.
            Rodar(() => Botao(tela, "&Importar e imprimir").PerformClick(), v => Aberta<FormOpcoesImpressaoDeCheque>() != null);
            var opcoes = Aberta<FormOpcoesImpressaoDeCheque>();
            Preencher(opcoes, ("ctlModelo", modelo), ("txtDispositivo", arquivo), ("txtLocal", "CIDADE"), ("txtDataEmissao", "13/03/2026"));
            var mensagens = Confirmar(opcoes, fim);
            Tela.Executar(() => { tela.Close(); return 0; });
            return mensagens;
        }

        [Fact]
        public void PlanilhaDeChequesLancaOsTitulosPagosEGravaOsChequesNoArquivo()
        {
            var c = new Cadastro();
            var cpf = Cpf();
            var arquivo = Path.Combine(Path.GetTempPath(), "cheques-" + c.Sufixo + ".txt");

            var mensagens = ImprimirPlanilha(c, cpf, arquivo, "Títulos lançados");

            // Exactly two messages, in order: the file written, then the final result.
            Assert.Equal(new[] { "Cheques gravados em " + arquivo, "Títulos lançados e cheques impressos." }, mensagens);
            Assert.Contains(new string(' ', 9) + "DUZENTOS E CINQUENTA REAIS E SETENTA CENTAVOS".PadRight(56, '*'), File.ReadAllLines(arquivo));
            // The name is stored in capitals. The history is the role in capitals, ' - ' and the
            // competence, and the title number is the competence itself.
            Assert.Equal("DAVI " + c.Sufixo + "|MOTORISTA - " + c.Sufixo + "|P|Q|250.70|250.70", Banco.Valor("SELECT CONCAT(p.RazaoSocial, '|', t.Historico, '|', t.Classificacao, '|', t.Situacao, '|', t.Valor, '|', l.Valor) FROM fin_titulo t JOIN cad_pessoa p ON p.PessoaId = t.PessoaId "
                + "JOIN fin_baixa b ON b.TituloId = t.TituloId JOIN fin_pagamento g ON g.BaixaId = b.BaixaId JOIN fin_lancamento_bancario l ON l.LancamentoId = g.LancamentoId WHERE t.NumeroTitulo = @n AND p.CpfCnpj = @cpf", ("@n", c.Sufixo), ("@cpf", cpf)));
        }

        [Fact]
        public void PlanilhaDeChequesDeCompetenciaJaLancadaNaoLancaNemImprime()
        {
            var c = new Cadastro();
            // A title numbered with the competence already exists, which makes the import refuse.
            TituloAPagar(c, c.Sufixo, 10m);
            var arquivo = Path.Combine(Path.GetTempPath(), "cheques-" + c.Sufixo + ".txt");

            var mensagens = ImprimirPlanilha(c, Cpf(), arquivo, "competência");

            Assert.Contains(mensagens, m => m.Contains("Já existe lançamento para esta competência"));
            // Nothing was printed: the output file was never created.
            Assert.False(File.Exists(arquivo));
            Assert.Equal(1L, Banco.Valor("SELECT COUNT(*) FROM fin_titulo WHERE NumeroTitulo = @n", ("@n", c.Sufixo)));
        }

        [Fact]
        public void PlanilhaDeChequesSemAsColunasDoLayoutERecusada()
        {
            var c = new Cadastro();
            // A sheet with three columns, unlike the eight-column layout the screen reads.
            var tela = ConfigurarPlanilha(c, Planilha(new object[] { "Nome", "CPF", "Valor" }, new object[] { "EVA", "1", 10m }));

            // The wait also ends on any message containing 'Mensagem:', which is how this error
            // arrives.
            var mensagens = Confirmar(tela, "inválido");
            Fechar(tela);

            Assert.Contains(mensagens, m => m.Contains("Mensagem: Formato de arquivo inválido"));
        }

        [Fact]
        public void ChequeAvulsoSaiNoDispositivoComOValorPorExtenso()
        {
            var c = new Cadastro();
            var modelo = Modelo(c, false);
            var impressora = Path.Combine(Path.GetTempPath(), "avulso-" + c.Sufixo + ".prn");
            FormImpressaoDeChequeAvulso tela = null;
            // The condition keeps the cheque form once its btnImprimir is enabled; Acionar leaves
            // the form open.
            Acionar("btnFinanceiroChequeAvulso", v => (tela = Tela.Executar(() => Application.OpenForms.OfType<FormImpressaoDeChequeAvulso>().FirstOrDefault(f => ((Control)Campo(f, "btnImprimir")).Enabled))) != null);
            Preencher(tela, ("ctlModeloCheque", modelo), ("txtDispositivo", impressora), ("txtValorDoCheque", 1m), ("txtFavorecido", "JOSÉ"));

            // Waits for the first message after printing.
            var mensagens = Rodar(() => ((Button)Campo(tela, "btnImprimir")).PerformClick(), v => v.Count > 0);
            Tela.Executar(() => { tela.Close(); return 0; });

            Assert.Equal(new[] { "Operação concluída com sucesso." }, mensagens);
            var linhas = File.ReadAllLines(impressora);
            Assert.Equal(new string(' ', 9) + "UM REAL".PadRight(56, '*'), linhas[2]);
            // After four spaces for column 5, the É of JOSÉ is expected as an apostrophe, a
            // backspace and a plain E.
            Assert.Equal("    JOS'\bE", linhas[4]);
        }
    }
}
