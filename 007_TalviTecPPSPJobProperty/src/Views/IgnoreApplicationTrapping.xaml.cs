/*
 * Trapping panel whose code-behind only loads the XAML layout and marks the class as a job
 * property view via IJobProperty.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.ViewModels;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// IgnoreApplicationTrapping.xaml の相互作用ロジック
    /// </summary>
    public partial class IgnoreApplicationTrapping : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// IgnoreApplicationTrapping
        /// </summary>
        public IgnoreApplicationTrapping()
        {
            // Creates the XAML controls; nothing else runs at construction.
            InitializeComponent();
        }
    }
}
