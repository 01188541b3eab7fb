/*
 * Lists revenue sources by code and name and edits them through FormFonteReceitaNovo.
 * FormContaNovo.Validar requires every account with sign Sinal.Credito to reference one of these
 * rows.
 */
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.UI.Shared;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    public class FormFonteReceita : FormCadastroFinanceiro<FonteReceita>
    {
        public FormFonteReceita() : base("Fontes de receita", new ControladorFonteReceita())
        {
            // Three-digit padded code, so 5 shows as 005.
            Coluna("FonteReceitaId", "Código", 70, "{0:000}");
            Coluna("Nome", "Nome", 400);
        }

        protected override Form CriarEditor(object id, ModoTela modo) => new FormFonteReceitaNovo(id, modo, this);

        protected override object ObterId(FonteReceita item) => item.FonteReceitaId;
    }

    public class FormFonteReceitaNovo : FormRegistroNovo<FonteReceita>
    {
        public FormFonteReceitaNovo(object id, ModoTela modo, ITelaGrid telaGrid = null) : base(id, modo, telaGrid, "Fonte de receita", new ControladorFonteReceita(), "FonteReceitaId", 150)
        {
            Chave();
            // The name, up to 40 characters, is what the chart of accounts grid shows in its Fonte
            // de receita column.
            Texto("Nome", "Nome", 40);
        }
    }
}
