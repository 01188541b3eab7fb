using System.Linq;

/// <summary>
/// Brazilian document and phone formatting: the digits of the value are laid into the mask whose
/// number of '#' matches; otherwise the value is returned as it is.
/// </summary>
internal static class DocumentExtensions
{
    internal static string FormatarCep(this string value) => Mascara(value, "#####-###");

    internal static string FormatarCPF(this string value) => Mascara(value, "###.###.###-##");

    internal static string FormatarCNPJ(this string value) => Mascara(value, "##.###.###/####-##");

    internal static string FormatarCPFOuCNPJ(this string value) => Mascara(value, "###.###.###-##", "##.###.###/####-##");

    internal static string FormatarTelefone(this string value) => Mascara(value, "####-####", "#####-####", "(##) ####-####", "(##) #####-####");

    /// <summary>
    /// Seven letters/digits become "ABC-1234" (or "ABC-1D23").
    /// </summary>
    internal static string FormatarPlacaVeiculo(this string value)
    {
        var placa = LimparEspacosEPontuacao(value).ToUpper();
        return placa.Length == 7 ? placa.Substring(0, 3) + "-" + placa.Substring(3) : value;
    }

    internal static string LimparPontuacao(this string value)
    {
        return new string((value ?? string.Empty).Where(c => !char.IsPunctuation(c) && !char.IsSymbol(c)).ToArray());
    }

    internal static string LimparEspacosEPontuacao(this string value)
    {
        return new string((value ?? string.Empty).Where(char.IsLetterOrDigit).ToArray());
    }

    private static string Mascara(string value, params string[] mascaras)
    {
        var digitos = value.ExtrairDigitos();
        var mascara = mascaras.FirstOrDefault(m => m.Count(c => c == '#') == digitos.Length);
        if (digitos.Length == 0 || mascara == null) return value;
        int i = 0;
        return new string(mascara.Select(c => c == '#' ? digitos[i++] : c).ToArray());
    }
}
