/*
 * Code-behind declared as IJobProperty; its constructor only calls InitializeComponent to load the
 * XAML content.
 */
#region images

#endregion

namespace TalviTec.PPSP.JobProperty.Views
{
     public partial class AutoSelectTrayBasisWeight : IJobProperty
     {
          #region Constructor
          public AutoSelectTrayBasisWeight()
          {
               InitializeComponent();
          }

          #endregion
     }
}
