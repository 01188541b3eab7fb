/*
 * Five exception types. Each only passes its message to Exception, so callers can catch each case
 * by its type. None adds data or behaviour of its own.
 */
using System;

namespace ELLEVIO.Model.Igrejas
{
    public class EscolaridadeNaoPodeSerAlteradaException : Exception
    {
        public EscolaridadeNaoPodeSerAlteradaException(string Message) : base(Message) { }
    }

    public class CargoNaoPodeSerAlteradoException : Exception
    {
        public CargoNaoPodeSerAlteradoException(string Message) : base(Message) { }
    }

    public class ItemJaExisteException : Exception
    {
        public ItemJaExisteException(string Message) : base(Message) { }
    }

    public class DependenciaEncontradaException : Exception
    {
        public DependenciaEncontradaException(string Message) : base(Message) { }
    }

    public class ContaPaiInvalidaException : Exception
    {
        public ContaPaiInvalidaException(string Message) : base(Message) { }
    }
}
