/*
 * Job property view implementing IJobProperty; the constructor only calls InitializeComponent,
 * leaving all content to the XAML markup.
 */
using TalviTec.PPSP.Controls;
using System.Windows.Automation;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// RGBWarning.xaml の相互作用ロジック
    /// </summary>
    public partial class RGBWarning : IJobProperty
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public RGBWarning()
        {
            InitializeComponent();
        }
    }
}
