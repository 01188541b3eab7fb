namespace ELLEVIO.UI.Shared
{
    /// <summary>
    /// What an InformationPanel is showing.
    /// </summary>
    public enum InformationPanelStatus
    {
        None,
        Busy,
        Error,
        SendingReport
    }
}
