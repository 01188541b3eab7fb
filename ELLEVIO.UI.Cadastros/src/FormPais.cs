/*
 * Lists countries by code, name and sigla. Listing and deleting delegate to ControladorPais, and
 * FormPaisNovo opens for the id that ObterId returns.
 */
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ELLEVIO.UI.Cadastros
{
    public class FormPais : FormCadastroGrid<Pais>
    {
        public FormPais() : base("Países")
        {
            // "{0:000}" pads the code to three digits, so 55 shows as 055.
            Coluna("PaisId", "Código", 70, "{0:000}");
            Coluna("Nome", "Nome", 400);
            Coluna("Sigla", "Sigla", 80);
        }

        protected override IEnumerable<Pais> Consultar() => new ControladorPais().Consultar();

        protected override Form CriarEditor(object id, ModoTela modo) => new FormPaisNovo(id, modo, this);

        protected override object ObterId(Pais item) => item.PaisId;

        protected override void Excluir(Pais item) => new ControladorPais().Excluir(item);
    }
}
