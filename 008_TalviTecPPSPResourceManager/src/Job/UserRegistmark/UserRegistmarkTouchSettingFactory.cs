/*
 * Opens the touch dialog for editing a user registration mark. ShowDialog first calls
 * StartOpening, then loads a UserRegistmarkPropEditModel built from the given item and mark model.
 * The view model and dialog view are created only after the load succeeds, and a failed load calls
 * CancelOpening instead.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;

namespace TalviTec.PPSP.ResourceManager.Job.UserRegistmark
{
  public class UserRegistmarkTouchSettingFactory : DialogFactory<UserRegistmarkPropEditModel, UserRegistmarkPropEditVM, UserRegistmarkPropAddTouchView>
  {
    private UserRegistmarkItemModel _item;
    private UserRegistmarkModel _markModel;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public UserRegistmarkTouchSettingFactory(UserRegistmarkItemModel item, UserRegistmarkModel model)
    {
      this._item = item;
      this._markModel = model;
      // The dialog size is fixed at 800 by 750 for every instance.
      this.Width = 800;
      this.Height = 750;
    }

    /// <summary>
    /// ダイアログ表示
    /// </summary>
    public override void ShowDialog()
    {
      // When StartOpening returns true, nothing else happens: no model is loaded and no dialog is
      // created.
      if (this.StartOpening()) return;
      var model = new UserRegistmarkPropEditModel(_item, _markModel);
      // The dialog is created inside the load callback, so it appears only after the model has
      // loaded successfully.
      model.Load((bool result) =>
      {
        if (result)
        {
          var vm = new UserRegistmarkPropEditVM(model);
          this.CreateDialogView(vm);
        }
        else
        {
          // A failed load undoes StartOpening, and no view model or view is built.
          this.CancelOpening();
        }
      });
    }
  }
}
