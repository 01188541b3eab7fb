/*
 * Result of checking an account: Valida is the default value 0, and five named rejection cases
 * follow.
 */
namespace ELLEVIO.Business.Contabilidade.Configuracao
{
    public enum VerificacaoContaEnum
    {
        Valida,
        NumeroInvalido,
        ContaPaiNaoExiste,
        ContaJaCadastrada,
        CodigoReduzidoInvalido,
        CodigoReduzidoJaCadastrado
    }
}
