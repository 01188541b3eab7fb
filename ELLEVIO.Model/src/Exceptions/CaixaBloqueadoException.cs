namespace ELLEVIO.Model.Exceptions
{
    /// <summary>
    /// O caixa está bloqueado para a data do movimento.
    /// </summary>
    public class CaixaBloqueadoException : RegraDeNegocioException
    {
        public CaixaBloqueadoException(string message)
            : base(message)
        {
        }
    }
}
