/*
 * Describes a letter issued for a member: its type, issue date and optional expiry date, the
 * issuing church, a destination church or free-text destination, two signature lines and a
 * situation.
 */
using ELLEVIO.Model.Convencao.Tipos;

namespace ELLEVIO.Model.Convencao
{
  public class Carta
  {
    public int CartaId { get; set; }

    public Membro Membro { get; set; }

    public TipoCarta Tipo { get; set; }

    public System.DateTime DataEmissao { get; set; }

    public System.DateTime? DataValidade { get; set; }

    public ClsConvencaoIgreja Igreja { get; set; }

    public ClsConvencaoIgreja IgrejaDestino { get; set; }

    public string Destino { get; set; }

    public string Observacao { get; set; }

    public string Assinatura1Cargo { get; set; }

    public string Assinatura1Nome { get; set; }

    public string Assinatura2Cargo { get; set; }

    public string Assinatura2Nome { get; set; }

    public SituacaoCarta Situacao { get; set; }

    /// <summary>
    /// Derived only from Situacao, with no separate stored flag, so archiving a letter means
    /// setting Situacao to Arquivada.
    /// </summary>
    public bool Arquivada { get { return this.Situacao == SituacaoCarta.Arquivada; } }
  }
}
