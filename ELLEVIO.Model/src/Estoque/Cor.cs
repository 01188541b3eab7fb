namespace ELLEVIO.Model.Estoque
{
	/// <summary>
	/// Cor
	/// </summary>
	public class Cor
	{
		/// <summary>
		/// ID da cor
		/// </summary>
		public int CorId { get; set; }
		/// <summary>
		/// Descrição
		/// </summary>
		public string Descricao { get; set; }
	}
}
