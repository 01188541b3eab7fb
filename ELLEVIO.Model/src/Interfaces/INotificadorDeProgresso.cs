/*
 * Progress sink taking a percentage, optionally with a message, plus a settable Resultado string.
 */
namespace ELLEVIO.Model.Interfaces
{
    public interface INotificadorDeProgresso
    {
        void Notificar(int percentual);

        void Notificar(string mensagem, int percentual);

        string Resultado { get; set; }
    }
}
