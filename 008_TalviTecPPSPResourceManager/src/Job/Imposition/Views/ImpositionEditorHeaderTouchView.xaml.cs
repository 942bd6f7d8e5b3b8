/*
 * Builds the touch header view and attaches a ByteInputFilter to RscName, set up by
 * ProhibitWinDefaultChars before its text-changed handler is added.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class ImpositionEditorHeaderTouchView
    {
        public ImpositionEditorHeaderTouchView()
        {
            InitializeComponent();

            ByteInputFilter filter = new ByteInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(RscName);
        }
    }
}
