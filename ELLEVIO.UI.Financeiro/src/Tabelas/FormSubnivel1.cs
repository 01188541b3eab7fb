/*
 * Lists first sub-levels by code and name and edits them through FormSubnivel1Novo. The key
 * property is NivelId, the same name the other three sub-level tables use, and every account
 * requires a sub-level 1.
 */
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.UI.Shared;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    public class FormSubnivel1 : FormCadastroFinanceiro<Subnivel1>
    {
        public FormSubnivel1() : base("Sub-nível 1", new ControladorSubnivel1())
        {
            // Three-digit padding, so 9 shows as 009.
            Coluna("NivelId", "Código", 70, "{0:000}");
            Coluna("Nome", "Nome", 400);
        }

        protected override Form CriarEditor(object id, ModoTela modo) => new FormSubnivel1Novo(id, modo, this);

        protected override object ObterId(Subnivel1 item) => item.NivelId;
    }

    public class FormSubnivel1Novo : FormRegistroNovo<Subnivel1>
    {
        public FormSubnivel1Novo(object id, ModoTela modo, ITelaGrid telaGrid = null) : base(id, modo, telaGrid, "Sub-nível 1", new ControladorSubnivel1(), "NivelId", 150)
        {
            Chave();
            Texto("Nome", "Nome", 40);
        }
    }
}
