namespace ELLEVIO.Shared
{
    /// <summary>
    /// Output styles for a console table.
    /// </summary>
    public enum ConsoleTableFormat
    {
        Default,
        MarkDown,
        Alternative,
        Minimal,
    }

    /// <summary>
    /// Column text alignment.
    /// </summary>
    public enum ConsoleTableAlignment
    {
        Left,
        Right,
    }
}
