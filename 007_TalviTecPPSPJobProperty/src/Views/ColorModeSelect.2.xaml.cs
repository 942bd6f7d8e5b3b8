/*
 * View for a job property page that implements IJobProperty; the constructor only calls
 * InitializeComponent to build the controls declared in the XAML markup.
 */
using System.Windows.Automation;
using AutomationIds = TalviTec.PPSP.JobProperty.Definition.HtmlEnvironment.JobProperty.Views.AutomationIds;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// ColorModeSelect.xaml の相互作用ロジック
    /// </summary>
    public partial class ColorModeSelect : IJobProperty
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ColorModeSelect()
        {
            InitializeComponent();
        }
    }
}
