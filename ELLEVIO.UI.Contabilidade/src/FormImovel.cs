/*
 * Lists the rural properties used for the LCDPR in the shared grid form. It gives the grid the
 * loader, the editor, the row key and the delete action, each backed by a new ControladorImovel.
 */
using ELLEVIO.Business.Contabilidade;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade
{
    public class FormImovel : FormCadastroGrid<Imovel>
    {
        public FormImovel() : base("Imóveis rurais (LCDPR)")
        {
            Coluna("ImovelId", "Código", 70, "{0:000}");
            Coluna("Nome", "Nome", 320);
            Coluna("CAFIR", "CAFIR", 110);
            Coluna("CAEPF", "CAEPF", 120);
            Coluna("InscricaoEstadual", "Inscrição estadual", 130);
            // The dotted path binds the cell to Nome of the Municipio object linked to each row,
            // rather than to a field of Imovel itself.
            Coluna("Municipio.Nome", "Município", 200);
        }

        protected override IEnumerable<Imovel> Consultar() => new ControladorImovel().Consultar();

        protected override Form CriarEditor(object id, ModoTela modo) => new FormImovelNovo(id, modo, this);

        protected override object ObterId(Imovel item) => item.ImovelId;

        protected override void Excluir(Imovel item) => new ControladorImovel().Excluir(item);
    }
}
