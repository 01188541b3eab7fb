/*
 * Shows production assets in a grid, ordered by name, and ties the generic grid base class to
 * ControladorPatrimonio for loading and deleting rows and to FormPatrimonioNovo for editing.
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
    /// Machines, vehicles and other assets of the logged-in branch.
    /// </summary>
    public class FormPatrimonio : FormCadastroGrid<PatrimonioProducao>
    {
        public FormPatrimonio() : base("Patrimônio")
        {
            // The zero-padded format shows codes with five digits, so 42 appears as 00042.
            Coluna("PatrimonioId", "Código", 60, "{0:00000}");
            Coluna("Nome", "Nome", 250);
            Coluna("Tipo", "Tipo", 100);
            Coluna("TipoMaquina", "Máquina", 100);
            Coluna("NumeroInterno", "Nº interno", 80);
            Coluna("Placa", "Placa", 80);
            Coluna("Modelo", "Modelo", 120);
            Coluna("Fabricante", "Fabricante", 120);
            Coluna("AnoFabricacao", "Ano", 50);
            // One decimal place with group separators, so 1234.56 shows as 1,234.6 (culture
            // dependent).
            Coluna("Marcador", "Marcador", 90, "{0:n1}");
        }

        protected override IEnumerable<PatrimonioProducao> Consultar() => new ControladorPatrimonio().Consultar().OrderBy(x => x.Nome);

        /// <summary>
        /// Passes this grid to the editor along with the identifier and mode.
        /// </summary>
        protected override Form CriarEditor(object id, ModoTela modo) => new FormPatrimonioNovo(id, modo, this);

        /// <summary>
        /// The identifier handed to CriarEditor comes from PatrimonioId.
        /// </summary>
        protected override object ObterId(PatrimonioProducao item) => item.PatrimonioId;

        protected override void Excluir(PatrimonioProducao item) => new ControladorPatrimonio().Excluir(item);
    }
}
