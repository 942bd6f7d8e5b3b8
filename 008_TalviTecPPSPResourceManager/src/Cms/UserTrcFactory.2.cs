/*
 * Opens the user TRC dialog once its model has loaded from the service. The buttons and the
 * view-model variant are chosen by the page it was opened from. When StartOpening returns true the
 * call ends without loading. On load failure a generic service error is shown and CancelOpening is
 * called. An optional name preselects the matching file after the view has loaded.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;
using Telerik.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class UserTrcFactory : DialogFactory<UserTrcModel, UserTrcVM, UserTRCView>
    {
        public CmsShowFromPage PageFrom { get; set; }

        public UserTrcFactory(CmsShowFromPage _showFromPage)
        {
            this.Title = ApplicationStrings.userTrc_mgr_title;
            this.Width = 800;
            this.Height = 600;
            PageFrom = _showFromPage;

            // Opened from output quality tuning, the dialog offers only Close; from anywhere else
            // it offers OK and Cancel.
            if (PageFrom == CmsShowFromPage.OUTPUTQUALITYTUNING)
            {
                this.Buttons = DialogButtonGenerators.Close;
            }
            else
            {
                this.Buttons = DialogButtonGenerators.OKCancel;
            }
        }

        public override void ShowDialog(System.Action<string, object> callerback)
        {
            // Opens with no preselected file.
            ShowDialog(callerback, null);
        }

        public void ShowDialog(System.Action<string, object> callerback, string selectName)
        {
            if (base.StartOpening())
                return;

            UserTrcModel model = new UserTrcModel(this);
            model.Load((result) =>
            {
                if (result)
                {
                    UserTrcVM viewModel = null;

                    // Output quality tuning uses the default view model, the raster image viewer
                    // passes Close plus a true flag, and every other page passes Close alone.
                    if (PageFrom == CmsShowFromPage.OUTPUTQUALITYTUNING)
                        viewModel = new UserTrcVM(model);
                    else if (PageFrom == CmsShowFromPage.RASTERIMAGEVIEWER)
                        viewModel = new UserTrcVM(model, DialogButtonGenerators.Close, true);
                    else
                        viewModel = new UserTrcVM(model, DialogButtonGenerators.Close);

                    CreateDialogView(
                        viewModel,
                        callerback
                        );

                    // Selection waits for Loaded so that the view is bound before SelectedItem is
                    // set. Names are compared exactly, and if several files match, the last one
                    // wins.
                    this._dialogView.Loaded += new RoutedEventHandler((s, e) =>
                        {
                            if (selectName != null)
                            {
                                foreach (var file in viewModel.Files)
                                {
                                    if (file.Name == selectName)
                                        viewModel.SelectedItem = file;
                                }
                            }
                        });
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    base.CancelOpening();
                }
            });
        }
    }
}
