/*
 * Lists cost centres in a grid with a padded code and the name, and opens FormCentroCustoNovo to
 * create or edit one. It passes itself as the ITelaGrid, which ties the editor to this list.
 */
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.UI.Shared;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    public class FormCentroCusto : FormCadastroFinanceiro<CentroCusto>
    {
        public FormCentroCusto() : base("Centros de custo", new ControladorCentroCusto())
        {
            // The format pads the code to three digits, so 7 shows as 007.
            Coluna("CentroCustoId", "Código", 70, "{0:000}");
            Coluna("Nome", "Nome", 400);
        }

        protected override Form CriarEditor(object id, ModoTela modo) => new FormCentroCustoNovo(id, modo, this);

        protected override object ObterId(CentroCusto item) => item.CentroCustoId;
    }

    public class FormCentroCustoNovo : FormRegistroNovo<CentroCusto>
    {
        public FormCentroCustoNovo(object id, ModoTela modo, ITelaGrid telaGrid = null) : base(id, modo, telaGrid, "Centro de custo", new ControladorCentroCusto(), "CentroCustoId", 150)
        {
            Chave();
            Texto("Nome", "Nome", 40);
        }
    }
}
