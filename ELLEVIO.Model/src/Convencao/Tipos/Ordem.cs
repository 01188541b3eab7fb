namespace ELLEVIO.Model.Convencao.Tipos
{
    /// <summary>
    /// This duplicates ELLEVIO.Model.Ordem in another namespace, so the using directives decide
    /// which one is meant.
    /// </summary>
    public enum Ordem
    {
        Codigo = 0,
        Alfabetica = 1
    }
}
