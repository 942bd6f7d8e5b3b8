/*
 * Header view of the imposition editor, whose name text box is filtered as the user types: a
 * ByteInputFilter set up with ProhibitWinDefaultChars is attached to the text-changed event of
 * RscName.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class ImpositionEditorHeaderView : TalviTec.PPSP.Controls.UserControl
    {
        public ImpositionEditorHeaderView()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because RscName is only created there.
            ByteInputFilter rscNameFilter = new ByteInputFilter();
            rscNameFilter.ProhibitWinDefaultChars();
            rscNameFilter.AddTextChangedEventHander(RscName);
        }
    }
}
