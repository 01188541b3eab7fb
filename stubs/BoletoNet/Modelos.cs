// Stand-in for BoletoNet (not served): data classes of a bank slip (cedente, sacado, account,
// address, instructions, document kind, remittance settings) with the members the program uses.
using System.Collections.Generic;

namespace BoletoNet
{
    public class ContaBancaria
    {
        public string Agencia { get; set; }
        public string DigitoAgencia { get; set; }
        public string Conta { get; set; }
        public string DigitoConta { get; set; }
    }

    public class Endereco
    {
        public string End { get; set; }
        public string Bairro { get; set; }
        public string Cidade { get; set; }
        public string CEP { get; set; }
        public string UF { get; set; }
    }

    public class Cedente
    {
        public string Codigo { get; set; }
        public int DigitoCedente { get; set; }
        public string Carteira { get; set; }
        public string CPFCNPJ { get; set; }
        public string Nome { get; set; }
        public long Convenio { get; set; }
        public ContaBancaria ContaBancaria { get; set; } = new ContaBancaria();
        public Endereco Endereco { get; set; } = new Endereco();
    }

    public class Sacado
    {
        public string CPFCNPJ { get; set; }
        public string Nome { get; set; }
        public Endereco Endereco { get; set; } = new Endereco();
    }

    public interface IInstrucao
    {
        int Codigo { get; set; }
        int QuantidadeDias { get; set; }
        string Descricao { get; set; }
    }

    public class Instrucao_Bradesco : IInstrucao
    {
        /// <summary>Código 81: protestar após <see cref="QuantidadeDias"/> dias do vencimento.</summary>
        public const int Protestar = 81;
        public int Codigo { get; set; }
        public int QuantidadeDias { get; set; }
        public string Descricao { get; set; }
        public Instrucao_Bradesco() { }
        public Instrucao_Bradesco(int codigo, int dias) { Codigo = codigo; QuantidadeDias = dias; }
    }

    public interface IEspecieDocumento
    {
        string Codigo { get; }
        string Sigla { get; }
    }

    public class EspecieDocumento_Sicoob : IEspecieDocumento
    {
        public string Codigo { get; }
        public string Sigla { get; }
        public EspecieDocumento_Sicoob(string codigo)
        {
            Codigo = codigo.PadLeft(2, '0');
            Sigla = Codigo == "01" || Codigo == "02" ? "DM" : Codigo == "12" ? "DS" : "OU";
        }
    }

    public class Remessa
    {
        public enum TipoAmbiente { Homologacao, Producao }
        public string TipoDocumento { get; set; }
        public string CodigoOcorrencia { get; set; }
        public TipoAmbiente Ambiente { get; set; }
    }

    public class Boletos : List<Boleto> { }
}
