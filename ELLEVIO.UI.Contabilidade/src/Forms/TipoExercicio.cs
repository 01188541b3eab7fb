namespace ELLEVIO.UI.Contabilidade.Forms
{
    /// <summary>Which fiscal year the year picker offers first.</summary>
    public enum TipoExercicio
    {
        Anterior,
        Atual
    }
}
