namespace ELLEVIO.Model.Convencao
{
  /// <summary>
  /// Representa um obreiro no culto.
  /// </summary>
  public class CultoObreiro
  {
    /// <summary>
    /// Gets or sets the registroId.
    /// </summary>
    internal int RegistroId { get; set; }

    /// <summary>
    /// Gets or sets the culto.
    /// </summary>
    public Culto Culto { get; set; }

    /// <summary>
    /// Gets or sets the membroId.
    /// </summary>
    public int MembroId { get; set; }

    /// <summary>
    /// Gets or sets a hora.
    /// </summary>
    public string Hora { get; set; }
  }
}
