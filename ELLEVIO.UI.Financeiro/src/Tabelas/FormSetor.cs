/*
 * Lists sectors by code and name and edits them through FormSetorNovo. Every account in the chart
 * of accounts must reference a sector, and the accounts grid shows its name.
 */
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.UI.Shared;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    public class FormSetor : FormCadastroFinanceiro<Setor>
    {
        public FormSetor() : base("Setores", new ControladorSetor())
        {
            // Padded to three digits, so 4 shows as 004.
            Coluna("SetorId", "Código", 70, "{0:000}");
            Coluna("Nome", "Nome", 400);
        }

        protected override Form CriarEditor(object id, ModoTela modo) => new FormSetorNovo(id, modo, this);

        protected override object ObterId(Setor item) => item.SetorId;
    }

    public class FormSetorNovo : FormRegistroNovo<Setor>
    {
        public FormSetorNovo(object id, ModoTela modo, ITelaGrid telaGrid = null) : base(id, modo, telaGrid, "Setor", new ControladorSetor(), "SetorId", 150)
        {
            Chave();
            Texto("Nome", "Nome", 40);
        }
    }
}
