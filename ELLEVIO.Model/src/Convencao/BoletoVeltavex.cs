/*
 * Holds one payment slip's data: the payer's name, document and address, two registration numbers,
 * reference texts, due date, amount and an optional payment date. The constructor creates it
 * unpaid, and the read-only properties derive the document number and nosso número from BoletoId
 * and return fixed issuer values.
 */
using System;

namespace ELLEVIO.Model.Convencao
{
  public class BoletoVeltavex
  {
    public int BoletoId { get; set; }

    public TipoBoleto Tipo { get; set; }
    
    public string Nome { get; set; }

    public string CpfCnpj { get; set; }

    public short ReuniaoId { get; set; }

    public string Endereco { get; set; }

    public string Bairro { get; set; }

    public string Cidade { get; set; }

    public string UF { get; set; }

    public string Cep { get; set; }

    public int InscricaoPrincipal { get; set; }

    public int InscricaoConjuge { get; set; }

    public string ReferenciaMensalidade { get; set; }

    public string ReferenciaAnuidade { get; set; }

    public DateTime DataVencimento { get; set; }

    public decimal Valor { get; set; }

    // Dados de pagamento
    public DateTime? DataPagamento { get; set; }

    /// <summary>
    /// Starts with BoletoId 0, type Inscricao, the current local date and time as due date and no
    /// payment date, so Quitado is false until DataPagamento is set.
    /// </summary>
    public BoletoVeltavex()
    {
      BoletoId = 0;
      Tipo = TipoBoleto.Inscricao;
      DataVencimento = DateTime.Now;
      DataPagamento = null;
    }

    public string NumeroDocumento
    {
      // Zero-pads BoletoId to at least five digits: 42 gives "00042". Ids above 99999 keep all
      // their digits, so the string grows longer.
      get { return BoletoId.ToString("00000"); }
    }

    public string NossoNumero
    {
      // Appends NumeroDocumento to a fixed twelve-character prefix, so BoletoId 42 yields that
      // prefix followed by "00042", 17 characters in all.
      get { return string.Concat("240000000000", this.NumeroDocumento); }
    }

    public int CodigoCedente
    {
      get { return 330566; }
    }

    public string CodigoAgencia
    {
      get { return "0566"; }
    }

    public string NomeCedente
    {
      get { return "ENTIDADE EXEMPLO DE COBRANCA"; }
    }

    public string CnpjCedente
    {
      get { return "11222333000181"; }
    }

    public bool Quitado
    {
      // True as soon as any payment date is stored; the date's value is not examined.
      get { return this.DataPagamento.HasValue; }
    }

    public string DocumentoFormatado
    {
      get { return CpfCnpj.FormatarCPFOuCNPJ(); }
    }
  }
}
