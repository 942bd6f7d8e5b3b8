/*
 * Code-behind for the booklet imposition settings view; it only loads its XAML layout and adds no
 * logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// Setting imposition of Booklet
    /// </summary>
    public partial class BookBindSettingView : Controls.UserControl
    {
        #region constructors
        public BookBindSettingView()
        {
            this.InitializeComponent();
        }

        #endregion

    }
}
