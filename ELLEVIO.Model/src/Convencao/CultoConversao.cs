namespace ELLEVIO.Model.Convencao
{
  /// <summary>
  /// Representa uma conversão registrada no culto.
  /// </summary>
  public class CultoConversao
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
    /// Gets or sets o nome.
    /// </summary>
    public string Nome { get; set; }

    /// <summary>
    /// Gets or sets the endereco.
    /// </summary>
    public string Endereco { get; set; }

    /// <summary>
    /// Gets or sets the bairro.
    /// </summary>
    public string Bairro { get; set; }

    /// <summary>
    /// Gets or sets o telefone.
    /// </summary>
    public string Telefone { get; set; }
  }
}
