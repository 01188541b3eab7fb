/*
 * A state, identified by its abbreviation (Sigla) and its name.
 */
namespace ELLEVIO.Model.Igrejas
{
    public class Estado
    {
        #region [ .. Propriedades .. ]
        public string Sigla { get; set; }
        public string Nome { get; set; }
        #endregion
    }
}
