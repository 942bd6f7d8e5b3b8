/*
 * Job property view implementing IJobProperty; it defines no members besides the constructor,
 * which calls InitializeComponent to load the controls, layout and any bindings declared in the
 * paired XAML markup.
 */
using TalviTec.PPSP.Framework.Utilities;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.ResourceManager;
using System.Windows.Automation;
using TalviTec.PPSP.Controls;
using AutomationIds = TalviTec.PPSP.JobProperty.Definition.HtmlEnvironment.JobProperty.Views.AutomationIds;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// RGBOutputIntent.xaml の相互作用ロジック
    /// </summary>
    public partial class RGBOutputIntent : IJobProperty
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public RGBOutputIntent()
        {
            InitializeComponent();
        }        
    }
}
