/*
 * Code-behind for a help-content panel built on the framework's UserControl base; what it displays
 * is declared in the matching XAML, not here.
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

    /// ReplaceRgbGrayWithKArea.xaml の相互作用ロジック

    /// </summary>

    public partial class ReplaceRgbGrayWithKArea : TalviTec.PPSP.Controls.UserControl

    {

        public ReplaceRgbGrayWithKArea()

        {

            // InitializeComponent loads the XAML markup; without it the control stays empty.
            InitializeComponent();

        }

    }

}
