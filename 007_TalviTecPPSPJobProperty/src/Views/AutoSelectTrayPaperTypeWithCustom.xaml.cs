/*
 * Builds its view entirely from the paired XAML markup and adds no logic of its own, so layout,
 * controls and data bindings are all defined and changed in the markup.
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
    public partial class AutoSelectTrayPaperTypeWithCustom : IJobProperty
    {
        #region Constructor
        public AutoSelectTrayPaperTypeWithCustom()
        {
            InitializeComponent();
        }

        #endregion
    }
}
