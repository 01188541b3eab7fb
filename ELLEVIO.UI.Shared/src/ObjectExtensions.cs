/// <summary>
/// Static forms of the converters in Extensions, for calls written as ObjectExtensions.ToInt(x).
/// </summary>
internal static class ObjectExtensions
{
    internal static int ToInt(object value) => Extensions.ToInt(value);

    internal static int ToIntOrZero(object value) => Extensions.ToIntOrZero(value);

    internal static string ToStringOrEmpty(object value) => Extensions.ToStringOrEmpty(value);
}
