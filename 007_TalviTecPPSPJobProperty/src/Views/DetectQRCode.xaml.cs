/*
 * Code-behind that builds the view from its XAML markup; all controls and behavior are declared
 * there.
 */
using TalviTec.PPSP.Controls;
using System.Windows.Controls;
using System.Windows;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class DetectQRCode : IJobProperty
    {
        #region Construtor
        public DetectQRCode()
        {
            InitializeComponent();

        }
        #endregion
    }
}
