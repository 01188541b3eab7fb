using System;
using ValidadorContaContabil = ELLEVIO.Business.Contabilidade.Configuracao.ValidadorContaContabil;

namespace ELLEVIO.Business.Singleton
{
    /// <summary>
    /// Classe que armazena a instancia do validador de rodando o singleton
    /// </summary>
    public class ValidadorContaContabilSingleton
    {
        /// <summary>
        /// Built on first access; Validador stays null until some caller assigns it, and every
        /// reader then sees the same holder.
        /// </summary>
        private static readonly Lazy<ValidadorContaContabilSingleton> _instancia = new Lazy<ValidadorContaContabilSingleton>(() => new ValidadorContaContabilSingleton());

        /// <summary>
        /// Private, so Instancia is the only way to reach the holder.
        /// </summary>
        private ValidadorContaContabilSingleton()
        {
        }

        /// <summary>
        /// Instancia do validador de contas contabeis
        /// </summary>
        public ValidadorContaContabil Validador { get; set; }

        /// <summary>
        /// Instancia do singleton
        /// </summary>
        public static ValidadorContaContabilSingleton Instancia
        {
            get
            {
                return _instancia.Value;
            }
        }

        

    }
}
