/*
 * Provides a single process-wide holder for an account-code formatter, created lazily and
 * thread-safely on first access to Instancia.
 */
using System;
using ELLEVIO.Model.Contabilidade;

namespace ELLEVIO.Model.Servicos
{
    public class ServicoFormatacaoContaContabilSingleton
    {
        private static readonly Lazy<ServicoFormatacaoContaContabilSingleton> _instancia =
            new Lazy<ServicoFormatacaoContaContabilSingleton>(() => new ServicoFormatacaoContaContabilSingleton());

        private ServicoFormatacaoContaContabilSingleton() { }

        public static ServicoFormatacaoContaContabilSingleton Instancia => _instancia.Value;

        /// <summary>
        /// Starts null and anyone can set it; readers get whatever was last assigned.
        /// </summary>
        public IFormatadorContaContabil FormatadorContaContabil { get; set; }
    }
}
