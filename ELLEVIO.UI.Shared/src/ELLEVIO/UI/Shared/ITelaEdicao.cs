namespace ELLEVIO.UI.Shared
{
    /// <summary>
    /// An edit screen: the mode it was opened in and whether it saved anything.
    /// </summary>
    public interface ITelaEdicao
    {
        ModoTela Modo { get; set; }

        bool DadosModificados { get; set; }
    }
}
