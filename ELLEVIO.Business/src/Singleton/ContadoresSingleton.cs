using System;
using System.Collections.Generic;
using ELLEVIO.Shared;

namespace ELLEVIO.Business.Singleton
{
    /// <summary>
    /// Classe de uso generico para gerenciar contadores,
    /// faz uso do padrão de desenho Singleton
    /// </summary>
    public sealed class ContadoresSingleton
    {
        /// <summary>
        /// Lazy defers construction to the first read of Instancia and, in its default
        /// thread-safety mode, builds exactly one instance.
        /// </summary>
        static readonly Lazy<ContadoresSingleton> _contadoresSingleton =
            new Lazy<ContadoresSingleton>(() => new ContadoresSingleton());

        /// <summary>
        /// Static, so every counter lives for the whole application domain and is shared by all
        /// callers of Instancia.
        /// </summary>
        static IDictionary<string, int> _contadores = new Dictionary<string, int>();        
        
        /// <summary>
        /// Construtor da classe ContadoresSingleton
        /// </summary>
        ContadoresSingleton()
        {
        }

        /// <summary>
        /// Instancia de ContadoresSingleton
        /// </summary>
        public static ContadoresSingleton Instancia
        {
            get
            {             
                return _contadoresSingleton.Value;
            }
        }

        /// <summary>
        /// Reseta determinado contator
        /// </summary>
        /// <param name="contador">contador a ser resetado</param>
        public void Resetar(string contador)
        {
            // Resetting a counter that was never incremented does nothing; it stays absent and Ler
            // still reports 0.
            if (_contadores.ContainsKey(contador))
            {
                _contadores[contador] = 0;
            }
        }

        /// <summary>
        /// Soma 1 (um) no contador informado
        /// </summary>
        /// <param name="contador">Nome do contador a ser incrementado</param>
        public void Incrementar(string contador)
        {
            if (_contadores.ContainsKey(contador))
            {
                _contadores[contador]++;
            }
            else
            {
                // The first increment of an unknown name creates the counter at 1.
                _contadores.Add(contador, 1);
            }
        }

        /// <summary>
        /// Le valor atual de um contador
        /// </summary>
        /// <param name="contador">Nome do contador a ser lido</param>
        /// <returns>Valor do contador</returns>
        public int Ler(string contador)
        {
            int valor;
            // An unknown name reads as 0 instead of throwing; a null name makes the dictionary
            // throw ArgumentNullException.
            if (_contadores.TryGetValue(contador, out valor))
            {
                return valor;
            }
            else
            {
                return 0;
            }
        }


        /// <summary>
        /// Imprime lista de contadores e valores na saida do debug do visual studio.
        /// </summary>
        public void Print()
        {
            DebugHelper.WriteLine("Lista de contadores");
            foreach (var contador in _contadores)
            {
                DebugHelper.WriteLine(string.Format("{0} : {1}", contador.Key, contador.Value));
            }
        }
    }


}
