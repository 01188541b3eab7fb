/*
 * Lists municípios with code, name, UF, IBGE code and default CEP. Listing and deleting go through
 * ControladorMunicipio, and editing opens FormMunicipioNovo keyed by MunicipioId.
 */
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ELLEVIO.UI.Cadastros
{
    public class FormMunicipio : FormCadastroGrid<Municipio>
    {
        public FormMunicipio() : base("Municípios")
        {
            // "{0:0000}" pads the code to four digits, so 42 shows as 0042.
            Coluna("MunicipioId", "Código", 70, "{0:0000}");
            Coluna("Nome", "Nome", 360);
            Coluna("Estado", "UF", 50);
            Coluna("CodigoIBGE", "Código IBGE", 100);
            Coluna("CepPadrao", "CEP padrão", 100);
        }

        protected override IEnumerable<Municipio> Consultar() => new ControladorMunicipio().Consultar();

        protected override Form CriarEditor(object id, ModoTela modo) => new FormMunicipioNovo(id, modo, this);

        protected override object ObterId(Municipio item) => item.MunicipioId;

        protected override void Excluir(Municipio item) => new ControladorMunicipio().Excluir(item);
    }
}
