// Stand-in for EscritaPorExtenso (not served): writes numbers and Brazilian currency amounts in
// Portuguese words, e.g. 1234.56m.PorExtensoDeReal() gives
// "mil duzentos e trinta e quatro reais e cinquenta e seis centavos".
using System;
using System.Collections.Generic;

namespace EscritaPorExtenso
{
    internal static class Numero
    {
        private static readonly string[] Unidades = { "zero", "um", "dois", "três", "quatro", "cinco", "seis", "sete", "oito", "nove", "dez", "onze",
            "doze", "treze", "catorze", "quinze", "dezesseis", "dezessete", "dezoito", "dezenove" };
        private static readonly string[] Dezenas = { "", "", "vinte", "trinta", "quarenta", "cinquenta", "sessenta", "setenta", "oitenta", "noventa" };
        private static readonly string[] Centenas = { "", "cento", "duzentos", "trezentos", "quatrocentos", "quinhentos", "seiscentos", "setecentos",
            "oitocentos", "novecentos" };
        private static readonly string[,] Escalas = { { "", "" }, { "mil", "mil" }, { "milhão", "milhões" }, { "bilhão", "bilhões" }, { "trilhão", "trilhões" } };

        /// <summary>Escreve de 1 a 999.</summary>
        private static string Centena(int n)
        {
            if (n == 100) return "cem";
            var partes = new List<string>();
            if (n >= 100) partes.Add(Centenas[n / 100]);
            var resto = n % 100;
            if (resto >= 20) partes.Add(Dezenas[resto / 10] + (resto % 10 > 0 ? " e " + Unidades[resto % 10] : ""));
            else if (resto > 0) partes.Add(Unidades[resto]);
            return string.Join(" e ", partes);
        }

        /// <summary>Escreve um inteiro não negativo (até trilhões) por extenso.</summary>
        internal static string Escrever(long n)
        {
            if (n == 0) return "zero";
            var grupos = new List<int>();
            for (var v = n; v > 0; v /= 1000) grupos.Add((int) (v % 1000));
            if (grupos.Count > Escalas.GetLength(0)) throw new ArgumentOutOfRangeException(nameof(n));
            var texto = "";
            for (int i = grupos.Count - 1; i >= 0; i--)
            {
                var g = grupos[i];
                if (g == 0) continue;
                var parte = i == 1 && g == 1 ? "mil" : Centena(g) + (i > 0 ? " " + Escalas[i, g == 1 ? 0 : 1] : "");
                // "e" antes do último grupo quando ele é menor que cem ou uma centena exata (mil e cem, mil e vinte)
                var ultimo = grupos.FindIndex(x => x > 0) == i;
                texto += texto.Length == 0 ? parte : (ultimo && (g < 100 || g % 100 == 0) ? " e " : " ") + parte;
            }
            return texto;
        }
    }
}

namespace EscritaPorExtenso.Moeda
{
    public static class ExtensoDeReal
    {
        /// <summary>Valor em reais por extenso: "um real", "dois milhões de reais", "dez reais e cinco centavos", "um centavo".</summary>
        public static string PorExtensoDeReal(this decimal valor)
        {
            var absoluto = Math.Round(Math.Abs(valor), 2, MidpointRounding.AwayFromZero);
            var reais = (long) Math.Truncate(absoluto);
            var centavos = (int) ((absoluto - reais) * 100);
            var texto = "";
            if (reais > 0)
                texto = Numero.Escrever(reais) + (reais == 1 ? " real" : reais >= 1000000 && reais % 1000000 == 0 ? " de reais" : " reais");
            if (centavos > 0)
                texto += (texto.Length > 0 ? " e " : "") + Numero.Escrever(centavos) + (centavos == 1 ? " centavo" : " centavos");
            if (texto.Length == 0) texto = "zero reais";
            return valor < 0 ? "menos " + texto : texto;
        }
    }
}
