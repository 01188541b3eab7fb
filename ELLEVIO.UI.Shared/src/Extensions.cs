/*
 * Extension helpers for the UI layer: check-digit validation of CPF and CNPJ text, converters that
 * either throw on bad input or fall back to zero, null or empty, date and month helpers, a módulo
 * 11 digit, SHA-1 hex, list batching, command parameters, and reflection by property path. The
 * path helpers work together: GetPropertyName turns a lambda into a dotted path such as "A.B", and
 * GetPropertyValue and SetPropertyValue follow such a path one segment at a time by recursion.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Reflection;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Security.Cryptography;

public static class Extensions
{
    #region Validation

    /// <summary>
    /// Uses float.TryParse under the current culture. IsCPF and IsCNPJ call it on one character at
    /// a time, where in practice only a digit passes.
    /// </summary>
    internal static bool IsNumeric(this string value)
    {
        return float.TryParse(value, out _);
    }

    /// <summary>
    /// Needs exactly 11 digit characters; surrounding spaces fail the digit loop. The first nine
    /// digits are weighted 10 down to 2 from left to right, and the sum modulo 11 gives the first
    /// check digit: a remainder of 0 or 1 gives 0, any other gives 11 minus the remainder. The
    /// second digit repeats this over ten digits with weights 11 down to 2. For 111444777 the sum
    /// is 162 and the remainder 8, so the first digit is 3; then the sum is 204 and the remainder
    /// 6, so the second is 5, and "11144477735" passes.
    /// </summary>
    internal static bool IsCPF(this string value)
    {
        if (value == null)
        {
            return false;
        }

        string textoSave = "";
        int soma = 0;
        int numeroVezes = 0;

        if (value.Trim().Length != 11)
        {
            return false;
        }

        numeroVezes = 1;
        while (numeroVezes <= value.Length)
        {
            if (!(IsNumeric(value.Substring(numeroVezes - 1, 1))))
            {
                return false;
            }
            numeroVezes = numeroVezes + 1;
        }
        textoSave = value;
        value = value.Substring(0, 9);
        int Peso = 2;
        numeroVezes = 9;
        int Digito;
        while (numeroVezes >= 1)
        {
            Digito = int.Parse(value.Substring(numeroVezes - 1, 1));
            soma = soma + (Digito * Peso);
            Peso = Peso + 1;
            numeroVezes = numeroVezes - 1;
        }
        int Resto;
        Resto = (soma % 11);
        int dig1;
        dig1 = (Resto == 0 || Resto == 1) ? 0 : 11 - Resto;
        value = value + dig1.ToString();
        soma = 0;
        Peso = 2;
        numeroVezes = 10;
        while (numeroVezes >= 1)
        {
            Digito = int.Parse(value.Substring(numeroVezes - 1, 1));
            soma = soma + (Digito * Peso);
            Peso = Peso + 1;
            numeroVezes = numeroVezes - 1;
        }
        Resto = (soma % 11);
        int dig2;
        dig2 = (Resto == 0 || Resto == 1) ? 0 : 11 - Resto;
        string strDig = dig1.ToString() + dig2.ToString();
        return textoSave.Substring(textoSave.Length - 2, 2).Equals(strDig);
    }

    /// <summary>
    /// Needs exactly 14 digit characters. Weights run 2 to 9 from the right and start again at 2,
    /// first over 12 digits and then over 13, with the same remainder rule as IsCPF. For
    /// 112223330001 the sum is 102 and the remainder 3, giving 8; then the sum is 120 and the
    /// remainder 10, giving 1, so "11222333000181" passes.
    /// </summary>
    internal static bool IsCNPJ(this string value)
    {
        if (value == null)
        {
            return false;
        }

        string textoSave;
        int soma = 0;

        if (value.Trim().Length != 14)
        {
            return false;
        }

        int numeroVezes = 1;
        while (numeroVezes <= value.Length)
        {
            if (!(IsNumeric(value.Substring(numeroVezes - 1, 1))))
            {
                return false;
            }
            numeroVezes = numeroVezes + 1;
        }
        textoSave = value;
        value = value.Substring(0, 12);
        int Peso = 2;
        numeroVezes = 12;
        int Digito;
        while (numeroVezes >= 1)
        {
            Digito = System.Convert.ToInt32(value.Substring(numeroVezes - 1, 1));
            soma = soma + (Digito * Peso);
            Peso = Peso + 1;
            // The weight goes back to 2 after 9, so the twelve digits get 2,3,4,5,6,7,8,9,2,3,4,5
            // from the right.
            if (Peso == 10)
            {
                Peso = 2;
            }
            numeroVezes = numeroVezes - 1;
        }
        int Resto;
        Resto = (soma % 11);
        int dig1;
        dig1 = (Resto == 0 || Resto == 1) ? 0 : 11 - Resto;
        value = value + dig1.ToString();
        soma = 0;
        Peso = 2;
        numeroVezes = 13;
        while (numeroVezes >= 1)
        {
            Digito = System.Convert.ToInt32(value.Substring(numeroVezes - 1, 1));
            soma = soma + (Digito * Peso);
            Peso = Peso + 1;
            if (Peso == 10)
            {
                Peso = 2;
            }
            numeroVezes = numeroVezes - 1;
        }
        Resto = (soma % 11);
        int dig2;
        dig2 = (Resto == 0 || Resto == 1) ? 0 : 11 - Resto;
        string strDig = dig1.ToString() + dig2.ToString();
        return textoSave.Substring(textoSave.Length - 2, 2).Equals(strDig);
    }

    internal static bool HasText(this string value)
    {
        return !string.IsNullOrWhiteSpace(value);
    }

    /// <summary>
    /// Whitespace-only text counts as having no text, as does null.
    /// </summary>
    internal static bool NotHasText(this string value)
    {
        return string.IsNullOrWhiteSpace(value);
    }

    #endregion

    #region String

    /// <summary>
    /// Parses the single character as a short, which succeeds only for '0' to '9'.
    /// </summary>
    internal static bool IsNumeric(this char value)
    {
        return short.TryParse(value.ToString(), out _);
    }

    /// <summary>
    /// Keeps only the digits, so "123.456-78" gives "12345678"; null gives an empty string.
    /// </summary>
    internal static string ExtrairDigitos(this string value)
    {
        if (value != null)
        {
            return new string(value.Where(x => x.IsNumeric()).ToArray());
        }
        return string.Empty;
    }

    #endregion

    #region Converters

    /// <summary>
    /// Throws on text that is not an integer; Convert gives 0 for null.
    /// </summary>
    internal static int ToInt(this object value)
    {
        return Convert.ToInt32(value);
    }

    /// <summary>
    /// Parses the value's text, so a boxed 3.0 gives 3 but 2.5 gives 0, as do null and any failure.
    /// </summary>
    internal static int ToIntOrZero(this object value)
    {
        if(value != null && int.TryParse(value.ToString(), out int retorno))
        {
            return retorno;
        }
        return 0;
    }

    internal static bool IsDecimal(this object value)
    {
        return decimal.TryParse(value.ToString(), out _);
    }

    /// <summary>
    /// Every '.' becomes ',' before parsing under the current culture, so "2.5" is read as "2,5";
    /// the number that results depends on that culture's separators.
    /// </summary>
    internal static Decimal ToDecimal(this object value)
    {
        return Decimal.Parse(value.ToString().Replace('.', ','));
    }

    /// <summary>
    /// Applies the same '.' to ',' swap as ToDecimal, but returns zero on null or on failure.
    /// </summary>
    internal static Decimal ToDecimalOrZero(this object value)
    {
        if (value != null && decimal.TryParse(value.ToString().Replace('.', ','), out decimal retorno))
        {
            return retorno;
        }
        return Decimal.Zero;
    }

    /// <summary>
    /// Throws on text that is not a date; Convert gives DateTime.MinValue for null.
    /// </summary>
    internal static DateTime ToDateTime(this object value)
    {
        return Convert.ToDateTime(value);
    }

     internal static DateTime? ToDateTimeOrNull(this object value)
    {
        if (value != null && DateTime.TryParse(value.ToString(), out DateTime retorno))
        {
            return retorno;
        }
        return null;
    }

    /// <summary>
    /// Used by the grid clipboard handler; a DBNull cell also gives an empty string, since its
    /// ToString is empty.
    /// </summary>
    internal static string ToStringOrEmpty(this object value)
    {
        if(value == null)
        {
            return string.Empty;
        }
        return value.ToString();
    }

    /// <summary>
    /// Like the other OrZero converters, parses the value's text under the current culture and
    /// gives 0 on null or on failure.
    /// </summary>
    internal static double ToDoubleOrZero(this object value)
    {
        if (value != null && double.TryParse(value.ToString(), out double result))
        {
            return result;
        }
        return 0;
    }

    internal static short ToShort(this object value)
    {
        return Convert.ToInt16(value);
    }

    internal static short ToShortOrZero(this object value)
    {
        if (value != null && short.TryParse(value.ToString(), out short retorno))
        {
            return retorno;
        }
        return 0;
    }

    internal static long ToLongOrZero(this object value)
    {
        if (value != null && long.TryParse(value.ToString(), out long retorno))
        {
            return retorno;
        }
        return 0;
    }

    /// <summary>
    /// True when the value (a DateTime, or a text such as an editor's) holds a valid date; null is false.
    /// </summary>
    internal static bool IsDateTime(this object value)
    {
        return value != null && DateTime.TryParse(value.ToString(), out _);
    }

    #endregion

    #region Diversos

    /// <summary>
    /// Cuts (does not round) to the given decimal places: 1.239 with 2 gives 1.23.
    /// </summary>
    internal static decimal Truncar(this decimal value, int casas)
    {
        // For casas 2 the factor is 100; because truncation goes toward zero, -1.239 gives -1.23.
        decimal fator = (decimal)Math.Pow(10, casas);
        return Math.Truncate(value * fator) / fator;
    }

    /// <summary>
    /// Always uses pt-BR whatever the current culture, so 1 gives "Janeiro".
    /// </summary>
    internal static string NomeDoMes(this int mes)
    {
        return CultureInfo.GetCultureInfo("pt-BR").TextInfo.ToTitleCase(CultureInfo.GetCultureInfo("pt-BR").DateTimeFormat.GetMonthName(mes));
    }

    /// <summary>
    /// The result is at midnight; for 2024 and 2 it is February 29.
    /// </summary>
    internal static DateTime ObterUltimoDiaDoMes(this int ano, int mes)
    {
        return new DateTime(ano, mes, DateTime.DaysInMonth(ano, mes));
    }

    /// <summary>
    /// Uses the default case-sensitive string comparison, so "a" does not match "A".
    /// </summary>
    internal static bool EqualsAny(this string value, params string[] valores)
    {
        return valores.Contains(value);
    }

    /// <summary>
    /// Módulo 11 check digit (weights 2 to 9 from the right); a result of 10 or 11 gives "0".
    /// </summary>
    internal static string ToMod11(this string value)
    {
        // The weight cycles 2 to 9 from the rightmost character. For "123" the sum is 3·2 + 2·3 +
        // 1·4 = 16, 16 % 11 = 5 and 11 − 5 = 6, giving "6". A sum divisible by 11 gives 11, which
        // becomes "0".
        int soma = 0, peso = 2;
        for (int i = value.Length - 1; i >= 0; i--, peso = peso == 9 ? 2 : peso + 1)
            soma += (value[i] - '0') * peso;
        int digito = 11 - soma % 11;
        return (digito >= 10 ? 0 : digito).ToString();
    }

    internal static string CalculateSHA1(this byte[] value)
    {
        // Returns the 20-byte hash as 40 uppercase hex characters with the dashes removed.
        using (var sha1 = SHA1.Create())
            return BitConverter.ToString(sha1.ComputeHash(value)).Replace("-", "");
    }

    internal static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
    {
        foreach (var item in source) action(item);
    }

    /// <summary>
    /// Copies the source into a list once, then yields consecutive slices of that list; 5 items
    /// with size 2 give [0,1], [2,3] and [4].
    /// </summary>
    internal static IEnumerable<IEnumerable<T>> Partition<T>(this IEnumerable<T> source, int tamanho)
    {
        var lista = source.ToList();
        for (int i = 0; i < lista.Count; i += tamanho)
            yield return lista.Skip(i).Take(tamanho);
    }

    /// <summary>
    /// Adds a parameter with the given name and value (null is sent as DBNull).
    /// </summary>
    internal static void AddParameter(this IDbCommand command, string name, object value)
    {
        var parameter = command.CreateParameter();
        parameter.ParameterName = name;
        parameter.Value = value ?? DBNull.Value;
        command.Parameters.Add(parameter);
    }

    #endregion

    /// <summary>
    /// Returns the dotted member path of a lambda, such as "Cliente.Endereco" for x =&gt;
    /// x.Cliente.Endereco. A Convert node, which boxes a value-type member, is unwrapped first, and
    /// the same dotted path is then returned.
    /// </summary>
    public static string GetPropertyName(this LambdaExpression expression)
    {
        Expression corpo = expression.Body;

        if (expression.Body is UnaryExpression)
        {
            var expressao = (UnaryExpression)expression.Body;

            if (expressao.NodeType == ExpressionType.Convert)
            {
                corpo = expressao.Operand;
            }
        }

        // The body must be a member access, or the cast throws. The loop walks from the last
        // member toward the parameter, putting each intermediate member name in front: for x =>
        // x.A.B.C it builds "B." and then "A.B.", and returns "A.B.C". Intermediate members must
        // be properties, since each one is read as a PropertyInfo.
        var memberExpression = (MemberExpression)corpo;
        MemberExpression memberExpressionValor = memberExpression;

        string prefixo = string.Empty;

        while (memberExpression.Expression.NodeType == ExpressionType.MemberAccess)
        {
            prefixo = (memberExpression.Expression.GetType().GetProperty("Member").GetValue(memberExpression.Expression, null) as PropertyInfo).Name + "." + prefixo;

            memberExpression = memberExpression.Expression as MemberExpression;
        }

        return prefixo + memberExpressionValor.Member.Name;
    }

    /// <summary>
    /// Splits the path at its first dot, reads that property, and recurses on the rest, so "A.B.C"
    /// reads A and then resolves "B.C" on it. A null along the path makes the result null, and only
    /// the final segment's absence raises ArgumentOutOfRangeException.
    /// </summary>
    public static object GetPropertyValue(this object instance, string propertyName)
    {
        if (instance == null || string.IsNullOrWhiteSpace(propertyName))
        {
            return null;
        }

        if (propertyName.IndexOf('.') < 0)
        {
            PropertyInfo propertyInfo = instance.GetType().GetProperty(propertyName);

            if (propertyInfo == null)
                throw new ArgumentOutOfRangeException("A propriedade '" + propertyName + "' não existe");

            return propertyInfo.GetValue(instance, null);
        }

        int splitPoint = propertyName.IndexOf('.');

        string instanceProperty = propertyName.Substring(0, splitPoint);

        string valueProperty = propertyName.Substring(splitPoint + 1);

        instance = instance.GetType().GetProperty(instanceProperty).GetValue(instance, null);

        return GetPropertyValue(instance, valueProperty);
    }
    /// <summary>
    /// Follows the path like GetPropertyValue and sets only the last segment; if a value along the
    /// path is null, nothing is set.
    /// </summary>
    public static void SetPropertyValue(this object instance, string propertyName, object value)
    {
        if (instance == null || string.IsNullOrWhiteSpace(propertyName))
        {
            return;
        }

        if (propertyName.IndexOf('.') < 0)
        {
            PropertyInfo propertyInfo = instance.GetType().GetProperty(propertyName);

            if (propertyInfo == null)
                throw new ArgumentOutOfRangeException("A propriedade '" + propertyName + "' não existe");

            propertyInfo.SetValue(instance, value, null);

            return;
        }

        int splitPoint = propertyName.IndexOf('.');

        string instanceProperty = propertyName.Substring(0, splitPoint);

        string valueProperty = propertyName.Substring(splitPoint + 1);

        instance = instance.GetType().GetProperty(instanceProperty).GetValue(instance, null);

        SetPropertyValue(instance, valueProperty, value);
    }    
}
