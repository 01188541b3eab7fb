/*
 * Lists rural properties in a grid with code, name, municipality, state, area and owner. It gives
 * the base grid the query, the editor to open for an id and mode, the key of a row and the delete
 * action, all through ControladorPropriedadeRural.
 */
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ELLEVIO.UI.Cadastros
{
    /// <summary>
    /// Rural properties of the logged-in branch.
    /// </summary>
    public class FormPropriedadeRural : FormCadastroGrid<PropriedadeRural>
    {
        public FormPropriedadeRural() : base("Propriedades rurais")
        {
            // "{0:000}" pads the code to three digits, so 7 shows as 007; Municipio.Nome and
            // Municipio.Estado read through the related municipality.
            Coluna("PropriedadeId", "Código", 60, "{0:000}");
            Coluna("Nome", "Nome", 300);
            Coluna("Municipio.Nome", "Município", 200);
            Coluna("Municipio.Estado", "UF", 40);
            Coluna("Area", "Área", 90, "{0:n2}");
            Coluna("NomeProprietario", "Proprietário", 220);
        }

        protected override IEnumerable<PropriedadeRural> Consultar() => new ControladorPropriedadeRural().Consultar();

        protected override Form CriarEditor(object id, ModoTela modo) => new FormPropriedadeRuralNovo(id, modo, this);

        protected override object ObterId(PropriedadeRural item) => item.PropriedadeId;

        protected override void Excluir(PropriedadeRural item) => new ControladorPropriedadeRural().Excluir(item);
    }
}
