/*
 * Models an entry of a three-level account plan: a Grupo at the top, a SubGrupo under a Grupo and
 * a Conta under a SubGrupo, each marked as credit or debit. The ContaPai setter enforces the
 * parent's level and a shared operation, throwing ContaPaiInvalidaException and clearing the
 * parent on failure, while the Operacao setter re-checks against a parent already set. Both
 * setters read Tipo, so Tipo must be set first, then Operacao, then ContaPai. The other properties
 * format Codigo and CodigoReduzido for display by level.
 */
namespace ELLEVIO.Model.Convencao
{
  public class Conta
  {
    private TipoOperacao _operacao;
    private Conta _contaPai;

    public string Codigo { get; set; }
    public string Descricao { get; set; }
    public string CodigoReduzido { get; set; }


    public TipoConta Tipo { get; set; }

    public TipoOperacao Operacao
    {
      get
      {
        return _operacao;
      }
      set
      {
        // A Grupo never has a parent, so only lower levels compare the new operation with the
        // parent's; on a mismatch the exception is thrown before the value is stored.
        if (Tipo != TipoConta.Grupo)
        {
          if (ContaPai != null)
          {
            if (value != _contaPai.Operacao)
            {
              throw new ContaPaiInvalidaException("Conta pai deve possuir o mesmo tipo de operação (Crédito/Débito).");
            }
          }
        }

        _operacao = value;
      }
    }

    public Conta ContaPai
    {
      get
      {
        return _contaPai;
      }
      set
      {
        // A Grupo's parent is always discarded. For SubGrupo and Conta, a null parent, a parent of
        // the wrong level or one with another operation clears the stored parent and throws, so a
        // failed assignment leaves no parent rather than the previous one.
        switch (Tipo)
        {
          case TipoConta.Grupo:
            _contaPai = null;
            break;
          case TipoConta.SubGrupo:
            if (value == null)
            {
              _contaPai = null;
              throw new ContaPaiInvalidaException("Conta pai deve ser do tipo 'Grupo'.");
            }

            if (value.Tipo != TipoConta.Grupo)
            {
              _contaPai = null;
              throw new ContaPaiInvalidaException("Conta pai deve ser do tipo 'Grupo'.");
            }

            // Compares with this account's current operation, so Operacao must be set before the
            // parent; a later change of operation goes through the Operacao setter's check.
            if (value.Operacao != this._operacao)
            {
              _contaPai = null;
              throw new ContaPaiInvalidaException("Conta pai deve possuir o mesmo tipo de operação (Crédito/Débito).");
            }

            _contaPai = value;
            break;
          case TipoConta.Conta:
            if (value == null)
            {
              _contaPai = null;
              throw new ContaPaiInvalidaException("Conta pai deve ser do tipo 'SubGrupo'.");
            }

            if (value.Tipo != TipoConta.SubGrupo)
            {
              _contaPai = null;
              throw new ContaPaiInvalidaException("Conta pai deve ser do tipo 'SubGrupo'.");
            }

            if (value.Operacao != this._operacao)
            {
              _contaPai = null;
              throw new ContaPaiInvalidaException("Conta pai deve possuir o mesmo tipo de operação (Crédito/Débito).");
            }

            _contaPai = value;
            break;
        }
      }
    }

    public Conta()
    {
      // Defaults to a credit Grupo; because a Grupo skips the parent check, setting Operacao here
      // cannot throw.
      Tipo = TipoConta.Grupo;
      Operacao = TipoOperacao.Credito;
    }

    public string CodigoFormatado
    {
      get
      {
        // Splits Codigo by level: SubGrupo "1001" gives "10.01" and Conta "1001001" gives
        // "10.01.001". Codigo needs at least 4 or 7 characters for these levels, or Substring
        // throws.
        switch (Tipo)
        {
          case TipoConta.Grupo:
            return Codigo;
          case TipoConta.SubGrupo:
            return Codigo.Substring(0, 2) + "." + Codigo.Substring(2, 2);
          case TipoConta.Conta:
            return Codigo.Substring(0, 2) + "." + Codigo.Substring(2, 2) + "." + Codigo.Substring(4, 3);
          default:
            return string.Empty;
        }
      }
    }

    // Exemplo:
    // 10 => Caixa e bancos
    // +   01 => Caixa
    // +   02 => Banco
    // +      01.01 => Conta 1
    // 20 => Investimentos
    public string CodigoFormatadoIndentado
    {
      get
      {
        // Same split as CodigoFormatado, with three leading spaces for SubGrupo and six for Conta,
        // so a listing shows the hierarchy by indentation.
        switch (Tipo)
        {
          case TipoConta.Grupo:
            return Codigo;
          case TipoConta.SubGrupo:
            return "   " + Codigo.Substring(0, 2) + "." + Codigo.Substring(2, 2);
          case TipoConta.Conta:
            return "      " + Codigo.Substring(0, 2) + "." + Codigo.Substring(2, 2) + "." + Codigo.Substring(4, 3);
          default:
            return string.Empty;
        }
      }
    }

    public string CodigoReduzidoFormatado
    {
      get
      {
        // Only a five-character code is formatted, with a dash before its last character: "12345"
        // becomes "1234-5". Any other length gives an empty string.
        if (CodigoReduzido.Length == 5)
        {
          return CodigoReduzido.Substring(0, 4) + "-" + CodigoReduzido.Substring(4);
        }

        return string.Empty;
      }
    }

    public string TipoDescricao
    {
      get
      {
        switch (Tipo)
        {
          case TipoConta.Grupo:
            return "GRUPO";
          case TipoConta.SubGrupo:
            return "SUBGRUPO";
          case TipoConta.Conta:
            return "CONTA";
          default:
            return string.Empty;
        }
      }
    }

    public string OperacaoDescricao
    {
      get
      {
        // Any operation other than Credito is shown as "D".
        return this.Operacao == TipoOperacao.Credito ? "C" : "D";
      }
    }
  }
}
