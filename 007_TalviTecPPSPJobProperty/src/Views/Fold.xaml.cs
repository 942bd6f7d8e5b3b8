/*
 * Job property view implementing IJobProperty with no code-behind logic; the constructor runs
 * InitializeComponent, so layout and bindings are declared entirely in the XAML.
 */
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager;
using System.Windows.Automation;
using System.Windows;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Fold.xaml の相互作用ロジック
    /// </summary>
    public partial class Fold : IJobProperty
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public Fold()
        {
            InitializeComponent();            
        }                    
    }
}
