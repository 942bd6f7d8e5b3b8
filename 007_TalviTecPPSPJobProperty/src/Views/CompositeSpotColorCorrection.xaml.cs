/*
 * Composite spot colour correction panel: a plain code-behind that loads its XAML and implements
 * IJobProperty, adding no fields, handlers or state of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// CompositeSpotColorCorrection.xaml の相互作用ロジック
    /// </summary>
    public partial class CompositeSpotColorCorrection : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// CompositeSpotColorCorrection
        /// </summary>
        public CompositeSpotColorCorrection()
        {
            InitializeComponent();
        }
    }
}
