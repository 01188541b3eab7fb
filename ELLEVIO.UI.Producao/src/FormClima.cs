/*
 * Lists rainfall records in a grid and hands each row to FormClimaNovo for editing. The overrides
 * give the base grid its rows, the editor, the key of a row and the delete action, each through a
 * new ControladorClima.
 */
using ELLEVIO.Business.Producao;
using ELLEVIO.Model.Producao;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// Rainfall records, the latest first.
    /// </summary>
    public class FormClima : FormCadastroGrid<Clima>
    {
        public FormClima() : base("Pluviometria")
        {
            // The format pads the code to five digits, so 42 shows as 00042.
            Coluna("ClimaId", "Código", 60, "{0:00000}");
            Coluna("Data", "Data", 90);
            Coluna("Area.PropriedadeRural.Nome", "Propriedade rural", 250);
            Coluna("Area.Nome", "Área", 200);
            Coluna("Nivel", "Nível (mm)", 90, "{0:n2}");
            Coluna("Observacao", "Observação", 250);
        }

        protected override IEnumerable<Clima> Consultar() => new ControladorClima().Consultar().OrderByDescending(x => x.Data);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormClimaNovo(id, modo, this);

        protected override object ObterId(Clima item) => item.ClimaId;

        protected override void Excluir(Clima item) => new ControladorClima().Excluir(item);
    }
}
