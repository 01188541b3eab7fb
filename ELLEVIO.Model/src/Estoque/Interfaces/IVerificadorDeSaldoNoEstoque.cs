using ELLEVIO.Model.Estoque.Dto;

namespace ELLEVIO.Model.Estoque.Interfaces
{
    /// <summary>
    /// Implementations return the current balance of one product in one deposit.
    /// </summary>
    public interface IVerificadorDeSaldoNoEstoque
    {
        /// <summary>
        /// Obtém o saldo do produto no depósito informado
        /// </summary>
        /// <param name="deposito">Depósito para obter o saldo</param>
        /// <param name="produto">Produto para obter o saldo</param>
        SaldoEstoqueDto ObterSaldoEstoque(Deposito deposito, Produto produto);
    }
}
