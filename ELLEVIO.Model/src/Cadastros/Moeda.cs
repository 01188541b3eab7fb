/*
 * Plain data record of MoedaId, Sigla and Descricao with no behavior.
 */
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Cadastros
{
	public class Moeda
    {
		public int MoedaId { get; set; }
		public string Sigla { get; set; }
		public string Descricao { get; set; }
	}
}
