/*
 * Lists harvest loads in a grid and opens FormColheitaNovo for editing. Every query and delete
 * goes through a new ControladorColheita.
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
    /// Harvest loads (romaneios) of the plantings, the latest first.
    /// </summary>
    public class FormColheita : FormCadastroGrid<Colheita>
    {
        public FormColheita() : base("Produção")
        {
            // Six-digit padding, so 315 shows as 000315.
            Coluna("ColheitaId", "Código", 60, "{0:000000}");
            Coluna("Data", "Data", 90);
            Coluna("Romaneio", "Romaneio", 90);
            Coluna("Plantio.Descricao", "Plantio", 200);
            Coluna("LocalArmazenagem.RazaoSocial", "Local de armazenagem", 200);
            Coluna("Motorista.RazaoSocial", "Motorista", 180);
            Coluna("PlacaVeiculoFormatada", "Placa", 80);
            Coluna("PesoBruto", "Peso bruto", 90, "{0:n2}");
            Coluna("Descontos", "Descontos", 90, "{0:n2}");
            Coluna("PesoLiquido", "Peso líquido", 90, "{0:n2}");
            // The n0 format shows sacks as a whole number, so 41.67 displays as 42.
            Coluna("PesoLiquidoEmSacas", "Sacas", 70, "{0:n0}");
        }

        /// <summary>
        /// Loads with the same date come out by descending code: of codes 10 and 12 on the same
        /// day, 12 is listed first.
        /// </summary>
        protected override IEnumerable<Colheita> Consultar() => new ControladorColheita().Consultar().OrderByDescending(x => x.Data).ThenByDescending(x => x.ColheitaId);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormColheitaNovo(id, modo, this);

        protected override object ObterId(Colheita item) => item.ColheitaId;

        protected override void Excluir(Colheita item) => new ControladorColheita().Excluir(item);
    }
}
