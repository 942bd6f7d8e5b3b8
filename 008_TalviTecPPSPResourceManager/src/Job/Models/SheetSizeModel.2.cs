/*
 * Holds a sheet's width and height as unsigned integers, in units the caller chooses.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Models
{

    /// <summary>
    /// サイズを示す整数ペア
    /// </summary>
    /// <remarks>単位は実装で決める</remarks>
    public class SheetSizeModel
    {
        public uint Width { get; set; }
        public uint Height { get; set; }
    }
}
