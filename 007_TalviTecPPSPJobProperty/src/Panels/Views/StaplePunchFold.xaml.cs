using System.Windows.Controls;
using TalviTec.PPSP.Foundation.Defines;

using ST = TalviTec.PPSP.Foundation.Defines.SpecificSetting;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// StaplePunchFold.xaml の相互作用ロジック
    /// </summary>
    public partial class StaplePunchFold : Controls.UserControl
    {
        /// <summary>
        /// The staple, punch and fold layout comes entirely from the XAML.
        /// </summary>
        public StaplePunchFold()
        {
            // Named elements from the markup are null until this call returns.
            InitializeComponent();
        }
    }
}
