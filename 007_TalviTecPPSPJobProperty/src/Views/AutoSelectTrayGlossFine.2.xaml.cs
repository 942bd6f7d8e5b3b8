/*
 * Code-behind declared as IJobProperty; its constructor only calls InitializeComponent to load the
 * XAML content.
 */
#region images

#endregion

namespace TalviTec.PPSP.JobProperty.Views
{
     public partial class AutoSelectTrayGlossFine : IJobProperty
     {
          #region Constructor
          public AutoSelectTrayGlossFine()
          {
               InitializeComponent();
          }

          #endregion
     }
}
