namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// Number of punch holes, the digit at index 2 of a punch item's value.
    /// </summary>
    public enum ShiftCount
    {
        Double = 2,
        Triple = 3,
        Quad = 4
    }
}
