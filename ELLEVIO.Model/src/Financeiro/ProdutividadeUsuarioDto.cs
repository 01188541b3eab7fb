/*
 * Per-user counts of title inclusions, changes and write-offs.
 */
namespace ELLEVIO.Model.Financeiro
{
    public sealed class ProdutividadeUsuarioDto
    {
        public int UsuarioId { get; set; }
        public string Nome { get; set; }
        public int QuantidadeInclusoesDeTitulo { get; set; }
        public int QuantidadeAlteracoesDeTitulo { get; set; }
        public int QuantidadeBaixasDeTitulo { get; set; }
    }
}
