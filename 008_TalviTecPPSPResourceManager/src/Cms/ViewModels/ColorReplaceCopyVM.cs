using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
  /// <summary>
  /// Class for the Copy dialog.
  /// </summary>
  public class ColorReplaceCopyVM : PropsDialogViewModel<ColorReplaceCopyModel>
  {
    /// <summary>
    /// Gets or sets Name.
    /// </summary>
    public string Name
    {
      // Name reads and writes the model's ProfileName directly, so the copy dialog keeps no state
      // of its own and edits land on the model immediately.
      get { return Model.ProfileName; }
      set { Model.ProfileName = value; }
    }

    /// <summary>
    /// Gets or sets Comment.
    /// </summary>
    public string Comment
    {
      // Comment passes straight through to the model in the same way.
      get { return Model.Comment; }
      set { Model.Comment = value; }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ColorReplaceCopyVM"/> class. 
    /// </summary>
    /// <param name="model"><see cref="ColorReplaceCopyModel"/>.</param>
    public ColorReplaceCopyVM(ColorReplaceCopyModel model)
      : base(model)
    {
    }
  }
}
