namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// Save file dialog
    /// </summary>
    public class SaveFileDialog : PPSP.Portability.SaveFileDialog
    {
        /// <summary>
        /// Construct
        /// </summary>
        public SaveFileDialog()
            : base()
        {
        }
    }
}
