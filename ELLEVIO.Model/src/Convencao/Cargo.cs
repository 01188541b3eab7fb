namespace ELLEVIO.Model.Convencao
{
  /// <summary>
  /// Representa o cargo de um obreiro ou dirigente.
  /// </summary>
  public class Cargo
  {
    /// <summary>
    /// Gets or sets a código.
    /// </summary>
    public int CargoId { get; set; }

    /// <summary>
    /// Gets or sets a descricao.
    /// </summary>
    public string Descricao { get; set; }

    /// <summary>
    /// Gets or sets a sigla.
    /// </summary>
    public string Sigla { get; set; }
  }
}
