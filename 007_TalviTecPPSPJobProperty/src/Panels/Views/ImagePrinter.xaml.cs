/*
 * Code-behind for the image printer panel; the constructor only loads its markup, with no
 * IJobProperty interface.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    public partial class ImagePrinter : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// 建構子
        /// </summary>
        public ImagePrinter()
        {
            InitializeComponent();
        }
    }
}
