/*
 * Code-behind for a panel user control whose only work is loading its XAML in the constructor.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// Interaction logic for OldBooklet.xaml
    /// </summary>
    public partial class OldBooklet : TalviTec.PPSP.Controls.UserControl
    {
        #region Constructors

        public OldBooklet()
        {
            InitializeComponent();
        }
        #endregion
    }
}
