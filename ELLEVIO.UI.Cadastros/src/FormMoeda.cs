/*
 * Lists currencies in a grid of code, sigla and descrição. Consultar and Excluir delegate to
 * ControladorMoeda, and CriarEditor opens FormMoedaNovo with the id that ObterId returns for the
 * chosen row.
 */
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ELLEVIO.UI.Cadastros
{
    public class FormMoeda : FormCadastroGrid<Moeda>
    {
        public FormMoeda() : base("Moedas")
        {
            // "{0:000}" pads the code to three digits, so 7 shows as 007.
            Coluna("MoedaId", "Código", 70, "{0:000}");
            Coluna("Sigla", "Sigla", 80);
            Coluna("Descricao", "Descrição", 400);
        }

        protected override IEnumerable<Moeda> Consultar() => new ControladorMoeda().Consultar();

        protected override Form CriarEditor(object id, ModoTela modo) => new FormMoedaNovo(id, modo, this);

        protected override object ObterId(Moeda item) => item.MoedaId;

        protected override void Excluir(Moeda item) => new ControladorMoeda().Excluir(item);
    }
}
