/*
 * Collects the settings for one run of the online-payment processing and runs it on a worker
 * thread. The constructor builds a fixed grid of five payment kinds by three codes in txtCodigos,
 * filled with defaults from the preferences, plus the period, bank account and platform person
 * fields. On Processar the fields are checked and turned into a
 * ConfiguracoesRotinaProcessamentoDePagamento, with Codigo reading each cell, and the facade's
 * count of processed payments is reported to the user.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Financeiro.Integracao.Asaas;
using ELLEVIO.Shared.Services;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Convencao.Forms
{
    /// <summary>
    /// Turns the online payments confirmed in the period into financial entries
    /// (FacadeRotinaProcessamentoDePagamentoAsaas). For each kind of payment the user gives the
    /// history, cost account and document codes; the cost accounts start from the preferences.
    /// The period starts at the last run, which is stored after a successful one.
    /// </summary>
    public class FormProcessamentoAsaas : XtraForm
    {
        private static readonly string[] Tipos = { "Inscrição", "Anuidade", "Mensalidade", "NORDAVEL", "Taxa" };
        private readonly IPreferencias _preferencias;
        /// <summary>
        /// Indexed [kind, column]: kind follows the order of Tipos; column 0 is history, 1 is cost
        /// account and 2 is document.
        /// </summary>
        private readonly TextEdit[,] txtCodigos = new TextEdit[5, 3];
        private readonly TextEdit txtContaBancaria, txtPessoaPlataforma, txtDataInicial, txtDataFinal;
        private readonly SimpleButton btnProcessar = new SimpleButton { Text = "&Processar", Location = new Point(284, 300), Size = new Size(90, 26) };

        public FormProcessamentoAsaas(IPreferencias preferencias)
        {
            _preferencias = preferencias;
            Text = "Processar recebimentos";
            ClientSize = new Size(476, 336);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            // With no earlier run stored, the period starts today.
            txtDataInicial = Campo("De", 12, 12, (_preferencias.ParametroConvencaoAsaasUltimaVerificacao ?? DateTime.Today).ToString("dd/MM/yyyy"));
            txtDataFinal = Campo("Até", 130, 12, DateTime.Today.ToString("dd/MM/yyyy"));
            txtContaBancaria = Campo("Conta bancária", 248, 12, _preferencias.ParametroConvencaoContaBancariaCartao.ToString());
            txtPessoaPlataforma = Campo("Pessoa (plataforma)", 366, 12, "");
            // Only the first three kinds have a cost-account preference; the zeros for NORDAVEL
            // and Taxa make those two fields start empty.
            var custos = new[] { _preferencias.ParametroConvencaoContaDeCustoInscricao, _preferencias.ParametroConvencaoContaDeCustoAnuidade, _preferencias.ParametroConvencaoContaDeCustoMensalidade, 0, 0 };
            for (int i = 0; i < 5; i++)
            {
                Controls.Add(new LabelControl { Text = Tipos[i], Location = new Point(12, 98 + i * 36) });
                // Every row gets the same history and document defaults. Only the first row gets
                // column headings, and a row's fields sit 16 pixels below its Campo y, so row 1's
                // fields are at 130, level with its type label at 134.
                txtCodigos[i, 0] = Campo(i == 0 ? "Histórico" : null, 130, 78 + i * 36, _preferencias.ParametroFinanceiroHistoricoBoleto.ToString());
                txtCodigos[i, 1] = Campo(i == 0 ? "Conta de custo" : null, 248, 78 + i * 36, custos[i] == 0 ? "" : custos[i].ToString());
                txtCodigos[i, 2] = Campo(i == 0 ? "Documento" : null, 366, 78 + i * 36, _preferencias.ParametroFinanceiroDocumentoBoleto.ToString());
            }
            var btnFechar = new SimpleButton { Text = "&Fechar", Location = new Point(380, 300), Size = new Size(90, 26), DialogResult = DialogResult.Cancel };
            CancelButton = btnFechar;
            btnProcessar.Click += btnProcessar_Click;
            Controls.AddRange(new Control[] { btnProcessar, btnFechar });
        }

        private TextEdit Campo(string rotulo, int x, int y, string valor)
        {
            if (rotulo != null) Controls.Add(new LabelControl { Text = rotulo, Location = new Point(x, y) });
            var texto = new TextEdit { Location = new Point(x, y + 16), Width = 110, EditValue = valor };
            Controls.Add(texto);
            return texto;
        }

        /// <summary>
        /// Cells are read through ToIntOrZero; unlike the bank account and the platform person, a 0
        /// here is not rejected before processing.
        /// </summary>
        private int Codigo(int tipo, int coluna) => txtCodigos[tipo, coluna].Text.ToIntOrZero();

        private async void btnProcessar_Click(object sender, EventArgs e)
        {
            var inicio = txtDataInicial.Text.ToDateTimeOrNull();
            var fim = txtDataFinal.Text.ToDateTimeOrNull();
            // Rejects an unparsable date, an end before the start, and a zero bank account or
            // platform person.
            if (inicio == null || fim == null || fim < inicio || txtContaBancaria.Text.ToIntOrZero() == 0 || txtPessoaPlataforma.Text.ToIntOrZero() == 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o período, a conta bancária e a pessoa da plataforma.");
                return;
            }
            var configuracoes = new ConfiguracoesRotinaProcessamentoDePagamento
            {
                IdContaBancaria = txtContaBancaria.Text.ToIntOrZero(),
                IdPessoaPlataforma = txtPessoaPlataforma.Text.ToIntOrZero(),
                DataInicial = inicio.Value,
                DataFinal = fim.Value.Date.AddDays(1).AddSeconds(-1),
                IdHistoricoInscricao = Codigo(0, 0), IdContaCustoInscricao = Codigo(0, 1), IdDocumentoInscricao = Codigo(0, 2),
                IdHistoricoAnuidade = Codigo(1, 0), IdContaCustoAnuidade = Codigo(1, 1), IdDocumentoAnuidade = Codigo(1, 2),
                IdHistoricoMensalidade = Codigo(2, 0), IdContaCustoMensalidade = Codigo(2, 1), IdDocumentoMensalidade = Codigo(2, 2),
                IdHistoricoNORDAVEL = Codigo(3, 0), IdContaCustoNORDAVEL = Codigo(3, 1), IdDocumentoNORDAVEL = Codigo(3, 2),
                IdHistoricoTaxa = Codigo(4, 0), IdContaCustoTaxa = Codigo(4, 1), IdDocumentoTaxa = Codigo(4, 2)
            };
            btnProcessar.Enabled = false;
            try
            {
                var processados = await Task.Run(() => new FacadeRotinaProcessamentoDePagamentoAsaas(configuracoes).ProcessarPagamentos());
                // Stores the typed final day, not the stretched time, and only after
                // ProcessarPagamentos returns; after an exception the next run still starts from
                // the old date.
                _preferencias.ParametroConvencaoAsaasUltimaVerificacao = fim.Value;
                CustomMessageBox.Instance.ShowInformationMessage(processados + " recebimento(s) processado(s).");
            }
            catch (Exception ex)
            {
                TratadorDeErro.Instancia.Tratar(ex);
            }
            // Reached after a success and after a handled error alike, so either way the button
            // becomes usable again.
            btnProcessar.Enabled = true;
        }
    }
}
