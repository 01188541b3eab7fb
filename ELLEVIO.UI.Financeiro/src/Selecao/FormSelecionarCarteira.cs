/*
 * Selection dialog listing every collection portfolio that ControladorCarteira returns, in a grid
 * of code, bank, portfolio number and assignor name; CarteiraSelecionada returns the chosen row.
 */
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.UI.Cadastros;
using System.Linq;

namespace ELLEVIO.UI.Financeiro
{
    /// <summary>Picks a bank collection portfolio.</summary>
    public class FormSelecionarCarteira : FormSelecionar<ClsCarteira>
    {
        public FormSelecionarCarteira() : base("Selecionar carteira", () => new ControladorCarteira().Consultar().ToList())
        {
            // "{0:000}" pads the value, so 5 shows as 005.
            Coluna("CarteiraId", "Código", 60, "{0:000}");
            Coluna("CedenteCodigoBanco", "Banco", 60, "{0:000}");
            Coluna("CedenteNumeroCarteira", "Carteira", 70);
            Coluna("CedenteNome", "Cedente", 300);
        }

        public ClsCarteira CarteiraSelecionada => Selecionado;
    }
}
