/*
 * Dialog content that ImpositionRecSetProps shows for both the new and the edit imposition
 * resource set dialogs; it adds only its XAML layout to the JobRecSetCommonView base.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// ImpositionSet Add Dialog
    /// </summary>
    public partial class ImpositionRecSetAddView : ResourceManager.Job.Controls.JobRecSetCommonView
    {
        #region constructors
        public ImpositionRecSetAddView() : base()
        {
            this.InitializeComponent();            
        }

        #endregion

    }
}
