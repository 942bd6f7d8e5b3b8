namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// Virtualizing WrapPanel 
    /// </summary>
    public class VirtualizingWrapPanel : TalviTec.PPSP.Portability.VirtualizingWrapPanel
    {
        /// <summary>
        /// コンストラクタ
        /// Default constructor.
        /// </summary>
        public VirtualizingWrapPanel() : base()
        {
        }
    }
}
