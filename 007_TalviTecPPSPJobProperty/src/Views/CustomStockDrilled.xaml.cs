/*
 * A blank-stock drilling panel that implements IJobProperty; its code only builds the XAML, and
 * that markup declares no child elements.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using System.Windows;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// ブランク用紙穴あけ
    /// </summary>
    public partial class CustomStockDrilled : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public CustomStockDrilled()
        {
            InitializeComponent();
        }
    }
}
