/*
 * Dialog content that ImpositionRecSetProps shows for copying an imposition resource set; beyond
 * the JobRecSetCommonView base, it only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Job.Controls;


namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// ImpositionSet Copy Dialog
    /// </summary>
    public partial class ImpositionRecSetCopyView : JobRecSetCommonView
    {
        #region constructors
        public ImpositionRecSetCopyView()
            : base()
        {
            this.InitializeComponent();            
        }

        #endregion

    }
}
