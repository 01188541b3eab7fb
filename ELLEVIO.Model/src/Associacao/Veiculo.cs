/*
 * Vehicle record with plate and capacity; the driver is plain text in Motorista, not a linked
 * Pessoa.
 */
namespace ELLEVIO.Model.Associacao
{
    public class Veiculo : ELLEVIO.Model.Interfaces.IEntidade
    {
        public int VeiculoId { get; set; }

        public string Nome { get; set; }
        public string Placa { get; set; }
        public int Capacidade { get; set; }
        public string Motorista { get; set; }

        public string ObterNomeParaAuditoria()
        {
            return "Veículo";
        }
    }
}
