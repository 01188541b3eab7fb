namespace ELLEVIO.UI.Igrejas.Servicos
{
    /// <summary>
    /// Limits a member list to the churches the user may see (ServicoPermissoesIgrejaSingleton).
    /// </summary>
    public enum FiltroPermissao
    {
        Permitidos
    }
}
