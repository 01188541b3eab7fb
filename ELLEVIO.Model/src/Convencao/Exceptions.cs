/*
 * Domain exceptions of the convention model; each one only passes its message on to Exception.
 */
using System;

namespace ELLEVIO.Model.Convencao
{
    public class CargoNaoPodeSerAlteradoException : Exception
    {
        public CargoNaoPodeSerAlteradoException(string Message)
            : base(Message)
        {
        }
    }

    public class ContaPaiInvalidaException : Exception
    {
        public ContaPaiInvalidaException(string Message)
            : base(Message)
        {
        }
    }

    public class DependenciaEncontradaException : Exception
    {
        public DependenciaEncontradaException(string Message)
            : base(Message)
        {
        }
    }

    public class EscolaridadeNaoPodeSerAlteradaException : Exception
    {
        public EscolaridadeNaoPodeSerAlteradaException(string Message)
            : base(Message)
        {
        }
    }

    /// <summary>
    /// Thrown by Emprestimo.AdicionarItem when the loan already holds an item with the same
    /// Patrimonio.Codigo; in that case the item list is left unchanged.
    /// </summary>
    public class ItemJaExisteException : Exception
    {
        public ItemJaExisteException(string Message)
            : base(Message)
        {
        }
    }
}
