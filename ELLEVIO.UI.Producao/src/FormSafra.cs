/*
 * Lists crop seasons in a grid, newest start date first. Deletes go through ControladorSafra, and
 * creating or editing opens FormSafraNovo, which receives this grid as its ITelaGrid.
 */
using ELLEVIO.Business.Producao;
using ELLEVIO.Model.Producao;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// Crop seasons, the latest first.
    /// </summary>
    public class FormSafra : FormCadastroGrid<Safra>
    {
        public FormSafra() : base("Safras")
        {
            // The {0:000} format pads the code to three digits, so 7 shows as 007.
            Coluna("SafraId", "Código", 60, "{0:000}");
            Coluna("Nome", "Nome", 300);
            Coluna("DataInicial", "Início", 90);
            Coluna("DataFinal", "Fim", 90);
        }

        protected override IEnumerable<Safra> Consultar() => new ControladorSafra().Consultar().OrderByDescending(x => x.DataInicial);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormSafraNovo(id, modo, this);

        protected override object ObterId(Safra item) => item.SafraId;

        protected override void Excluir(Safra item) => new ControladorSafra().Excluir(item);
    }
}
