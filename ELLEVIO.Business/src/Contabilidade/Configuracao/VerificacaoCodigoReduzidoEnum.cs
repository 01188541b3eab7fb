/*
 * Result of checking a reduced code: Valido is 0, then Invalido and JaCadastrado.
 */
namespace ELLEVIO.Business.Contabilidade.Configuracao
{
    public enum VerificacaoCodigoReduzidoEnum
    {
        Valido,
        Invalido,
        JaCadastrado
    }
}
