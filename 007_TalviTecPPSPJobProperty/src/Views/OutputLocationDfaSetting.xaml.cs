/*
 * Constructs the view from its XAML markup; the code-behind adds no behavior beyond that call.
 */
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Services;
using System.Windows.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class OutputLocationDfaSetting : IJobProperty
    {
        #region Construtor

        public OutputLocationDfaSetting()
        {
            InitializeComponent();

        }

        #endregion
    }
}
