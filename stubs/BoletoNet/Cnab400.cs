// Stand-in for BoletoNet (not served): CNAB400 remittance file (header, detail and trailer lines of
// 400 characters) and return-file reading, in the Bradesco (237) and Sicoob (756) layouts.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace BoletoNet
{
    /// <summary>
    /// Only CNAB400 exists in this stub, while BoletoNet's TipoArquivo also names CNAB240; the
    /// generator and reader here never read this value and always use the 400-position layouts.
    /// </summary>
    public enum TipoArquivo { CNAB400 }

    /// <summary>Monta uma linha de tamanho fixo campo a campo.</summary>
    internal class Linha
    {
        private readonly StringBuilder _sb = new StringBuilder(400);

        internal Linha N(object valor, int tamanho)
        {
            var d = Calculo.Digitos(Convert.ToString(valor, CultureInfo.InvariantCulture)).PadLeft(tamanho, '0');
            _sb.Append(d.Substring(d.Length - tamanho));
            return this;
        }

        internal Linha A(string valor, int tamanho)
        {
            var s = new string((valor ?? "").Normalize(NormalizationForm.FormD)
                .Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                .Select(c => c < 128 && !char.IsControl(c) ? char.ToUpperInvariant(c) : ' ').ToArray());
            _sb.Append(s.Length > tamanho ? s.Substring(0, tamanho) : s.PadRight(tamanho));
            return this;
        }

        internal Linha V(decimal valor, int tamanho) => N(((long) Math.Round(valor * 100)).ToString(), tamanho);
        internal Linha D(DateTime data) => data == DateTime.MinValue ? N(0, 6) : A(data.ToString("ddMMyy"), 6);

        internal string Fechar(int sequencial)
        {
            N(sequencial, 6);
            if (_sb.Length != 400) throw new InvalidOperationException("Linha CNAB400 com " + _sb.Length + " posições");
            return _sb.ToString();
        }
    }

    public class ArquivoRemessa
    {
        public ArquivoRemessa(TipoArquivo tipoArquivo) { TipoArquivo = tipoArquivo; }

        public TipoArquivo TipoArquivo { get; }

        /// <summary>Valida cedente e boletos; em caso de erro devolve false e as mensagens em <paramref name="mensagem"/>.</summary>
        public bool ValidarArquivoRemessa(string numeroConvenio, IBanco banco, Cedente cedente, Boletos boletos, int numeroArquivoRemessa, out string mensagem)
        {
            var erros = new List<string>();
            try { Banco.VerificarSuportado(banco); }
            catch (Exception ex) { mensagem = ex.Message; return false; }
            if (cedente == null || cedente.ContaBancaria == null) erros.Add("Cedente ou conta bancária não informados");
            else if (Calculo.Digitos(cedente.CPFCNPJ).Length != 11 && Calculo.Digitos(cedente.CPFCNPJ).Length != 14) erros.Add("CPF/CNPJ do cedente inválido");
            if (boletos == null || boletos.Count == 0) erros.Add("Não há boletos para a remessa");
            if (numeroArquivoRemessa <= 0) erros.Add("Número da remessa inválido");
            foreach (var b in boletos ?? new Boletos())
            {
                try
                {
                    if (b.Banco == null) b.Banco = banco;
                    b.Valida();
                    var doc = Calculo.Digitos(b.Sacado.CPFCNPJ).Length;
                    if (doc != 11 && doc != 14) throw new Exception("CPF/CNPJ do sacado inválido");
                    if (string.IsNullOrWhiteSpace(b.Sacado.Endereco?.End) || Calculo.Digitos(b.Sacado.Endereco.CEP).Length != 8)
                        throw new Exception("Endereço ou CEP do sacado inválido");
                }
                catch (Exception ex) { erros.Add("Boleto " + b.NumeroDocumento + ": " + ex.Message); }
            }
            mensagem = string.Join(Environment.NewLine, erros);
            return erros.Count == 0;
        }

        /// <summary>Grava no stream o arquivo CNAB400 (linhas de 400 posições terminadas em CR LF).</summary>
        public void GerarArquivoRemessa(string numeroConvenio, IBanco banco, Cedente cedente, Boletos boletos, Stream arquivo, int numeroArquivoRemessa)
        {
            Banco.VerificarSuportado(banco);
            var linhas = new List<string>();
            var sicoob = banco.Codigo == 756;
            var conta = cedente.ContaBancaria;
            var hoje = DateTime.Today;
            string cliente = sicoob ? Calculo.ClienteSicoob(cedente) : null;

            if (sicoob)
                linhas.Add(new Linha().N(0, 1).N(1, 1).A("REMESSA", 7).N(1, 2).A("COBRANCA", 8).A("", 7).N(conta.Agencia, 4).N(conta.DigitoAgencia, 1)
                    .N(cliente.Substring(0, 6), 8).N(cliente.Substring(6), 1).A("", 6).A(cedente.Nome, 30).A("756BANCOOBCED", 18).D(hoje)
                    .N(numeroArquivoRemessa, 7).A("", 287).Fechar(1));
            else
                linhas.Add(new Linha().N(0, 1).N(1, 1).A("REMESSA", 7).N(1, 2).A("COBRANCA", 15).N(cedente.Codigo, 20).A(cedente.Nome, 30)
                    .N(237, 3).A("BRADESCO", 15).D(hoje).A("", 8).A("MX", 2).N(numeroArquivoRemessa, 7).A("", 277).Fechar(1));

            foreach (var b in boletos)
            {
                if (b.Banco == null) b.Banco = banco;
                b.Valida();
                var s = b.Sacado;
                var doc = Calculo.Digitos(s.CPFCNPJ);
                var tipoDoc = doc.Length == 11 ? 1 : 2;
                var ocorrencia = string.IsNullOrWhiteSpace(b.Remessa?.CodigoOcorrencia) ? "01" : b.Remessa.CodigoOcorrencia;
                var protesto = b.Instrucoes.FirstOrDefault(i => i.Codigo == Instrucao_Bradesco.Protestar && i.QuantidadeDias > 0);
                var temDesconto = b.OutrosDescontos > 0 && b.DataOutrosDescontos != DateTime.MinValue;
                var l = new Linha().N(1, 1);
                if (sicoob)
                    l.N(Calculo.Digitos(cedente.CPFCNPJ).Length == 11 ? 1 : 2, 2).N(cedente.CPFCNPJ, 14).N(conta.Agencia, 4).N(conta.DigitoAgencia, 1)
                     .N(conta.Conta, 8).N(conta.DigitoConta, 1).N(0, 6).A(b.NumeroDocumento, 25).N(b.NossoNumeroBase, 11).A(b.DigitoNossoNumero, 1)
                     .N(Math.Max(b.NumeroParcela, 1), 2).N(0, 2).A("", 3).A("", 1).A("", 3).N(0, 3).N(0, 1).N(0, 5).N(0, 1).N(0, 6).A("", 4)
                     .N(2, 1).N(string.IsNullOrWhiteSpace(b.TipoModalidade) ? "01" : b.TipoModalidade, 2).N(ocorrencia, 2).A(b.NumeroDocumento, 10)
                     .D(b.DataVencimento).V(b.ValorBoleto, 13).N(756, 3).N(conta.Agencia, 4).N(conta.DigitoAgencia, 1)
                     .N(b.EspecieDocumento?.Codigo ?? "01", 2).N(0, 1).D(b.DataDocumento).N(protesto != null ? 1 : 0, 2).N(0, 2)
                     .N(0, 6).N(Math.Round(b.PercMulta * 10000), 6).N(2, 1).D(temDesconto ? b.DataOutrosDescontos : DateTime.MinValue)
                     .V(temDesconto ? b.OutrosDescontos : 0, 13).N(9, 1).N(0, 12).N(0, 13).N(tipoDoc, 2).N(doc, 14).A(s.Nome, 40)
                     .A(s.Endereco?.End, 37).A(s.Endereco?.Bairro, 15).N(s.Endereco?.CEP, 8).A(s.Endereco?.Cidade, 15).A(s.Endereco?.UF, 2)
                     .A("", 40).N(protesto?.QuantidadeDias ?? 0, 2).A("", 1);
                else
                    l.N(0, 5).N(0, 1).N(0, 5).N(0, 7).N(0, 1).N(0, 1).N(b.Carteira, 3).N(conta.Agencia, 5).N(conta.Conta, 7).N(conta.DigitoConta, 1)
                     .A(b.NumeroDocumento, 25).N(0, 3).N(b.PercMulta > 0 ? 2 : 0, 1).N(Math.Round(b.PercMulta * 100), 4)
                     .N(b.NossoNumeroBase, 11).A(b.DigitoNossoNumero, 1).N(0, 10).N(2, 1).A("N", 1).A("", 10).A("", 1).N(2, 1).A("", 2)
                     .N(ocorrencia, 2).A(b.NumeroDocumento, 10).D(b.DataVencimento).V(b.ValorBoleto, 13).N(0, 3).N(0, 5)
                     .N(b.EspecieDocumento?.Codigo ?? "01", 2).A("N", 1).D(b.DataDocumento).N(protesto != null ? 6 : 0, 2)
                     .N(protesto?.QuantidadeDias ?? 0, 2).V(b.JurosMora, 13).D(temDesconto ? b.DataOutrosDescontos : DateTime.MinValue)
                     .V(temDesconto ? b.OutrosDescontos : 0, 13).N(0, 13).N(0, 13).N(tipoDoc, 2).N(doc, 14).A(s.Nome, 40)
                     .A(s.Endereco?.End, 40).A("", 12).N(s.Endereco?.CEP, 8).A("", 60);
                linhas.Add(l.Fechar(linhas.Count + 1));
            }
            linhas.Add(new Linha().N(9, 1).A("", 393).Fechar(linhas.Count + 1));

            using (var w = new StreamWriter(arquivo, Encoding.ASCII, 4096, true))
            {
                foreach (var linha in linhas) w.Write(linha + "\r\n");
            }
        }
    }

    public class DetalheRetorno
    {
        public string Registro { get; set; }
        public int CodigoOcorrencia { get; set; }
        public string DescricaoOcorrencia { get; set; }
        public DateTime DataOcorrencia { get; set; }
        public string Carteira { get; set; }
        public string NossoNumero { get; set; }
        public string DACNossoNumero { get; set; }
        public string NumeroDocumento { get; set; }
        public string NomeSacado { get; set; }
        public string CgcCpf { get; set; }
        public DateTime DataVencimento { get; set; }
        public decimal ValorTitulo { get; set; }
        public DateTime DataLiquidacao { get; set; }
        public DateTime DataCredito { get; set; }
        public decimal ValorPago { get; set; }
        public decimal JurosMora { get; set; }
        public decimal TarifaCobranca { get; set; }
        public int Agencia { get; set; }
    }

    public class ArquivoRetornoCNAB400
    {
        private static readonly Dictionary<int, string> OcorrenciasBradesco = new Dictionary<int, string>
        {
            {2, "Entrada confirmada"}, {3, "Entrada rejeitada"}, {6, "Liquidação normal"}, {9, "Baixado automaticamente"},
            {10, "Baixado conforme instruções da agência"}, {11, "Em ser - títulos pendentes"}, {12, "Abatimento concedido"},
            {13, "Abatimento cancelado"}, {14, "Vencimento alterado"}, {15, "Liquidação em cartório"}, {16, "Título pago em cheque"},
            {17, "Liquidação após baixa ou título não registrado"}, {18, "Acerto de depositária"}, {19, "Instrução de protesto recebida"},
            {20, "Instrução de sustação de protesto recebida"}, {22, "Título com pagamento cancelado"}, {23, "Entrada do título em cartório"},
            {24, "Entrada rejeitada por CEP irregular"}, {27, "Baixa rejeitada"}, {28, "Débito de tarifas/custas"},
            {30, "Alteração de outros dados rejeitada"}, {32, "Instrução rejeitada"}, {33, "Alteração de dados confirmada"},
            {34, "Retirado de cartório"}, {40, "Estorno de pagamento"}, {55, "Sustado judicial"}
        };

        private static readonly Dictionary<int, string> OcorrenciasSicoob = new Dictionary<int, string>
        {
            {2, "Confirmação de entrada do título"}, {5, "Liquidação sem registro"}, {6, "Liquidação normal"}, {9, "Baixa de título"},
            {10, "Baixa solicitada"}, {11, "Títulos em ser"}, {12, "Abatimento concedido"}, {13, "Abatimento cancelado"},
            {14, "Alteração de vencimento"}, {15, "Liquidação em cartório"}, {23, "Encaminhado a protesto"},
            {27, "Confirmação de alteração de dados"}, {48, "Confirmação de instrução de transferência"}, {72, "Alteração de tipo de cobrança"}
        };

        public List<DetalheRetorno> ListaDetalhe { get; } = new List<DetalheRetorno>();

        public void LerArquivoRetorno(IBanco banco, Stream arquivo)
        {
            Banco.VerificarSuportado(banco);
            ListaDetalhe.Clear();
            var sicoob = banco.Codigo == 756;
            using (var r = new StreamReader(arquivo, Encoding.GetEncoding("iso-8859-1"), false, 4096, true))
            {
                string linha;
                while ((linha = r.ReadLine()) != null)
                {
                    if (linha.Length == 0) continue;
                    if (linha.Length < 400) throw new Exception("Linha do arquivo de retorno com menos de 400 posições");
                    if (linha[0] == '0' && Txt(linha, 77, 3) != banco.Codigo.ToString("000"))
                        throw new Exception("O arquivo de retorno não é do banco " + banco.Codigo.ToString("000"));
                    if (linha[0] != '1') continue;
                    var d = new DetalheRetorno
                    {
                        Registro = linha,
                        CodigoOcorrencia = (int) Num(linha, 109, 2),
                        DataOcorrencia = Data(linha, 111),
                        NumeroDocumento = Txt(linha, 117, 10),
                        DataVencimento = Data(linha, 147),
                        ValorTitulo = Num(linha, 153, 13) / 100,
                        ValorPago = Num(linha, 254, 13) / 100,
                        JurosMora = Num(linha, 267, 13) / 100,
                        NomeSacado = "",
                        CgcCpf = ""
                    };
                    var ocorrencias = sicoob ? OcorrenciasSicoob : OcorrenciasBradesco;
                    d.DescricaoOcorrencia = ocorrencias.TryGetValue(d.CodigoOcorrencia, out var desc) ? desc : "Ocorrência " + d.CodigoOcorrencia.ToString("00");
                    if (sicoob)
                    {
                        d.NossoNumero = Txt(linha, 63, 11);
                        d.DACNossoNumero = Txt(linha, 74, 1);
                        d.Carteira = Txt(linha, 107, 2);
                        d.Agencia = (int) Num(linha, 169, 4);
                        d.DataCredito = Data(linha, 176);
                        d.TarifaCobranca = Num(linha, 182, 7) / 100;
                        if (d.CodigoOcorrencia == 5 || d.CodigoOcorrencia == 6 || d.CodigoOcorrencia == 15) d.DataLiquidacao = d.DataOcorrencia;
                    }
                    else
                    {
                        d.NossoNumero = Txt(linha, 71, 11);
                        d.DACNossoNumero = Txt(linha, 82, 1);
                        d.Carteira = Txt(linha, 108, 1);
                        d.Agencia = (int) Num(linha, 169, 5);
                        d.TarifaCobranca = Num(linha, 176, 13) / 100;
                        d.DataCredito = Data(linha, 296);
                        if (d.CodigoOcorrencia == 6 || d.CodigoOcorrencia == 15 || d.CodigoOcorrencia == 17) d.DataLiquidacao = d.DataOcorrencia;
                    }
                    ListaDetalhe.Add(d);
                }
            }
        }

        // posições como nos manuais (a partir de 1)
        private static string Txt(string l, int inicio, int tamanho) => l.Substring(inicio - 1, tamanho).Trim();

        private static decimal Num(string l, int inicio, int tamanho)
        {
            var t = Txt(l, inicio, tamanho);
            return t.Length > 0 && t.All(char.IsDigit) ? decimal.Parse(t, CultureInfo.InvariantCulture) : 0;
        }

        private static DateTime Data(string l, int inicio)
        {
            return DateTime.TryParseExact(Txt(l, inicio, 6), "ddMMyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : DateTime.MinValue;
        }
    }
}
