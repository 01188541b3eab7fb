/*
 * Compares the product version of the running assembly with a version string read from the
 * database. Both strings go through System.Version, so a malformed string makes the constructor
 * throw.
 */
using System;
using System.Diagnostics;
using System.Reflection;

namespace ELLEVIO.UI.Servicos
{
    public class ComparadorDeVersao
    {
        /// <summary>
        /// Returns true only when the database version is higher. For example, an assembly at 1.1.5
        /// and a database at 1.2.0 gives true, and equal versions give false.
        /// </summary>
        public bool VersaoNoBancoEhMaisRecente(string versaoAplicacaoNoBanco)
        {
            var versaoDoAssembly =
                new Version(FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).ProductVersion);

            var versaoNoBanco = new Version(versaoAplicacaoNoBanco);


            // Compara as versões
            int resultado = versaoDoAssembly.CompareTo(versaoNoBanco);

            if (resultado > 0)
            {
                return false;
            }
            if (resultado < 0)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Returns true only when the assembly version is higher. Equal versions give false here as
        /// well, so this method and the one above are not opposites.
        /// </summary>
        public bool VersaoDoAssemblyEhMaisRecente(string versaoAplicacaoNoBanco)
        {
            var versaoDoAssembly =
               new Version(FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).ProductVersion);

            var versaoNoBanco = new Version(versaoAplicacaoNoBanco);


            // Compara as versões
            int resultado = versaoDoAssembly.CompareTo(versaoNoBanco);

            if (resultado > 0)
            {
                return true;
            }
            return false;
        }
    }
}
