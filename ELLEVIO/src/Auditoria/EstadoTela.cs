namespace ELLEVIO.Auditoria
{
    /// <summary> Estado da tela durante a consulta </summary>
    public enum EstadoTela
    {
        Ocioso,
        Executando
    }
}
