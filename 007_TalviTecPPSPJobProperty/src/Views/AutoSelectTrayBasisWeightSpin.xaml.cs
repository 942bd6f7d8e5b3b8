/*
 * Code-behind for a WPF view whose controls and bindings all live in its XAML markup; the
 * constructor only builds that markup, so any change to the view belongs in the XAML.
 */
using TalviTec.PPSP.ResourceManager;
using System.Windows;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.Controls;
using System.Windows.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class AutoSelectTrayBasisWeightSpin : IJobProperty
    {
        #region Constructor
        public AutoSelectTrayBasisWeightSpin()
        {
            InitializeComponent();
        }

        #endregion
    }
}
