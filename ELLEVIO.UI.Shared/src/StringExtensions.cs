using System;
using System.Linq;

/// <summary>
/// Text helpers of the program (global, like Extensions).
/// </summary>
internal static class StringExtensions
{
    /// <summary>
    /// At most the first <paramref name="tamanho"/> characters, without throwing for shorter text or null.
    /// </summary>
    internal static string SecureSubstring(this string value, int tamanho)
    {
        return value == null || value.Length <= tamanho ? value : value.Substring(0, tamanho);
    }

    internal static string Repeat(this string value, int vezes)
    {
        return string.Concat(Enumerable.Repeat(value, Math.Max(0, vezes)));
    }
}
