using System;

namespace ELLEVIO.Model.Exceptions
{
    /// <summary>
    /// Violação de uma regra de negócio; a mensagem é mostrada ao usuário.
    /// </summary>
    public class RegraDeNegocioException : Exception
    {
        public RegraDeNegocioException(string message)
            : base(message)
        {
        }

        public static void ThrowIf(bool condicao, string message)
        {
            if (condicao) throw new RegraDeNegocioException(message);
        }
    }
}
