/*
 * Code-behind for a help-content panel built on the framework's UserControl base; its content is
 * declared in the matching XAML.
 */
using System.Windows;

using System.Windows.Controls;





using System.Windows.Media.Animation;


using TalviTec.PPSP.Framework;

using TalviTec.PPSP.Framework.Views;

using TalviTec.PPSP.Framework.ViewModels;

using TalviTec.PPSP.JobProperty.ViewModels;

using TalviTec.PPSP.Foundation.Resources.Messages;

using System.Windows.Controls.Primitives;


using TalviTec.PPSP.Controls;



namespace TalviTec.PPSP.JobProperty.HelpContents.Views

{
    /// <summary>

    /// Trapping.xaml の相互作用ロジック

    /// </summary>

    public partial class Trapping : TalviTec.PPSP.Controls.UserControl

    {

        public Trapping()

        {

            // InitializeComponent loads that XAML, so the control shows nothing without this call.
            InitializeComponent();

        }

    }

}
