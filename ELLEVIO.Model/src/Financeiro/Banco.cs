/*
 * Minimal bank record pairing a numeric identifier with its name.
 */
namespace ELLEVIO.Model.Financeiro
{
    public class Banco
    {
        public int BancoId { get; set; }
        public string Nome { get; set; }
    }
}
