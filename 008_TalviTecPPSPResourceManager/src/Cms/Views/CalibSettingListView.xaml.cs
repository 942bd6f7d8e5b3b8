using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class CalibSettingListView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Its layout holds only an empty CalibSettingDataGrid; no columns or data are set here.
        /// </summary>
        public CalibSettingListView()
        {
            InitializeComponent();
        }
    }
}
