using ELLEVIO.Shared;

namespace ELLEVIO.Model.Convencao
{
  /// <summary>
  /// Representa a diretoria.
  /// </summary>
  public class Diretoria
  {
    /// <summary>
    /// Gets or sets a código.
    /// </summary>
    public int Codigo { get; set; }

    /// <summary>
    /// Gets or sets a MembroId.
    /// </summary>
    public Membro Membro { get; set; }

    /// <summary>
    /// Gets or sets a função.
    /// </summary>
    public Funcao Funcao { get; set; }

    /// <summary>
    /// Membro and Funcao start as empty objects, so reading them on a new instance never gives
    /// null.
    /// </summary>
    public Diretoria()
    {
      this.Membro = new Membro();
      this.Funcao = new Funcao();
    }
  }
}
