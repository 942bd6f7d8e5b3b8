using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
  public partial class FittingView : TalviTec.PPSP.Controls.UserControl
  {
    public FittingView()
    {
      InitializeComponent();
      this.DataContextChanged += ViewDataContextChanged;

      // Outside WPF no DataContext is inherited, so the editor's current view model is attached
      // directly; this also fires ViewDataContextChanged.
      if (!TalviTec.PPSP.Portability.Application.IsWpf)
      {
        if (TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels.ImpositionEditorViewModel.Current != null)
        {
          this.DataContext = TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels.ImpositionEditorViewModel.Current;
        }
      }
    }

    /// <summary>
    /// Registers both property units with the editor each time a new editor view model becomes the
    /// context.
    /// </summary>
    void ViewDataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
    {
      ImpositionEditorViewModel editorVM = this.DataContext as ImpositionEditorViewModel;
      if (editorVM != null)
      {
        editorVM.AddPropertyUnit(this.trimFitting);
        editorVM.AddPropertyUnit(this.trimCustomMagSize);
      }
    }
  }
}
