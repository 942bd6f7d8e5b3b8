/*
 * Colour replacement panel whose constructor only loads its XAML layout; the class implements
 * IJobProperty and holds no state in code.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// ColorReplacement.xaml の相互作用ロジック
    /// </summary>
    public partial class ColorReplacement : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// ColorReplacement
        /// </summary>
        public ColorReplacement()
        {
            InitializeComponent();
        }
    }
}
