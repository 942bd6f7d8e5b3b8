/*
 * Minimal code-behind for a user control that implements IJobProperty.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// シートの仕上がり方向設定
    /// </summary>
    public partial class FinishSheetDirection : UserControl, IJobProperty
    {
        #region construct

        public FinishSheetDirection()
        {
            // Loads the layout from the paired markup file.
            InitializeComponent();
        }

        #endregion
    }
}
