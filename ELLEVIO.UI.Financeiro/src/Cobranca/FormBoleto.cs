/*
 * Three list screens for bank slips, all built on FormGrade. The slip list issues a slip from an
 * open receivable, prints it as a temporary HTML page, settles it by hand or deletes it. The
 * remittance list generates, saves, confirms or cancels the remittance files of one portfolio. The
 * return screen reads a bank return file into memory and then registers and settles the slips it
 * lists. Every business call goes through ExecutarAsync, which runs it off the UI thread and
 * reloads the grid afterwards, so each button's effect shows up in the refreshed list.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Business.Financeiro.Cobranca;
using ELLEVIO.Business.Financeiro.Cobranca.Retorno.Exclusao;
using ELLEVIO.Business.Financeiro.Cobranca.Retorno.Liquidacao;
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model.Financeiro.Cobranca;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Cadastros;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    /// <summary>
    /// Bank slips of the branch: issued from open receivables, printed, settled by hand or
    /// deleted; the remittance and return screens register and settle them with the bank.
    /// </summary>
    public class FormBoleto : FormGrade<ClsBoleto>
    {
        /// <summary>
        /// Cost-account and document parameters that are handed unchanged to the manual settlement;
        /// this form only passes them on.
        /// </summary>
        private readonly int _contaCustoAnuidade;
        private readonly int _contaCustoInscricao;
        private readonly int _contaCustoMensalidade;
        private readonly int _documentoBoleto;
        private readonly IPreferencias _preferencias;

        /// <summary>
        /// The grid query lists every slip with the highest BoletoId first, so a newly generated
        /// slip appears at the top after the refresh.
        /// </summary>
        public FormBoleto(Filial filial, int contaCustoAnuidade, int contaCustoInscricao, int contaCustoMensalidade, int documentoBoleto, IPreferencias preferencias)
            : base("Boletos", () => new ControladorBoleto().Consultar().OrderByDescending(x => x.BoletoId).ToList())
        {
            _contaCustoAnuidade = contaCustoAnuidade;
            _contaCustoInscricao = contaCustoInscricao;
            _contaCustoMensalidade = contaCustoMensalidade;
            _documentoBoleto = documentoBoleto;
            _preferencias = preferencias;
            // A format with a slash becomes a date format and any other a numeric one; "00000"
            // pads the code, e.g. 42 shows as 00042.
            Coluna("BoletoId", "Código", 60, "00000");
            Coluna("NossoNumero", "Nosso número", 110);
            Coluna("NumeroDocumento", "Documento", 100);
            Coluna("SacadoNome", "Sacado", 250);
            Coluna("DataVencimento", "Vencimento", 80, "dd/MM/yyyy");
            Coluna("Valor", "Valor", 90, "n2");
            Coluna("Situacao", "Situação", 120);
            Coluna("Origem", "Origem", 110);
            Coluna("DataLiquidacao", "Liquidação", 80, "dd/MM/yyyy");
            Coluna("ValorLiquidacao", "Valor pago", 90, "n2");
            Botao("&Gerar de título", async (s, e) => await GerarAsync(), 110);
            Botao("&Imprimir", (s, e) => Imprimir());
            Botao("&Liquidar", async (s, e) => await LiquidarAsync());
            Botao("&Excluir", async (s, e) =>
            {
                // Exigir has already warned when no row is focused, and the deletion runs only
                // after an explicit Yes.
                var boleto = Exigir();
                if (boleto == null || CustomMessageBox.Instance.ShowQuestionMessage("Confirma a exclusão do boleto selecionado?", "Excluir") != DialogResult.Yes) return;
                await ExecutarAsync(() => new FacadeRotinaExclusaoBoleto().Excluir(boleto));
            });
            Botao("A&tualizar", async (s, e) => await AtualizarAsync());
            Botao("&Fechar", (s, e) => Close());
        }

        /// <summary>A slip for an open receivable of the branch, in the chosen portfolio.</summary>
        private async Task GerarAsync()
        {
            // The portfolio is chosen before the receivable; cancelling either choice ends without
            // generating anything.
            var carteira = new Servicos.SelecionadorDeCarteira().Selecionar();
            if (carteira == null) return;
            // Only open receivables of the branch now logged in are queried, and the selection
            // list then drops those that already carry a BoletoId, so receivables already linked
            // to a slip are not offered again.
            var filtro = new FiltroRelatorioTitulo { FilialId = FilialSingleton.Instancia.FilialLogada.FilialId, Situacao = FiltroSituacaoTitulo.EmAberto };
            using (var tela = new ELLEVIO.UI.Cadastros.FormSelecionar<TituloDto>("Selecionar título a receber", () => new ConsultaTitulos().ConsultarTitulosAReceber(filtro).Where(x => string.IsNullOrEmpty(x.BoletoId)).OrderBy(x => x.DataVencimento)))
            {
                tela.Coluna("Pessoa.RazaoSocial", "Pessoa", 250);
                tela.Coluna("NumeroTitulo", "Nº do título", 100);
                tela.Coluna("DataVencimento", "Vencimento", 80);
                tela.Coluna("ValorEmAberto", "Em aberto", 90, "n2");
                // Nothing is generated unless a row is confirmed with OK.
                if (tela.ShowDialog(this) != DialogResult.OK) return;
                var titulo = tela.Selecionado;
                // The slip is marked as coming from accounts receivable; the success message shows
                // before the grid reloads.
                await ExecutarAsync(() => new GeradorDeBoleto().GerarBoletoDeTitulo(carteira, titulo, OrigemBoleto.ContasAReceber), "Boleto gerado.");
            }
        }

        /// <summary>Writes the slip as a page and opens it for printing.</summary>
        private void Imprimir()
        {
            var boleto = Exigir();
            if (boleto == null) return;
            try
            {
                // Each slip has a fixed name in the temp folder, e.g. BoletoId 42 gives
                // boleto_00042.html, so printing the same slip again overwrites its previous page.
                var arquivo = Path.Combine(Path.GetTempPath(), $"boleto_{boleto.BoletoId:00000}.html");
                new MontadorDeBoleto(boleto.Carteira).MontarParaImpressaoHtml(boleto, arquivo);
                // Process.Start with a file path opens it in the program associated with .html;
                // any failure while building or opening the page goes to the error handler instead
                // of escaping the click.
                Process.Start(arquivo);
            }
            catch (Exception ex)
            {
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        /// <summary>Settles the slip by hand (paid at the counter) with the portfolio's account and the slip history.</summary>
        private async Task LiquidarAsync()
        {
            var boleto = Exigir();
            if (boleto == null) return;
            // The dialog only collects the date and the amount; nothing is settled if it closes
            // without OK.
            using (var tela = new FormLiquidacaoBoleto(boleto))
            {
                if (tela.ShowDialog(this) != DialogResult.OK) return;
                // The slip history is looked up on a worker thread by the id held in the
                // preferences; if no history has that id, null is what the settlement receives.
                var historico = await Task.Run(() => new ControladorHistorico().Consultar().FirstOrDefault(x => x.HistoricoId == _preferencias.ParametroFinanceiroHistoricoBoleto));
                // The bank account comes from the slip's own portfolio, not from a user choice.
                await ExecutarAsync(() => new FacadeRotinaLiquidacaoBoleto().Liquidar(boleto, tela.DataPagamento, tela.Valor, boleto.Carteira.ContaBancaria, historico,
                    _contaCustoAnuidade, _contaCustoInscricao, _contaCustoMensalidade, _documentoBoleto), "Boleto liquidado.");
            }
        }

        /// <summary>
        /// Input dialog whose confirmation does no work itself; the caller reads DataPagamento and
        /// Valor after OK.
        /// </summary>
        private class FormLiquidacaoBoleto : FormDialogo
        {
            private readonly TextEdit txtData;
            private readonly TextEdit txtValor;

            public FormLiquidacaoBoleto(ClsBoleto boleto) : base("Liquidar boleto " + boleto.NossoNumero, "&Liquidar")
            {
                txtData = Campo("Data do pagamento", Data(), 100);
                // The paid amount starts at the slip's face value and the date at today, so a full
                // payment on the day needs no typing.
                txtValor = Campo("Valor pago", new TextEdit { EditValue = boleto.Valor }, 120);
                txtData.EditValue = DateTime.Today.ToString("dd/MM/yyyy");
            }

            public DateTime DataPagamento => txtData.Text.ToDateTime();
            /// <summary>
            /// Text that does not convert gives 0, which the validation then rejects as a missing
            /// amount.
            /// </summary>
            public decimal Valor => txtValor.EditValue.ToDecimalOrZero();

            /// <summary>
            /// Both checks must pass: a date that parses, then an amount above zero; the date is
            /// checked first, so only its message shows when both fail.
            /// </summary>
            protected override bool Validar() => Exigir(txtData.Text.IsDateTime(), "Informe a data do pagamento.", txtData) && Exigir(Valor > 0, "Informe o valor pago.", txtValor);

            protected override Task<bool> ConfirmarAsync() => Task.FromResult(true);
        }
    }

    /// <summary>Remittance files of a portfolio: generated from the slips not yet sent, saved, confirmed as sent or cancelled.</summary>
    public class FormBoletoRemessa : FormGrade<Remessa>
    {
        private readonly ClsCarteira _carteira;

        /// <summary>
        /// The grid lists only this portfolio's remittances, with the highest number first.
        /// </summary>
        public FormBoletoRemessa(ClsCarteira carteira, Filial filial, IPreferencias preferencias)
            : base($"Remessa - carteira {carteira.CedenteNumeroCarteira} ({carteira.CedenteNome})", () => new ControladorRemessa().Consultar().Where(x => x.CarteiraId == carteira.CarteiraId).OrderByDescending(x => x.RemessaId).ToList())
        {
            _carteira = carteira;
            Coluna("RemessaId", "Número", 80, "000000");
            Coluna("Situacao", "Situação", 120);
            Botao("&Gerar remessa", async (s, e) =>
            {
                // remessa is assigned inside the worker action; if generation throws, the error
                // handler has already run and remessa stays null, so no message or save dialog
                // follows.
                Remessa remessa = null;
                int quantidade = 0;
                await ExecutarAsync(() => remessa = new GerenciadorDeRemessa().GerarRemessa(_carteira.CarteiraId, out quantidade));
                if (remessa != null)
                {
                    // quantidade is the out value of GerarRemessa, e.g. "Remessa 000017 gerada com
                    // 25 boletos."
                    CustomMessageBox.Instance.ShowInformationMessage($"Remessa {remessa.RemessaId:000000} gerada com {quantidade} boletos.");
                    // The new file is offered for saving right away, and Salvar arquivo can write
                    // it again later.
                    Salvar(remessa);
                }
            }, 110);
            Botao("&Salvar arquivo", (s, e) => { var remessa = Exigir(); if (remessa != null) Salvar(remessa); }, 110);
            Botao("&Confirmar envio", async (s, e) =>
            {
                var remessa = Exigir();
                // Confirmation and cancellation both identify the remittance by its id together
                // with this portfolio's id.
                if (remessa != null) await ExecutarAsync(() => new GerenciadorDeRemessa().ConfirmarEnvio(remessa.RemessaId, _carteira.CarteiraId));
            }, 110);
            Botao("C&ancelar remessa", async (s, e) =>
            {
                var remessa = Exigir();
                if (remessa == null || CustomMessageBox.Instance.ShowQuestionMessage("Confirma o cancelamento da remessa selecionada?", "Cancelar remessa") != DialogResult.Yes) return;
                await ExecutarAsync(() => new GerenciadorDeRemessa().CancelarRemessa(remessa.RemessaId, _carteira.CarteiraId));
            }, 120);
            Botao("&Fechar", (s, e) => Close());
        }

        private void Salvar(Remessa remessa)
        {
            // The suggested name is the number padded to six digits, e.g. remittance 17 becomes
            // 000017.REM.
            using (var dialogo = new SaveFileDialog { FileName = remessa.RemessaId.ToString("000000") + ".REM", Filter = "Arquivo de remessa|*.REM|Todos|*.*" })
            {
                // Cancelling the dialog writes nothing; File.WriteAllText replaces any existing
                // file with the remittance's stored content, encoded as UTF-8.
                if (dialogo.ShowDialog(this) == DialogResult.OK) File.WriteAllText(dialogo.FileName, remessa.ConteudoArquivo);
            }
        }
    }

    /// <summary>Return file of a portfolio: read, then the slips registered by the bank are marked and the paid ones settled.</summary>
    public class FormBoletoRetorno : FormGrade<ClsBoletoRetorno>
    {
        private readonly ClsCarteira _carteira;
        private readonly IPreferencias _preferencias;
        /// <summary>
        /// Return lines of the last file opened. The list starts empty, so Processar does nothing
        /// before a file is read, and each new file replaces it whole.
        /// </summary>
        private IList<ClsBoletoRetorno> _retornos = new List<ClsBoletoRetorno>();

        public FormBoletoRetorno(ClsCarteira carteira, IPreferencias preferencias)
            : base($"Retorno - carteira {carteira.CedenteNumeroCarteira} ({carteira.CedenteNome})", () => null)
        {
            _carteira = carteira;
            _preferencias = preferencias;
            Coluna("NossoNumero", "Nosso número", 110);
            Coluna("NumeroDocumento", "Documento", 100);
            Coluna("SacadoNome", "Sacado", 220);
            Coluna("DataVencimento", "Vencimento", 80, "dd/MM/yyyy");
            Coluna("Valor", "Valor", 90, "n2");
            Coluna("DataPagamento", "Pagamento", 80, "dd/MM/yyyy");
            Coluna("ValorPago", "Valor pago", 90, "n2");
            Coluna("ValorTarifa", "Tarifa", 70, "n2");
            Coluna("DescricaoMotivo", "Ocorrência", 200);
            Coluna("ResultadoProcessamentoMensagem", "Resultado", 250);
            Botao("&Abrir arquivo", async (s, e) =>
            {
                using (var dialogo = new OpenFileDialog { Filter = "Arquivo de retorno|*.RET;*.TXT|Todos|*.*" })
                {
                    if (dialogo.ShowDialog(this) != DialogResult.OK) return;
                    var arquivo = dialogo.FileName;
                    // The file is parsed on a worker thread; ExecutarAsync then calls the
                    // overridden AtualizarAsync, which puts the parsed lines into the grid.
                    await ExecutarAsync(() => _retornos = new GerenciadorDeRemessa().AbrirArquivoDeRetorno(_carteira, arquivo));
                }
            }, 100);
            Botao("&Processar", async (s, e) =>
            {
                // Without lines from a file there is nothing to register or settle.
                if (_retornos.Count == 0) return;
                await ExecutarAsync(() =>
                {
                    // The whole step runs on one worker thread: the slip history is looked up,
                    // then the return lines are registered and only after that settled, both steps
                    // working on the same list.
                    var historico = new ControladorHistorico().Consultar().FirstOrDefault(x => x.HistoricoId == _preferencias.ParametroFinanceiroHistoricoBoleto);
                    new RotinaRegistroDeTitulo().Registrar(_carteira, _retornos);
                    new FacadeRotinaLiquidacaoBoleto().Liquidar(_retornos, _carteira, historico, _carteira.ContaBancaria,
                        _preferencias.ParametroConvencaoContaDeCustoInscricao, _preferencias.ParametroConvencaoContaDeCustoAnuidade, _preferencias.ParametroConvencaoContaDeCustoMensalidade, _preferencias.ParametroFinanceiroDocumentoBoleto);
                }, "Retorno processado.");
            });
            Botao("&Fechar", (s, e) => Close());
        }

        /// <summary>
        /// Shows the in-memory return lines instead of running a query. It also runs on Load, while
        /// the list is still empty, and after each action, when it shows the same line objects
        /// again.
        /// </summary>
        public override Task AtualizarAsync()
        {
            grdDados.DataSource = _retornos;
            grdDados.RefreshDataSource();
            return Task.CompletedTask;
        }
    }
}
