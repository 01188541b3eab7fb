/*
 * Asset kinds from Maquina = 1 to EstacaoMeteorologica = 6, each with a Display caption; 0 is not
 * a member.
 */
using System.ComponentModel.DataAnnotations;

namespace ELLEVIO.Model.Producao
{
    public enum TipoPatrimonio
    {
        [Display(Name = "Máquina")]
        Maquina = 1,
        [Display(Name = "Veículo")]
        Veiculo = 2,
        [Display(Name = "Silo")]
        Silo = 3,
        [Display(Name = "Pivô")]
        Pivo = 4,
        [Display(Name = "Benfeitoria")]
        Benfeitoria = 5,
        [Display(Name = "Estação Metereológica")]
        EstacaoMeteorologica = 6,
    }
}
