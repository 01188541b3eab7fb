// Stand-in for BoletoNet (not served): the bank (IBanco/Banco) and the FEBRABAN rules of a slip
// for Bradesco (237) and Sicoob (756): nosso número check digit, free field, barcode, digitable line.
using System;
using System.Linq;

namespace BoletoNet
{
    public interface IBanco
    {
        int Codigo { get; }
        string Digito { get; }
        string Nome { get; }
    }

    public class Banco : IBanco
    {
        public Banco(int codigo) { Codigo = codigo; }

        public int Codigo { get; set; }
        public string Digito => Codigo == 237 ? "2" : Codigo == 756 ? "0" : "";
        public string Nome => Codigo == 237 ? "Bradesco" : Codigo == 756 ? "Sicoob" : "Banco " + Codigo.ToString("000");

        internal static void VerificarSuportado(IBanco banco)
        {
            if (banco == null) throw new Exception("Banco não informado");
            if (banco.Codigo != 237 && banco.Codigo != 756) throw new NotImplementedException("Banco " + banco.Codigo.ToString("000") + " não implementado");
        }
    }

    /// <summary>Cálculos de dígitos e campos da cobrança (padrão FEBRABAN e regras de cada banco).</summary>
    internal static class Calculo
    {
        internal static readonly DateTime DataBaseFator = new DateTime(1997, 10, 7);

        internal static string Digitos(string texto) => new string((texto ?? "").Where(char.IsDigit).ToArray());

        /// <summary>Só dígitos, completado com zeros à esquerda; erro se não couber.</summary>
        internal static string Numero(string texto, int tamanho, string campo)
        {
            var d = Digitos(texto);
            if (d.Length > tamanho) d = d.TrimStart('0');
            if (d.Length > tamanho) throw new Exception(campo + " deve ter no máximo " + tamanho + " dígitos");
            return d.PadLeft(tamanho, '0');
        }

        /// <summary>Módulo 10: pesos 2,1,2,1... da direita; somam-se os algarismos dos produtos.</summary>
        internal static int Mod10(string numero)
        {
            int soma = 0, peso = 2;
            for (int i = numero.Length - 1; i >= 0; i--, peso = 3 - peso)
            {
                var p = (numero[i] - '0') * peso;
                soma += p / 10 + p % 10;
            }
            return (10 - soma % 10) % 10;
        }

        /// <summary>Soma módulo 11 com pesos 2..pesoMaximo da direita para a esquerda.</summary>
        internal static int Soma11(string numero, int pesoMaximo)
        {
            int soma = 0, peso = 2;
            for (int i = numero.Length - 1; i >= 0; i--)
            {
                soma += (numero[i] - '0') * peso;
                peso = peso == pesoMaximo ? 2 : peso + 1;
            }
            return soma;
        }

        /// <summary>Dígito geral do código de barras: módulo 11 (2 a 9); resultados 0, 10 e 11 viram 1.</summary>
        internal static int Mod11Febraban(string numero)
        {
            var dv = 11 - Soma11(numero, 9) % 11;
            return dv == 0 || dv >= 10 ? 1 : dv;
        }

        /// <summary>Fator de vencimento: dias desde 07/10/1997; após 9999 (21/02/2025) recomeça em 1000.</summary>
        internal static string FatorVencimento(DateTime vencimento)
        {
            var dias = (vencimento.Date - DataBaseFator).Days;
            if (dias < 1000) throw new Exception("Data de vencimento inválida: " + vencimento.ToString("dd/MM/yyyy"));
            return ((dias - 1000) % 9000 + 1000).ToString("0000");
        }

        /// <summary>Bradesco: módulo 11 base 7 sobre carteira (2) + nosso número (11); resto 1 dá "P".</summary>
        internal static string DvBradesco(string carteira2, string nossoNumero11)
        {
            var resto = Soma11(carteira2 + nossoNumero11, 7) % 11;
            return resto == 0 ? "0" : resto == 1 ? "P" : (11 - resto).ToString();
        }

        /// <summary>Sicoob: pesos 3,1,9,7 sobre cooperativa (4) + cliente (10) + nosso número (7); resto 0 ou 1 dá 0.</summary>
        internal static string DvSicoob(string cooperativa4, string cliente, string nossoNumero7)
        {
            var seq = cooperativa4 + cliente.PadLeft(10, '0') + nossoNumero7;
            int[] pesos = { 3, 1, 9, 7 };
            var soma = 0;
            for (int i = 0; i < seq.Length; i++) soma += (seq[i] - '0') * pesos[i % 4];
            var resto = soma % 11;
            return (resto <= 1 ? 0 : 11 - resto).ToString();
        }

        /// <summary>Código do cliente Sicoob com dígito (7): o dígito do cedente é acrescido quando o código tem até 6 dígitos.</summary>
        internal static string ClienteSicoob(Cedente cedente)
        {
            var c = Digitos(cedente.Codigo);
            if (c.Length <= 6) c += cedente.DigitoCedente.ToString();
            return Numero(c, 7, "Código do cedente");
        }
    }
}
