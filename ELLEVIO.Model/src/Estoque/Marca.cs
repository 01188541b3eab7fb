namespace ELLEVIO.Model.Estoque
{
	/// <summary>
	/// Marca
	/// </summary>
	public class Marca
	{
		/// <summary>
		/// ID da marca
		/// </summary>
		public int MarcaId { get; set; }
		/// <summary>
		/// Nome da marca
		/// </summary>
		public string Nome { get; set; }
	}
}
