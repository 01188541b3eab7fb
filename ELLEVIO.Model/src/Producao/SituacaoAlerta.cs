/*
 * Alert states numbered 1 to 5; the default 0 is not a member.
 */
namespace ELLEVIO.Model.Producao
{
    public enum SituacaoAlerta
    {
        Agendado = 1,
        Aviso = 2,
        Alerta = 3,
        Concluido = 4,
        Cancelado = 5,
    }
}
