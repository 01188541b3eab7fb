namespace ELLEVIO.UI.Shared
{
    /// <summary>
    /// Status of a DXAppointment, stored as its number in the scheduler's status mapping.
    /// </summary>
    public enum StatusCodes
    {
    }

    /// <summary>
    /// Label (colour) of a DXAppointment, stored as its number in the scheduler's label mapping.
    /// </summary>
    public enum LabelCodes
    {
    }
}
