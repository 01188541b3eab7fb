/*
 * Meeting state; EmAndamento is zero, so new values start in progress.
 */
namespace ELLEVIO.Model.Convencao.Tipos
{
    public enum SituacaoReuniao
    {
        EmAndamento = 0,
        Encerrada = 1
    }
}
