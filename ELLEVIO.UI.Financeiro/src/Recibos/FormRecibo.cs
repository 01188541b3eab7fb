/*
 * Lists the receipts of every branch, opens FormReciboNovo to add, change or view one, deletes
 * them and prints them. Printing binds the selected receipt to ReportRecibo. The numerarRecibos
 * flag goes both to the editing form and to the report, where it decides whether the title shows
 * the receipt number.
 */
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using EscritaPorExtenso.Moeda;
using ELLEVIO.Business;
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Shared;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    /// <summary>Receipts of all branches: issued and changed in FormReciboNovo, printed from here.</summary>
    public class FormRecibo : FormGrade<ReciboDto>
    {
        private readonly IReportViewer _reportViewer;
        private readonly bool _numerarRecibos;

        /// <summary>
        /// The grid holds ReciboDto rows from all branches, not only the logged-in branch.
        /// </summary>
        public FormRecibo(IReportViewer reportViewer, bool numerarRecibos) : base("Recibos", () => new ControladorRecibo().ConsultarParaTodasAsFiliais())
        {
            _reportViewer = reportViewer;
            _numerarRecibos = numerarRecibos;
            Coluna("ReciboId", "Número", 70, "00000");
            Coluna("FilialRazaoSocial", "Filial", 180);
            Coluna("Data", "Data", 80, "dd/MM/yyyy");
            Coluna("PagadorNome", "Pagador", 220);
            Coluna("BeneficiarioNome", "Beneficiário", 220);
            Coluna("Historico", "Histórico", 250);
            Coluna("Valor", "Valor", 100, "n2");
            Botao("&Incluir", (s, e) => Editar(null, ModoTela.Incluir));
            Botao("&Alterar", (s, e) => Editar(Exigir(), ModoTela.Alterar));
            Botao("C&onsultar", (s, e) => Editar(Exigir(), ModoTela.Consulta));
            Botao("&Excluir", async (s, e) =>
            {
                var recibo = Exigir();
                if (recibo == null || CustomMessageBox.Instance.ShowQuestionMessage("Confirma a exclusão do recibo selecionado?", "Excluir") != DialogResult.Yes) return;
                await ExecutarAsync(() =>
                {
                    var controlador = new ControladorRecibo();
                    // The grid row is a DTO, so the entity to delete is looked up again by
                    // ReciboId. First throws if no receipt with that id is found.
                    controlador.Excluir(controlador.Consultar().First(x => x.ReciboId == recibo.ReciboId));
                });
            });
            Botao("&Imprimir", (s, e) =>
            {
                var recibo = Exigir();
                if (recibo != null) _reportViewer.Show(new ReportRecibo(_numerarRecibos) { DataSource = new[] { recibo } }, "Recibo", true);
            });
            Botao("&Fechar", (s, e) => Close());
        }

        private void Editar(ReciboDto recibo, ModoTela modo)
        {
            if (recibo == null && modo != ModoTela.Incluir) return;
            // An existing receipt opens in its own branch, and a new one opens in the logged-in
            // branch.
            using (var tela = new FormReciboNovo(recibo?.ReciboId, modo, this, recibo?.FilialId ?? FilialSingleton.Instancia.FilialLogada.FilialId, _numerarRecibos))
            {
                tela.ShowDialog(this);
            }
        }

        /// <summary>The receipt: number, value, payer, the amount in words, what it refers to, place, date and signature.</summary>
        private class ReportRecibo : XtraReport
        {
            public ReportRecibo(bool numerado)
            {
                // Four 60-unit margins, with bands of the same height matching the top and bottom
                // margins.
                Margins = new DXMargins(60, 60, 60, 60);
                Font = new DXFont("Arial", 11f);
                var detalhe = new DetailBand { HeightF = 420 };
                Bands.AddRange(new Band[] { new TopMarginBand { HeightF = 60 }, detalhe, new BottomMarginBand { HeightF = 60 } });
                // Each label's template is kept in its Tag, and BeforePrint fills the placeholders
                // shown in brackets.
                detalhe.Controls.AddRange(new XRControl[]
                {
                    Rotulo(numerado ? "RECIBO Nº [ReciboId]" : "RECIBO", 0, 0, 400, 30, 16f),
                    Rotulo("R$ [Valor]", 450, 0, 280, 30, 16f),
                    Rotulo("[Texto]", 0, 60, 730, 150, 11f),
                    Rotulo("[Local]", 0, 240, 730, 25, 11f),
                    new XRLine { LeftF = 200, TopF = 330, WidthF = 330, HeightF = 2 },
                    Rotulo("[BeneficiarioNome]", 200, 335, 330, 22, 10f),
                    Rotulo("[BeneficiarioDocumento]", 200, 357, 330, 22, 10f)
                });
                // Text is rebuilt from the untouched Tag for every row, so the placeholders are
                // replaced afresh each time. A row that is not a ReciboDto leaves the labels
                // unchanged.
                detalhe.BeforePrint += (s, e) =>
                {
                    if (!(GetCurrentRow() is ReciboDto recibo)) return;
                    foreach (var rotulo in detalhe.Controls.OfType<XRLabel>())
                    {
                        // A ReciboId of 5 prints as 00005. The payer's document is added after a
                        // comma only when it is not blank. The value also appears in words,
                        // through PorExtensoDeReal. The date prints with the current culture's
                        // month name.
                        rotulo.Text = ((string)rotulo.Tag)
                            .Replace("[ReciboId]", recibo.ReciboId.ToString("00000"))
                            .Replace("[Valor]", recibo.Valor.ToString("n2"))
                            .Replace("[Texto]", $"Recebi(emos) de {recibo.PagadorNome}{(string.IsNullOrWhiteSpace(recibo.PagadorDocumento) ? "" : ", " + recibo.PagadorDocumento)}, a importância de {recibo.Valor.PorExtensoDeReal()}, referente a {recibo.Historico}.")
                            .Replace("[Local]", $"{recibo.BeneficiarioEndereco}, {recibo.Data:dd 'de' MMMM 'de' yyyy}.")
                            .Replace("[BeneficiarioNome]", recibo.BeneficiarioNome)
                            .Replace("[BeneficiarioDocumento]", recibo.BeneficiarioDocumento);
                    }
                };
            }

            /// <summary>
            /// Fonts larger than 12 are bold, so only the two 16-point title labels are. Only the
            /// label at x = 450, which holds the value, is aligned to the right.
            /// </summary>
            private static XRLabel Rotulo(string modelo, float x, float y, float largura, float altura, float tamanho)
            {
                return new XRLabel { Tag = modelo, LeftF = x, TopF = y, WidthF = largura, HeightF = altura, Multiline = true, Font = new DXFont("Arial", tamanho, tamanho > 12 ? DXFontStyle.Bold : DXFontStyle.Regular), TextAlignment = x == 450 ? TextAlignment.TopRight : TextAlignment.TopLeft };
            }
        }
    }
}
