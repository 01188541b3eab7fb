/*
 * Lists third sub-levels by code and name and opens FormSubnivel3Novo for editing; the grid reads
 * the code from NivelId, and on an account this level is optional.
 */
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.UI.Shared;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    public class FormSubnivel3 : FormCadastroFinanceiro<Subnivel3>
    {
        public FormSubnivel3() : base("Sub-nível 3", new ControladorSubnivel3())
        {
            Coluna("NivelId", "Código", 70, "{0:000}");
            Coluna("Nome", "Nome", 400);
        }

        protected override Form CriarEditor(object id, ModoTela modo) => new FormSubnivel3Novo(id, modo, this);

        protected override object ObterId(Subnivel3 item) => item.NivelId;
    }
}
