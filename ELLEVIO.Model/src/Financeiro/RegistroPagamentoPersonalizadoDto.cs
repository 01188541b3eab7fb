/*
 * Row with employee name, person code, CPF and value.
 */
namespace ELLEVIO.Model.Financeiro
{
    public sealed class RegistroPagamentoPersonalizadoDto
    {
        public string NomeFuncionario { get; set; }
        public int CodigoPessoa { get; set; }
        public string CPF { get; set; }
        public decimal Valor { get; set; }
    }
}
