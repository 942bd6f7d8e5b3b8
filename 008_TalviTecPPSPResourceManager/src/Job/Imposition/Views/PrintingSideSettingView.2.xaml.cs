/*
 * Registers the PrintingSetting unit from markup with the imposition editor view model whenever
 * that view model becomes the DataContext. Outside WPF, the constructor sets the current editor
 * view model as DataContext itself.
 */
using System.Windows;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
  public partial class PrintingSideSettingView : TalviTec.PPSP.Controls.UserControl
  {
    public PrintingSideSettingView()
    {
      InitializeComponent();
      // Subscribed before the assignment below, so that assignment also triggers registration.
      this.DataContextChanged += LayoutDuplexSettingView_DataContextChanged;

      if (!TalviTec.PPSP.Portability.Application.IsWpf)
      {
        if (TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels.ImpositionEditorViewModel.Current != null)
        {
          this.DataContext = TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels.ImpositionEditorViewModel.Current;
        }
      }
    }

    void LayoutDuplexSettingView_DataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
    {
      ImpositionEditorViewModel editorVM = this.DataContext as ImpositionEditorViewModel;
      // Any other DataContext type is ignored. AddPropertyUnit runs on each change to an editor
      // view model.
      if (editorVM != null)
      {
        editorVM.AddPropertyUnit(this.PrintingSetting);
      }
    }
  }
}
