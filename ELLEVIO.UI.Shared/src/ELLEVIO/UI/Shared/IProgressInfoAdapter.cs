namespace ELLEVIO.UI.Shared
{
    /// <summary>
    /// Shows the progress of a long operation on some control.
    /// </summary>
    public interface IProgressInfoAdapter
    {
        string Text { set; }

        bool Visible { get; set; }

        int Percentage { get; set; }
    }
}
