/*
 * Code-behind for a user control that adds no logic of its own; its constructor only loads the
 * markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using static TalviTec.PPSP.Services.CEPCalibSeqStructures;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Printer;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for CalibConfirmView.xaml
    /// </summary>
    public partial class CalibConfirmView : TalviTec.PPSP.Controls.UserControl
    {
        public CalibConfirmView()
        {
            // Must stay first in the constructor, since named elements from the markup exist only
            // after it runs.
            InitializeComponent();
        }
    }
}
