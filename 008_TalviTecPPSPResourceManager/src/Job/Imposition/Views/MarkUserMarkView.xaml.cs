/*
 * Loads the user mark view and attaches a ByteInputFilter, set up with ProhibitWinDefaultChars, to
 * the text changes of the UserMarkFile text box.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class MarkUserMarkView : TalviTec.PPSP.Controls.UserControl
    {
        public MarkUserMarkView()
        {
            InitializeComponent();
            ByteInputFilter filter = new ByteInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(this.UserMarkFile);
        }
    }
}
