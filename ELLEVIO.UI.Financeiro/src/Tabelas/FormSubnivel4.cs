/*
 * Lists fourth sub-levels by code and name and edits them through FormSubnivel4Novo. The editor
 * has only the key and a name of up to 40 characters, and accounts may leave this level empty.
 */
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.UI.Shared;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    public class FormSubnivel4 : FormCadastroFinanceiro<Subnivel4>
    {
        public FormSubnivel4() : base("Sub-nível 4", new ControladorSubnivel4())
        {
            Coluna("NivelId", "Código", 70, "{0:000}");
            Coluna("Nome", "Nome", 400);
        }

        protected override Form CriarEditor(object id, ModoTela modo) => new FormSubnivel4Novo(id, modo, this);

        /// <summary>
        /// The id handed to the editor is NivelId, the same key name the editor passes to its base
        /// constructor.
        /// </summary>
        protected override object ObterId(Subnivel4 item) => item.NivelId;
    }

    public class FormSubnivel4Novo : FormRegistroNovo<Subnivel4>
    {
        public FormSubnivel4Novo(object id, ModoTela modo, ITelaGrid telaGrid = null) : base(id, modo, telaGrid, "Sub-nível 4", new ControladorSubnivel4(), "NivelId", 150)
        {
            Chave();
            Texto("Nome", "Nome", 40);
        }
    }
}
