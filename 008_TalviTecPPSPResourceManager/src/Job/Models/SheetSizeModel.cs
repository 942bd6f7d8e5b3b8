namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Model class for form size
    /// </summary>
    public class SheetSizeModel
    {
        /// <summary>
        /// Width
        /// </summary>
        public uint Width { get; set; }

        /// <summary>
        /// Height
        /// </summary>
        public uint Height { get; set; }
    }
}
