/*
 * Stages the update service reports in order, each sent with an optional text message.
 */
namespace ELLEVIO.Atualizador.Interfaces
{
    public enum EstagioAtualizacao
    {
        Preparando,
        VerificandoVersaoAtual,
        AplicandoAtualizacoes,
        Pronto
    }

    public interface IAtualizacaoProgresso
    {
        void Notificar(EstagioAtualizacao estagio, string mensagem);
    }
}
