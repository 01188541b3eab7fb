/*
 * Lists document types with code, name and LCDPR type, and edits one through FormDocumentoNovo,
 * whose only fields besides the key are the name and the LCDPR type.
 */
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.UI.Shared;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    public class FormDocumento : FormCadastroFinanceiro<Documento>
    {
        public FormDocumento() : base("Documentos", new ControladorDocumento())
        {
            Coluna("DocumentoId", "Código", 70, "{0:000}");
            Coluna("Nome", "Nome", 400);
            Coluna("TipoDocumentoLcdpr", "Tipo LCDPR", 160);
        }

        protected override Form CriarEditor(object id, ModoTela modo) => new FormDocumentoNovo(id, modo, this);

        protected override object ObterId(Documento item) => item.DocumentoId;
    }

    public class FormDocumentoNovo : FormRegistroNovo<Documento>
    {
        public FormDocumentoNovo(object id, ModoTela modo, ITelaGrid telaGrid = null) : base(id, modo, telaGrid, "Documento", new ControladorDocumento(), "DocumentoId", 190)
        {
            Chave();
            Texto("Nome", "Nome", 40);
            // The LCDPR type is picked through Opcao in a field 300 wide rather than typed, and
            // the grid's Tipo LCDPR column shows the stored choice.
            Opcao("TipoDocumentoLcdpr", "Tipo de documento (LCDPR)", 300);
        }
    }
}
