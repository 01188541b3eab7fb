/*
 * Lists result groups by code and name and edits them through FormGrupoResultadoNovo. Each result
 * centre must reference one of these groups in its editor, and its grid shows the group by name.
 */
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.UI.Shared;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    public class FormGrupoResultado : FormCadastroFinanceiro<GrupoResultado>
    {
        public FormGrupoResultado() : base("Grupos de resultado", new ControladorGrupoResultado())
        {
            Coluna("GrupoResultadoId", "Código", 70, "{0:000}");
            Coluna("Nome", "Nome", 400);
        }

        protected override Form CriarEditor(object id, ModoTela modo) => new FormGrupoResultadoNovo(id, modo, this);

        protected override object ObterId(GrupoResultado item) => item.GrupoResultadoId;
    }

    public class FormGrupoResultadoNovo : FormRegistroNovo<GrupoResultado>
    {
        public FormGrupoResultadoNovo(object id, ModoTela modo, ITelaGrid telaGrid = null) : base(id, modo, telaGrid, "Grupo de resultado", new ControladorGrupoResultado(), "GrupoResultadoId", 150)
        {
            Chave();
            // The name, up to 60 characters, is what the result centre grid shows in its Grupo
            // column.
            Texto("Nome", "Nome", 60);
        }
    }
}
