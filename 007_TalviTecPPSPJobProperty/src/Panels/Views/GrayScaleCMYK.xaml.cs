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



namespace TalviTec.PPSP.JobProperty.Panels.Views

{
    /// <summary>

    /// GrayScaleCMYK.xaml の相互作用ロジック

    /// </summary>

    public partial class GrayScaleCMYK : TalviTec.PPSP.Controls.UserControl

    {

        /// <summary>
        /// Code-behind for the grayscale CMYK panel; layout and bindings come from its XAML.
        /// </summary>
        public GrayScaleCMYK()

        {

            InitializeComponent();

        }

    }

}
