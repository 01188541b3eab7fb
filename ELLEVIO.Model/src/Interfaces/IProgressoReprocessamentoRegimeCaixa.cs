/*
 * Receives a percentage together with a text for each progress step.
 */
namespace ELLEVIO.Model.Interfaces
{
    public interface IProgressoReprocessamentoRegimeCaixa
    {
        void Notificar(int percentual, string texto);
    }
}
