/*
 * Code-behind whose constructor only calls InitializeComponent to load the view's XAML content.
 */
namespace TalviTec.PPSP.JobProperty.Summary.Views
{
     public partial class SummaryColumnView
     {
          #region Constructor

          public SummaryColumnView()
          {
               InitializeComponent();
          }

          #endregion
     }
}
