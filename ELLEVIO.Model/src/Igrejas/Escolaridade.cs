/*
 * An education level, with an id, a description and a Fixo flag.
 */
namespace ELLEVIO.Model.Igrejas
{
    public class Escolaridade
    {
        #region [ .. Propriedades .. ]
        public int EscolaridadeId { get; set; }
        public string Descricao { get; set; }
        public bool Fixo { get; set; }
        #endregion
    }
}
