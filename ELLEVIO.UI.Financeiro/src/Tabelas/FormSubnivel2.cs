/*
 * Lists second sub-levels by code and name and opens FormSubnivel2Novo for editing; accounts may
 * leave this level empty, since its reference in FormContaNovo is optional.
 */
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.UI.Shared;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    public class FormSubnivel2 : FormCadastroFinanceiro<Subnivel2>
    {
        public FormSubnivel2() : base("Sub-nível 2", new ControladorSubnivel2())
        {
            Coluna("NivelId", "Código", 70, "{0:000}");
            Coluna("Nome", "Nome", 400);
        }

        protected override Form CriarEditor(object id, ModoTela modo) => new FormSubnivel2Novo(id, modo, this);

        protected override object ObterId(Subnivel2 item) => item.NivelId;
    }
}
