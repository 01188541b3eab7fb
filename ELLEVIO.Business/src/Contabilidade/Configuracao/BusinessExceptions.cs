/*
 * Defines the exceptions for the accounting configuration area, each deriving directly from
 * Exception and adding no state of its own. Some build a fixed Portuguese message and take no
 * arguments, while the others pass the caller's text through to the base message. A catch block
 * can tell the failures apart by type.
 */
using System;

namespace ELLEVIO.Business.Contabilidade.Configuracao
{
    public class NaoExisteSaldoNoPeriodoException : Exception
    {
        public NaoExisteSaldoNoPeriodoException(string Message)
            : base(Message) { }
    }

    /// <summary>
    /// Takes no arguments: the message is always the fixed text about a missing reduced code.
    /// </summary>
    public class CodigoReduzidoNaoExisteException : Exception
    {
        public CodigoReduzidoNaoExisteException()
            : base("Não existe conta com esse código reduzido.") { }
    }

    public class ContaNaoExisteException : Exception
    {
        public ContaNaoExisteException()
            : base("Não existe conta com este código.") { }
    }


    /// <summary>
    /// The fixed message speaks of a missing value for a given date, but the date itself is not
    /// carried in the exception.
    /// </summary>
    public class ValorDoIndiceNaoDefinidoParaDepreciacaoException : Exception
    {
        public ValorDoIndiceNaoDefinidoParaDepreciacaoException()
            : base("Não existe valor cadastrado para a data informada.") { }
    }


    /// <summary>
    /// Callers supply the whole message, so its wording depends on where the exception is thrown.
    /// </summary>
    public class LancamentoPartidaDobradaException : Exception
    {
        public LancamentoPartidaDobradaException(string Message)
            : base(Message) { }
    }

    public class LancamentoNaoExisteException : Exception
    {
        public LancamentoNaoExisteException(string Message)
            : base(Message) { }
    }

    public class LancamentoEmContasIguaisException : Exception
    {
        public LancamentoEmContasIguaisException(string Message)
            : base(Message) { }
    }

    public class ArquivoDeEmpresasNaoExisteException : Exception
    {
        public ArquivoDeEmpresasNaoExisteException(string Message)
            : base(Message) { }
    }

    public class DBFAcessoNegadoException : Exception
    {
        public DBFAcessoNegadoException(string Message)
            : base(Message) { }
    }

    public class ArquivoDePlanoDeContasNaoExisteException : Exception
    {
        public ArquivoDePlanoDeContasNaoExisteException(string Message)
            : base(Message) { }
    }

    public class ArquivoDeHistoricosNaoExisteException : Exception
    {
        public ArquivoDeHistoricosNaoExisteException(string Message)
            : base(Message) { }
    }
}
