/*
 * Simulates the accounting entries that the financial integration would generate for one
 * settlement, so they can be checked. The grid's loader returns nothing. Simular computes the
 * debit and credit entries into _lancamentos, and AtualizarAsync binds that list to the grid.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business.Financeiro.Comandos;
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Dal;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Shared.Services;
using System.Collections.Generic;
using System.Drawing;

namespace ELLEVIO.UI.Financeiro.Integracao
{
    /// <summary>
    /// Financial/accounting integration test: shows the debit and credit entries that the
    /// integration would post for a settlement, without saving anything.
    /// </summary>
    public class FormIntegracaoTestes : FormGrade<LancamentoContabil>
    {
        private readonly TextEdit txtBaixa = new TextEdit { Width = 90 };
        private List<LancamentoContabil> _lancamentos = new List<LancamentoContabil>();

        /// <summary>
        /// The loader passed to the base returns null because the rows come from the simulation and
        /// not from a query.
        /// </summary>
        public FormIntegracaoTestes() : base("Testes de integração Financeiro/Contabilidade", () => null)
        {
            Coluna("Data", "Data", 80, "dd/MM/yyyy");
            Coluna("Sinal", "Sinal", 50);
            Coluna("ContaContabilId", "Conta contábil", 100);
            Coluna("HistoricoId", "Histórico", 80);
            Coluna("Valor", "Valor", 100, "n2");
            Coluna("NumeroDocumento", "Documento", 100);
            Coluna("Complemento", "Complemento", 300);
            pnlBotoes.Controls.Add(new LabelControl { Text = "Baixa nº", Location = new Point(8, 12) });
            txtBaixa.Location = new Point(60, 9);
            pnlBotoes.Controls.Add(txtBaixa);
            Botao("&Simular", async (s, e) =>
            {
                // Any entry that converts to zero or less is refused with a warning before any
                // query runs.
                var baixaId = txtBaixa.EditValue.ToIntOrZero();
                if (baixaId <= 0)
                {
                    CustomMessageBox.Instance.ShowWarningMessage("Informe o número da baixa.");
                    return;
                }
                await ExecutarAsync(() =>
                {
                    // The context is handed to the entry generator and disposed as soon as both
                    // entries have been taken from the returned partida.
                    using (var context = EllevioContext.Default())
                    {
                        var baixa = new ConsultaBaixas().ConsultarBaixaCompleta(baixaId);
                        var partida = new ComandoPersistirTitulo().GerarLancamentosDeIntegracao(context, baixa).Partida;
                        // Only the debit and credit entries of the partida are kept, which gives
                        // exactly two rows each time.
                        _lancamentos = new List<LancamentoContabil> { partida.LancamentoDebito, partida.LancamentoCredito };
                    }
                });
            }).Left = 160;
            Botao("&Fechar", (s, e) => Close()).Left = 256;
        }

        /// <summary>
        /// Binds whatever the last simulation left in _lancamentos, which is an empty list before
        /// the first run.
        /// </summary>
        public override System.Threading.Tasks.Task AtualizarAsync()
        {
            grdDados.DataSource = _lancamentos;
            grdDados.RefreshDataSource();
            return System.Threading.Tasks.Task.CompletedTask;
        }
    }
}
