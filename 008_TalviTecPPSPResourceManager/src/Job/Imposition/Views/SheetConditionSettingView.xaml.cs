using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.Printer;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class SheetConditionSettingView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// The view only builds the empty grid declared in XAML, and no data context is set here.
        /// </summary>
        public SheetConditionSettingView()
        {
            InitializeComponent();
        }
    }
}
