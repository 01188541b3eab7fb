// Stand-in for BoletoNet (not served): the bank slip. Valida() checks the data and works out the
// nosso número with its check digit, the 44-digit barcode and the 47-digit digitable line.
using System;
using System.Collections.Generic;

namespace BoletoNet
{
    public class Boleto
    {
        private readonly string _nossoNumeroInformado;

        public Boleto(DateTime dataVencimento, decimal valorBoleto, string carteira, string nossoNumero, Cedente cedente)
        {
            DataVencimento = dataVencimento;
            ValorBoleto = valorBoleto;
            Carteira = carteira;
            NossoNumero = _nossoNumeroInformado = nossoNumero;
            Cedente = cedente;
            DataDocumento = DateTime.Today;
            DataProcessamento = DateTime.Today;
        }

        public DateTime DataVencimento { get; set; }
        public DateTime DataDocumento { get; set; }
        public DateTime DataProcessamento { get; set; }
        public decimal ValorBoleto { get; set; }
        public string Carteira { get; set; }
        public string NossoNumero { get; set; }
        public string DigitoNossoNumero { get; private set; }
        public string NumeroDocumento { get; set; }
        public string TipoModalidade { get; set; }
        public int NumeroParcela { get; set; }
        public Cedente Cedente { get; set; }
        public Sacado Sacado { get; set; }
        public IBanco Banco { get; set; }
        public IEspecieDocumento EspecieDocumento { get; set; }
        public Remessa Remessa { get; set; }
        public IList<IInstrucao> Instrucoes { get; } = new List<IInstrucao>();
        public DateTime DataOutrosDescontos { get; set; }
        public decimal OutrosDescontos { get; set; }
        public decimal PercMulta { get; set; }
        public decimal JurosMora { get; set; }
        public bool JurosPermanente { get; set; }
        public string CodigoBarra { get; private set; }
        public string LinhaDigitavel { get; private set; }

        /// <summary>Nosso número sem dígito, no tamanho do banco (Bradesco 11, Sicoob 7).</summary>
        internal string NossoNumeroBase { get; private set; }

        /// <summary>Valida os dados e calcula nosso número, código de barras e linha digitável; lança exceção se inválido.</summary>
        public void Valida()
        {
            BoletoNet.Banco.VerificarSuportado(Banco);
            if (Cedente == null || Cedente.ContaBancaria == null) throw new Exception("Cedente ou conta bancária não informados");
            if (Sacado == null || string.IsNullOrWhiteSpace(Sacado.Nome)) throw new Exception("Sacado não informado");
            if (ValorBoleto < 0 || ValorBoleto > 99999999.99m) throw new Exception("Valor do boleto inválido: " + ValorBoleto.ToString("n2"));
            var conta = Cedente.ContaBancaria;
            var agencia = Calculo.Numero(conta.Agencia, 4, "Agência");
            string campoLivre;
            // Only two slip layouts exist here: code 237, and the Sicoob one for any other code
            // that gets past VerificarSuportado; BoletoNet itself builds a separate layout for
            // each bank it supports.
            if (Banco.Codigo == 237)
            {
                var carteira = Calculo.Numero(Carteira, 2, "Carteira");
                NossoNumeroBase = Calculo.Numero(_nossoNumeroInformado, 11, "Nosso número");
                DigitoNossoNumero = Calculo.DvBradesco(carteira, NossoNumeroBase);
                NossoNumero = carteira.PadLeft(3, '0') + "/" + NossoNumeroBase + "-" + DigitoNossoNumero;
                campoLivre = agencia + carteira + NossoNumeroBase + Calculo.Numero(conta.Conta, 7, "Conta") + "0";
            }
            else
            {
                var cliente = Calculo.ClienteSicoob(Cedente);
                NossoNumeroBase = Calculo.Numero(_nossoNumeroInformado, 7, "Nosso número");
                DigitoNossoNumero = Calculo.DvSicoob(agencia, cliente, NossoNumeroBase);
                NossoNumero = NossoNumeroBase + "-" + DigitoNossoNumero;
                var modalidade = Calculo.Numero(string.IsNullOrWhiteSpace(TipoModalidade) ? "01" : TipoModalidade, 2, "Modalidade");
                campoLivre = Calculo.Numero(Carteira, 1, "Carteira") + agencia + modalidade + cliente + NossoNumeroBase + DigitoNossoNumero
                             + Math.Max(NumeroParcela, 1).ToString("000");
            }

            var semDv = Banco.Codigo.ToString("000") + "9" + Calculo.FatorVencimento(DataVencimento)
                        + ((long) Math.Round(ValorBoleto * 100)).ToString("0000000000") + campoLivre;
            CodigoBarra = semDv.Substring(0, 4) + Calculo.Mod11Febraban(semDv) + semDv.Substring(4);

            string Campo(string s) => s + Calculo.Mod10(s);
            var c1 = Campo(CodigoBarra.Substring(0, 4) + CodigoBarra.Substring(19, 5));
            var c2 = Campo(CodigoBarra.Substring(24, 10));
            var c3 = Campo(CodigoBarra.Substring(34, 10));
            LinhaDigitavel = c1.Substring(0, 5) + "." + c1.Substring(5) + " " + c2.Substring(0, 5) + "." + c2.Substring(5) + " "
                             + c3.Substring(0, 5) + "." + c3.Substring(5) + " " + CodigoBarra[4] + " " + CodigoBarra.Substring(5, 14);
        }
    }
}
