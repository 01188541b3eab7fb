/*
 * Builds a bank balance, a settled receivable and a settled payable in a year that has no
 * settlements. It then opens the period-closing report from its ribbon item by reflection and
 * previews March of that year. Every printed brick is read from the preview before it closes. The
 * bricks are grouped into rows by their vertical position and checked against the expected group
 * lines, the balance title and the header position. Esperar and tela.Executar share the Tela
 * singleton to poll window state on the UI thread.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

using static ELLEVIO.Tests.Tela;

namespace ELLEVIO.Tests
{
    /// <summary>
    /// Financeiro geral do período (the period-closing report the Financeiro page shares with Convenção), from its ribbon button.
    /// </summary>
    public class FechamentoTests
    {
        static readonly Tela tela = Tela.Instancia;


        /// <summary>
        /// Polls the condition through tela.Executar every 100 ms and fails with "tempo esgotado"
        /// once 60 seconds have passed. A condition that already holds returns at once.
        /// </summary>
        static void Esperar(Func<bool> condicao)
        {
            var limite = DateTime.Now.AddSeconds(60);
            while (!tela.Executar(condicao)) { Assert.True(DateTime.Now < limite, "tempo esgotado"); Thread.Sleep(100); }
        }

        static void Fechar(Form form) => tela.Fechar(form);

        /// <summary>A receipt in the account of the offerings (001.002.005) and an expense settled in a past March print in their groups, the
        /// title gives the balance of the bank accounts the day before and after, and the page header, which grows to two lines, keeps above the rows.</summary>
        [Fact]
        public void OFinanceiroGeralDoPeriodoImprimeARecebidaADespesaEOsSaldos()
        {
            int ano;
            // Draws one of the 50 years starting at 1900 until fin_baixa has no row in it. March
            // of that year then holds only the settlements made here.
            do ano = 1900 + new Random().Next(50); while (Convert.ToInt64(Banco.Valor("SELECT COUNT(*) FROM fin_baixa WHERE YEAR(Data) = @a", ("@a", ano))) > 0);
            var m = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            // Inserts setor 1, fonte receita 2 and subnível 5 only when absent, so reruns add
            // nothing. The revenue account below references all three.
            foreach (var (tabela, chave, id) in new[] { ("fin_setor", "SetorId", 1), ("fin_fonte_receita", "FonteReceitaId", 2), ("fin_subnivel1", "NivelId", 5) })
                Banco.Valor($"INSERT INTO {tabela} ({chave}, Nome) SELECT @i, @n FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM {tabela} WHERE {chave} = @i)", ("@i", id), ("@n", "CODIGO " + id));
            var pessoa = Id("INSERT INTO cad_pessoa (RazaoSocial, NomeFantasia, Situacao, MunicipioId, Tipo, EstadoCivil, CpfCnpj, Endereco, Bairro) VALUES (@n, @n, 1, 1, 'F', 'N', '11144477735', 'RUA 2', 'CENTRO')", ("@n", "PESSOA " + m));
            var documento = Id("INSERT INTO fin_documento (Nome) VALUES (@n)", ("@n", "DOC " + m));
            var centro = Id("INSERT INTO fin_centro_custo (Nome) VALUES (@n)", ("@n", "CENTRO " + m));
            var nivel = Id("INSERT INTO fin_subnivel1 (Nome) VALUES (@n)", ("@n", "NIVEL " + m));
            var despesa = Id("INSERT INTO fin_plano_conta (Nome, Ativo, SetorId, CentroCustoId, Nivel1Id, Sinal) VALUES (@n, 1, 1, @c, @n1, 'D')", ("@n", "DESPESA " + m), ("@c", centro), ("@n1", nivel));
            var receita = Id("INSERT INTO fin_plano_conta (Nome, Ativo, SetorId, FonteReceitaId, Nivel1Id, Sinal) VALUES (@n, 1, 1, 2, 5, 'C')", ("@n", "RECEITA " + m));
            // fin_banco takes an explicit key, so the next one is read as the current maximum plus
            // one, or 1 on an empty table.
            var bancoId = Convert.ToInt32(Banco.Valor("SELECT COALESCE(MAX(BancoId), 0) + 1 FROM fin_banco"));
            Banco.Valor("INSERT INTO fin_banco (BancoId, Nome) VALUES (@b, @n)", ("@b", bancoId), ("@n", "BANCO " + m));
            var conta = Id("INSERT INTO fin_conta_bancaria (Agencia, Numero, Nome, BancoId, FilialId) VALUES ('1', @n, @n, @b, 1)", ("@n", "CC " + m), ("@b", bancoId));
            var historico = Id("INSERT INTO fin_historico (Nome) VALUES (@n)", ("@n", "HIST " + m));
            // Posts a bank entry on this run's account. When a settlement key is given, the entry
            // is linked to it through fin_pagamento.
            void Lancamento(string data, decimal valor, string sinal, int? baixa)
            {
                var l = Id("INSERT INTO fin_lancamento_bancario (Data, Valor, Sinal, ContaBancariaId, HistoricoId, Documento) VALUES (@d, @v, @s, @c, @h, @doc)", ("@d", data), ("@v", valor), ("@s", sinal), ("@c", conta), ("@h", historico), ("@doc", "D" + m));
                if (baixa != null) Banco.Valor("INSERT INTO fin_pagamento (BaixaId, LancamentoId) VALUES (@b, @l)", ("@b", baixa), ("@l", l));
            }
            // The Id call for the settlement runs before Lancamento. The bank entry is always tied
            // to a settlement of the full value on the title's own date, credited for "R" and
            // debited otherwise.
            void Quitado(string classificacao, decimal valor, string data)
            {
                var t = Id("INSERT INTO fin_titulo (NumeroTitulo, Parcela, Parcelas, DataEmissao, DataVencimento, Valor, Historico, FilialId, PessoaId, DocumentoId, Classificacao, Situacao) VALUES (@n, 1, 1, @d, @d, @v, @n, 1, @p, @doc, @c, 'Q')",
                    ("@n", classificacao + m), ("@d", data), ("@v", valor), ("@p", pessoa), ("@doc", documento), ("@c", classificacao));
                Banco.Valor("INSERT INTO fin_movimento_custo (Valor, TituloId, ContaId) VALUES (@v, @t, @c)", ("@v", valor), ("@t", t), ("@c", classificacao == "P" ? despesa : receita));
                Lancamento(data, valor, classificacao == "R" ? "C" : "D", Id("INSERT INTO fin_baixa (TituloId, Data, Valor, Juros, Descontos) VALUES (@t, @d, @v, 0, 0)", ("@t", t), ("@d", data), ("@v", valor)));
            }
            // Gives 1000 of credit on the last day of February, then a 300 receipt and a 50
            // payment within March.
            Lancamento(ano + "-02-28", 1000m, "C", null);
            Quitado("R", 300m, ano + "-03-10");
            Quitado("P", 50m, ano + "-03-08");
            // Sums signed entries of every branch-1 account up to February's end. This includes
            // the 1000 above and any older entries, so the expected title follows whatever the
            // database holds.
            var anterior = Convert.ToDecimal(Banco.Valor("SELECT SUM(IF(e.Sinal = 'C', e.Valor, -e.Valor)) FROM fin_lancamento_bancario e JOIN fin_conta_bancaria c ON c.ContaBancariaId = e.ContaBancariaId WHERE c.FilialId = 1 AND e.Data <= @d", ("@d", ano + "-02-28")));

            var item = (DevExpress.XtraBars.BarItem)Tela.Campo(tela.AbrirSistema(), "btnFinanceiro_RelatorioFinanceiroGeralPeriodo");
            // BarItem.OnClick is non-public. It is invoked by reflection through BeginInvoke so
            // this call returns while the report form opens.
            var clique = typeof(DevExpress.XtraBars.BarItem).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
            tela.Sistema.BeginInvoke((Action)(() => clique.Invoke(item, new object[] { null })));
            Form form = null;
            Esperar(() => (form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f is ELLEVIO.UI.Convencao.Reports.FormRelatorioFechamentoDoPeriodo)) != null);
            // Dates are typed as dd/MM/yyyy text covering March of the chosen year.
            tela.Executar(() => { ((Control)Tela.Campo(form, "txtDataInicial")).Text = "01/03/" + ano; ((Control)Tela.Campo(form, "txtDataFinal")).Text = "31/03/" + ano; return 0; });
            // The previews already open are recorded so the one this click opens can be told
            // apart.
            var antes = tela.Executar(() => Application.OpenForms.OfType<DevExpress.XtraPrinting.Preview.PrintPreviewFormEx>().ToList());
            var vistas = tela.Abrir(() => ((Button)Tela.Campo(form, "btnVisualizar")).PerformClick(), manter: true);
            var previa = tela.Executar(() => Application.OpenForms.OfType<DevExpress.XtraPrinting.Preview.PrintPreviewFormEx>().LastOrDefault(f => !antes.Contains(f)));
            Assert.True(previa != null, string.Join("\n", vistas));
            // Brick texts and rectangles from every page are copied on the UI thread while the
            // preview still exists.
            var tijolos = tela.Executar(() => previa.PrintingSystem.Pages.SelectMany(x => x.Bricks).Select(x => (x.Text, x.Rect)).ToList());
            Fechar(previa);
            // Waits until the report form has been disposed, so no window outlives the test.
            Esperar(() => form.IsDisposed);

            // The full brick dump serves as the failure message and as the text the balance title
            // is searched in.
            var texto = string.Join("\n", tijolos.Select(x => x.Rect + " " + x.Text));
            // Takes the Y of the first brick with the given text and joins every brick on exactly
            // that Y, left to right, with '|'.
            string Linha(string titulo) { var y = tijolos.First(x => x.Text == titulo).Rect.Y; return string.Join("|", tijolos.Where(x => x.Rect.Y == y).OrderBy(x => x.Rect.X).Select(x => x.Text)); }
            var br = new CultureInfo("pt-BR");
            // The receipt's row shows 300,00 then 0,00. The expense row below shows 0,00 then
            // 50,00.
            Assert.Equal("OFERTAS, APLICAÇÕES E INVESTIMENTOS|OFERTAS|300,00|0,00", Linha("OFERTAS"));
            Assert.Equal("DESPESAS|NIVEL " + m + "|0,00|50,00", Linha("NIVEL " + m));
            // The final balance is anterior + 300 − 50. For example, anterior 1000 must print as
            // "SALDO ANTERIOR 1.000,00, SALDO FINAL 1.250,00" in pt-BR.
            Assert.Contains($"SALDO ANTERIOR {anterior.ToString("n2", br)}, SALDO FINAL {(anterior + 250m).ToString("n2", br)}", texto);
            // The bottom of the "Débito" header brick must not pass the top of the highest
            // "RECEITAS COM CONVENCIONAIS" brick, so the two-line header never covers the rows.
            Assert.True(tijolos.First(x => x.Text == "Débito").Rect.Bottom <= tijolos.Where(x => x.Text == "RECEITAS COM CONVENCIONAIS").Min(x => x.Rect.Top), texto);
        }
    }
}
