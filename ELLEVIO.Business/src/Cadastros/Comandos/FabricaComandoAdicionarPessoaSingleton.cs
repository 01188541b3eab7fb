/*
 * Holds one process-wide IComandoAdicionarPessoa that any caller can set and read through
 * Instancia.
 */
using System;

namespace ELLEVIO.Business.Cadastros.Comandos
{
    public class FabricaComandoAdicionarPessoaSingleton
    {
        /// <summary>
        /// Lazy in its default mode creates the single instance thread-safely on the first access
        /// to Instancia.
        /// </summary>
        private static readonly Lazy<FabricaComandoAdicionarPessoaSingleton> _instancia = new Lazy<FabricaComandoAdicionarPessoaSingleton>(() => new FabricaComandoAdicionarPessoaSingleton());

        private FabricaComandoAdicionarPessoaSingleton()
        {
        }

        public static FabricaComandoAdicionarPessoaSingleton Instancia
        {
            get
            {
                return _instancia.Value;
            }
        }

        /// <summary>
        /// Null until some caller assigns it; every reader sees the last assignment.
        /// </summary>
        public IComandoAdicionarPessoa Comando { get; set; }
    }
}
