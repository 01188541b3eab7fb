/*
 * Settings for importing net amounts: the column indexes for name, CPF, person code and value,
 * which key matches rows, and a prefix for title numbers.
 */
namespace ELLEVIO.Model.Financeiro
{
    public sealed class ConfiguracaoImportacaoLiquidos
    {
        public int IndiceColunaNome { get; set; }
        public int IndiceColunaCpf { get; set; }
        public int IndiceColunaCodigoPessoa { get; set; }
        public int IndiceColunaValor { get; set; }
        public ChaveImportacaoLiquidos ChaveImportacao { get; set; }
        public string PrefixoNumeroDeTitulo { get; set; }
    }
}
