namespace ELLEVIO.Model.Convencao
{
  /// <summary>
  /// Representa um dizimo.
  /// </summary>
  public class Dizimo
  {
    /// <summary>
    /// Gets or sets the code.
    /// </summary>
    public int CodigoMembro { get; set; }

    /// <summary>
    /// Gets or sets the nome.
    /// </summary>
    public string NomeMembro { get; set; }

    /// <summary>
    /// Gets or sets a valor.
    /// </summary>
    public decimal Valor { get; set; }
  }
}
