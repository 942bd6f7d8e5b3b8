using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;


namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class SpotColorPrintSimulationDialogView : TalviTec.PPSP.Controls.UserControl
    {
        public SpotColorPrintSimulationDialogView()
        {
            // Required to initialize variables
            InitializeComponent();
            // The character limit and the 256-byte limit both apply, and whichever is reached
            // first stops input.
            OriginalName.MaxLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
            //Define TextBox MaxByteLength Property
            OriginalName.MaxByteLength = 256;


            ByteInputFilter filter = new ByteInputFilter();
            filter.ProhibitSpotChars();
            filter.AddTextChangedEventHander(OriginalName);

            this.Loaded += new RoutedEventHandler(SpotColorPrintSimulationDialogView_Loaded);


        }

        /// <summary>
        /// The inner grid exists only after loading, so the column is hidden here and not in the
        /// constructor.
        /// </summary>
        void SpotColorPrintSimulationDialogView_Loaded(object sender, RoutedEventArgs e)
        {
            var dg = (TalviTec.PPSP.Controls.DataGrid)((FrameworkElement)this.ColorList).FindName("ColorList");
            // Hides the third column of the shared replacement list; this depends on that column
            // order and on the inner grid being named "ColorList".
            dg.Columns[2].Visibility = Visibility.Collapsed;
        }
    }
}
