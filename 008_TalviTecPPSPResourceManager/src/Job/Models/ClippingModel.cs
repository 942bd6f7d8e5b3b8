/*
 * Holds a clipping area as four settable integers, position and size, with no checks between them.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// クリッピング領域
    /// </summary>
    public class ClippingModel
    {
        public int X { get; set; }

        public int Y { get; set; }

        public int Height { get; set; }

        public int Width { get; set; }
    }
}
