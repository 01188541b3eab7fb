/*
 * Plain data holder pairing a Sigla string with a Nome string.
 */
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Cadastros
{
    public class Estado
    {
        public string Sigla { get; set; }
        public string Nome { get; set; }
    }
}
