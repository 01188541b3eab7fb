/*
 * Turns a ClsBoleto into a Boleto.Net Boleto for the bank set up in a ClsCarteira. The constructor
 * runs MontarDependencias once to build the bank, bank account and cedente from the carteira, and
 * every later call reuses them. MontarInterno chooses a branch by bank code and fills the slip and
 * its payer. The public methods then either validate the slip and return it or write it to an HTML
 * or PDF file, or attach it to a Remessa without validation.
 */
using System;
using System.Collections.Generic;
using System.IO;

using BoletoNet;

using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Exceptions;

namespace ELLEVIO.Model.Financeiro.Cobranca
{
    using Banco = BoletoNet.Banco;
    using ContaBancaria = BoletoNet.ContaBancaria;
    using Remessa = BoletoNet.Remessa;

    /// <summary>
    /// Classe para montar o boleto utilizando a biblioteca Boleto.Net
    /// </summary>
    public class MontadorDeBoleto
    {
        /// <summary>
        /// Source of all issuer and bank data: read by MontarDependencias, and by MontarInterno for
        /// the carteira number and modality.
        /// </summary>
        private readonly ClsCarteira _carteira;
        /// <summary>
        /// Built once in the constructor; MontarInterno picks its branch from this bank's Codigo.
        /// </summary>
        private Banco _banco;
        private ContaBancaria _conta;
        private Cedente _cedente;

        public Banco Banco
        {
            get { return _banco; }
        }

        public ContaBancaria ContaBancaria
        {
            get { return _conta; }
        }

        public Cedente Cedente
        {
            get { return _cedente; }
        }

        public MontadorDeBoleto(ClsCarteira carteira)
        {
            // The carteira is stored before MontarDependencias reads it. A null CedenteConvenio,
            // ContaBancaria, Filial or Municipio on it makes this constructor throw.
            _carteira = carteira;
            MontarDependencias();
        }

        public Boleto MontarParaImpressao(ClsBoleto boleto)
        {
            var boletoParaImpressao = MontarInterno(boleto);

            // Validates the built slip before returning it, unlike MontarParaRemessa.
            boletoParaImpressao.Valida();

            return boletoParaImpressao;
        }

        public void MontarParaImpressaoHtml(ClsBoleto boleto, string nomeArquivo)
        {
            var boletoParaImpressao = MontarInterno(boleto);

            boletoParaImpressao.Valida();

            // The bank code is narrowed to short for BoletoBancario, and the cedente's address is
            // shown on the slip.
            var boletoBancario = new BoletoBancario
                                 {
                                     CodigoBanco = (short) boletoParaImpressao.Banco.Codigo,
                                     MostrarEnderecoCedente = true,
                                     Boleto = boletoParaImpressao
                                 };

            var html = boletoBancario.MontaHtmlEmbedded(false, false, true, true);

            // The generated HTML overwrites any existing file at nomeArquivo.
            File.WriteAllText(nomeArquivo, html);
        }

        public void MontarParaImpressaoPdf(ClsBoleto boleto, string nomeArquivo)
        {
            var boletoParaImpressao = MontarInterno(boleto);

            boletoParaImpressao.Valida();

            var boletoBancario = new BoletoBancario();
            boletoBancario.CodigoBanco = (short) boletoParaImpressao.Banco.Codigo;
            boletoBancario.MostrarEnderecoCedente = true;
            boletoBancario.Boleto = boletoParaImpressao;

            // Renders a list holding only this BoletoBancario, so the PDF contains this single
            // slip; the bytes overwrite any file at nomeArquivo.
            var pdf = boletoBancario.MontaBytesListaBoletosPDF(new List<BoletoBancario>() {boletoBancario}, "Boleto", "", "", false, false, 1, 100f);

            File.WriteAllBytes(nomeArquivo, pdf);
        }

        public Boleto MontarParaRemessa(ClsBoleto boleto, Remessa remessa)
        {
            var boletoParaRemessa = MontarInterno(boleto);
            // No Valida call is made on this path; the slip is only linked to the given Remessa
            // before it is returned.
            boletoParaRemessa.Remessa = remessa;
            return boletoParaRemessa;
        }

        #region Métodos internos

        #region Métodos de regras de negócio

        /// <summary>
        /// Only bank codes 237 and 756 are handled. Any other code throws, naming the bank.
        /// </summary>
        public Boleto MontarInterno(ClsBoleto boleto)
    {
        // Branches on the bank code read from the carteira at construction. Both branches build
        // the nosso número by zero-padding BoletoId to seven digits, so 42 gives "0000042".
        if (_banco.Codigo == 237) // Bradesco
        {
            var nossoNumero = boleto.BoletoId.ToString("0000000");

            var boletoParaImpressao = new Boleto(boleto.DataVencimento, boleto.Valor, _carteira.CedenteNumeroCarteira,
                                                 nossoNumero, _cedente)
            {
                DataProcessamento = DateTime.Now,
                NumeroDocumento = boleto.NumeroDocumento,
                TipoModalidade = _carteira.CedenteModalidadeCarteira,
                NumeroParcela = 1
            };

            // montar sacado
            boletoParaImpressao.Sacado = MontarSacado(boleto);

            // Each optional charge below is set on the Boleto and also described in a printed
            // instruction. A protest instruction is added only for a positive day count.
            if (boleto.ProtestarAposXDias > 0)
            {
                var instrucao = new Instrucao_Bradesco(81, boleto.ProtestarAposXDias)
                                {
                                    Descricao = string.Format("Protestar após {0} dias de vencido",
                                                              boleto.ProtestarAposXDias)
                                };
                boletoParaImpressao.Instrucoes.Add(instrucao);
            }

            // A discount needs both a limit date and a positive amount. The instruction text
            // formats the amount with n2 and the date as dd/MM/yyyy.
            if (boleto.DataLimiteDesconto.HasValue && boleto.ValorDesconto > 0)
            {
                boletoParaImpressao.DataOutrosDescontos = boleto.DataLimiteDesconto.ToDateTime();
                boletoParaImpressao.OutrosDescontos = boleto.ValorDesconto;

                var instrucao = new Instrucao_Bradesco
                                {
                                    Descricao = "Conceder desconto de R$ " + boleto.ValorDesconto.ToString("n2") +
                                                " até " + boleto.DataLimiteDesconto.ToDateTime().ToString("dd/MM/yyyy")
                                };
                boletoParaImpressao.Instrucoes.Add(instrucao);
            }

            if (boleto.ValorMultaPorAtraso > 0)
            {
                // Expresses the late fee as a percentage of the slip value, so 3.00 on a 120.00
                // slip gives 2.5. Valor must be non-zero here, because decimal division by zero
                // throws. PercMulta receives the value after Truncar(1), and the text is rounded
                // with n1.
                var percentualMulta = boleto.ValorMultaPorAtraso / boleto.Valor * 100;
                boletoParaImpressao.PercMulta = percentualMulta.Truncar(1);

                var instrucao = new Instrucao_Bradesco()
                                {
                                    Descricao =
                                        "Após o vencimento cobrar multa de " + percentualMulta.ToString("n1") + "%"
                                };
                boletoParaImpressao.Instrucoes.Add(instrucao);
            }

            if (boleto.ValorJurosAoDia > 0)
            {
                // Interest is passed as a fixed amount per day with JurosPermanente turned on, not
                // as a rate.
                boletoParaImpressao.JurosPermanente = true;
                boletoParaImpressao.JurosMora = boleto.ValorJurosAoDia;

                var instrucao = new Instrucao_Bradesco
                                {
                                    Descricao = "Após o vencimento cobrar juros de R$ " + boleto.ValorJurosAoDia.ToString("n2") + " ao dia"
                                };
                boletoParaImpressao.Instrucoes.Add(instrucao);
            }

            // Attached after the instructions are built. This same Banco instance is shared by
            // every slip that this builder produces.
            boletoParaImpressao.Banco = _banco;

            return boletoParaImpressao;
        }
        else if (_banco.Codigo == 756) // Sicoob
        {
            // This branch sets a document species and the payer only; it does not read the
            // protest, discount, late-fee or daily-interest fields of ClsBoleto.
            var nossoNumero = boleto.BoletoId.ToString("0000000");

            var boletoParaImpressao = new Boleto(boleto.DataVencimento, boleto.Valor, _carteira.CedenteNumeroCarteira,
                                                 nossoNumero, _cedente)
            {
                DataProcessamento = DateTime.Now,
                NumeroDocumento = boleto.NumeroDocumento,
                TipoModalidade = _carteira.CedenteModalidadeCarteira,
                NumeroParcela = 1,

                // Especie de documento
                EspecieDocumento = new EspecieDocumento_Sicoob("1")
            };

            // montar sacado
            boletoParaImpressao.Sacado = MontarSacado(boleto);

            boletoParaImpressao.Banco = _banco;

            return boletoParaImpressao;
        }

        // Any other bank code ends here, with the code shown in three digits, so 1 appears as
        // "001".
        throw new RegraDeNegocioException("Banco " + _banco.Codigo.ToString("000") + " não implementado");
    }

    private Sacado MontarSacado(Pessoa pessoa)
    {
        // Fills the payer from a Pessoa: the name comes from RazaoSocial, and the city, default
        // CEP and state come from its Municipio.
        var sacado = new Sacado
                     {
                         CPFCNPJ = pessoa.CpfCnpj,
                         Nome = pessoa.RazaoSocial,
                         Endereco = { End = pessoa.Endereco, Bairro = pessoa.Bairro, Cidade = pessoa.Municipio.Nome, CEP = pessoa.Municipio.CepPadrao, UF = pessoa.Municipio.Estado }
                     };

        return sacado;
    }

    private Sacado MontarSacado(ClsBoleto boleto)
    {
        // Copies the payer fields stored on the ClsBoleto itself, so the slip shows the data that
        // was captured with that boleto.
        var sacado = new Sacado
                     {
                         CPFCNPJ = boleto.SacadoCpfCnpj,
                         Nome = boleto.SacadoNome,
                         Endereco = { End = boleto.SacadoEndereco, Bairro = boleto.SacadoBairro,  Cidade = boleto.SacadoCidade, CEP = boleto.SacadoCep, UF = boleto.SacadoUF }
                     };

        return sacado;
    }

    #endregion Métodos de regras de negócio

    #region Métodos auxiliares
    private void MontarDependencias()
    {
      // Built from the carteira's bank code; its Codigo later selects the branch in MontarInterno.
      _banco = new Banco(_carteira.CedenteCodigoBanco);

      _conta = new ContaBancaria();
      _conta.Agencia = _carteira.CedenteContaBancariaAgencia;
      _conta.DigitoAgencia = _carteira.CedenteContaBancariaDigitoAgencia;
      _conta.Conta = _carteira.CedenteContaBancariaNumero;
      _conta.DigitoConta = _carteira.CedenteContaBancariaDigitoConta;

      _cedente = new Cedente();
      _cedente.ContaBancaria = _conta;

            // código do cedente
      if (_carteira.CedenteConvenio.Length < 6) // sistema antigo de convênio: colocar o convênio cadastrado na tabela FINContaBancaria
      {
        // The short convenio is converted with ToInt and padded with zeros to at least six digits,
        // so a value that converts to 1234 becomes "001234". A convenio of six or more characters
        // is kept exactly as stored.
        _cedente.Codigo = _carteira.CedenteConvenio.ToInt().ToString("000000");
      }
      else // convênio novo (exemplo: Sicoob), que seriam seis dígitos senão fosse o dígito verificador (ex.: 277161 - 5)
      {
        _cedente.Codigo = _carteira.CedenteConvenio;
      }

      _cedente.DigitoCedente = _carteira.CedenteDigitoConvenio;
      _cedente.Carteira = _carteira.CedenteNumeroCarteira;
      _cedente.CPFCNPJ = _carteira.CedenteCpfCnpj;
      _cedente.Nome = _carteira.CedenteNome;
            // endereco
            var endereco = new Endereco();
            // The issuer's address comes from the filial of the carteira's bank account, and city
            // and state come from that filial's Municipio.
            endereco.End = _carteira.ContaBancaria.Filial.Endereco;
            endereco.Bairro = _carteira.ContaBancaria.Filial.Bairro;
            endereco.Cidade = _carteira.ContaBancaria.Filial.Municipio.Nome;
            endereco.CEP = _carteira.ContaBancaria.Filial.Cep;
            endereco.UF = _carteira.ContaBancaria.Filial.Municipio.Estado;
            _cedente.Endereco = endereco;
    }

    #endregion Métodos auxiliares

    #endregion Métodos internos
  }
}
