/*
 * Builds card reports in code. Each data row fills one 860 × 540 page (tenths of a millimetre)
 * with zero margins. The row's detail band holds a stretched background picture, an optional photo
 * box and one label per field. Subclasses only decide whether the photo appears and which labels
 * sit at which height. The background set through SetBackgroundImage is the same picture box on
 * every card.
 */
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ELLEVIO.Model.Igrejas.Dto;
using System.ComponentModel;
using System.Drawing;

namespace ELLEVIO.UI.Igrejas.Relatorios
{
    /// <summary>
    /// Identification card (85 x 54 mm, one per page) for each CredencialDto of DataSource: a
    /// background picture covering the card, the member photo when asked, and the bound fields.
    /// </summary>
    public class ReportCredencial : XtraReport
    {
        /// <summary>
        /// Covers 860 × 538 of the page from the top-left corner; the band is also 538 high.
        /// </summary>
        internal readonly XRPictureBox picFundo = new XRPictureBox { LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f), SizeF = new SizeF(860f, 538f), Sizing = ImageSizeMode.StretchImage };
        /// <summary>
        /// Created only when the photo is requested. The BeforePrint handler that uses it is
        /// attached only then, so it is never read while null.
        /// </summary>
        private readonly XRPictureBox _foto;

        protected ReportCredencial(bool foto, params (string Rotulo, string Campo, float Y)[] campos)
        {
            var detalhe = new DetailBand { HeightF = 538f };
            detalhe.Controls.Add(picFundo);
            if (foto)
            {
                // Placed at x 634 to 836 and y 16 to 251, to the right of the field labels.
                _foto = new XRPictureBox { LocationFloat = new DevExpress.Utils.PointFloat(634f, 16f), SizeF = new SizeF(202f, 235f), Sizing = ImageSizeMode.StretchImage };
                detalhe.Controls.Add(_foto);
                detalhe.BeforePrint += Detalhe_BeforePrint;
            }
            var fonte = new DXFont("Calibri Light", 9f, DXFontStyle.Bold);
            foreach (var campo in campos)
            {
                // Labels run from x 40 to 620, clear of the photo at 634. CanGrow is false, so
                // long values are clipped to the 38-high box.
                var valor = new XRLabel { Font = fonte, CanGrow = false, LocationFloat = new DevExpress.Utils.PointFloat(40f, campo.Y), SizeF = new SizeF(580f, 38f) };
                // Caption and value share one label through the format, so the Nome field prints
                // "Nome: " followed by the value.
                valor.DataBindings.Add(new XRBinding("Text", null, campo.Campo, campo.Rotulo + ": {0}"));
                detalhe.Controls.Add(valor);
            }
            // Zero-height margin bands, with zero margins below, leave the whole page to the
            // detail band.
            Bands.AddRange(new Band[] { new TopMarginBand { HeightF = 0f }, detalhe, new BottomMarginBand { HeightF = 0f } });
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Custom;
            PageWidth = 860;
            PageHeight = 540;
            Margins = new DXMargins(0f, 0f, 0f, 0f);
        }

        public void SetBackgroundImage(Image imagem)
        {
            picFundo.Image = imagem;
        }

        private void Detalhe_BeforePrint(object sender, CancelEventArgs e)
        {
            // Runs per card. When no CredencialDto is current, or its photo is null, the box is
            // set to null, so the previous member's photo never carries over.
            _foto.Image = this.GetCurrentItem<CredencialDto>()?.foto_membro;
        }
    }

    /// <summary>Front of the card: photo, code, name, position and church.</summary>
    public class ReportCredencialFrente : ReportCredencial
    {
        /// <summary>
        /// Labels start at y 267, below the photo's bottom at 251, and step about 46 down to 452.
        /// </summary>
        public ReportCredencialFrente() : base(true, ("Código", "codigo", 267f), ("Nome", "nome", 313f), ("Cargo", "cargo", 358f), ("Igreja", "igreja", 405f), ("Sede", "sede", 452f))
        {
        }
    }

    /// <summary>Back of the card: personal data.</summary>
    public class ReportCredencialVerso : ReportCredencial
    {
        /// <summary>
        /// No photo box. Nine labels step 45 from y 30 to 390; the last ends at 428.
        /// </summary>
        public ReportCredencialVerso() : base(false, ("RG", "rg", 30f), ("CPF", "cpf", 75f), ("Nascimento", "data_nascimento", 120f), ("Naturalidade", "naturalidade", 165f),
            ("Estado civil", "estado_civil", 210f), ("Pai", "pai", 255f), ("Mãe", "mae", 300f), ("Membro desde", "membro_desde", 345f), ("Batismo", "data_batismo_aguas", 390f))
        {
        }
    }
}
