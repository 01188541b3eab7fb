namespace ELLEVIO.UI.Shared
{
    /// <summary>
    /// A screen that shows when it is busy with a long operation and when it is free again.
    /// </summary>
    public interface ITelaEstado
    {
        void SetarEstadoOcupado();

        void SetarEstadoNormal();
    }
}
