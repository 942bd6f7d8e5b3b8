using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using System.Windows;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using Telerik.Windows.Controls;

namespace  TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// Builds the tone curve dialog; the page it is opened from picks the buttons, the view model
    /// setup and the resource set name.
    /// </summary>
    public class UserTrcFactory : DialogFactory<UserTrcModel, UserTrcVM, UserTRCView>
    {
        private RasterImageViewerModel _rivModel;
        private string _strRecSetName = "SYSTEM_DEFAULT";// To save the recset name when open the resource manager from JobProperty

        private bool _isLocalDataMode;//Is Local Data Mode Visible

        public WHERE_FROM_ENUM PageFrom { get; set; }
        public UserTrcFactory(WHERE_FROM_ENUM _showFromPage)
        {
            Title = Foundation.Resources.Messages.ApplicationStrings.userTrc_mgr_title;
            Width = 800;
            Height = 600;
            PageFrom = _showFromPage;
            if (PageFrom == WHERE_FROM_ENUM.COLORMANAGER)
            {
                Buttons = (int)DialogViewButtons.Close;
            }
            else
            {
                Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
            }
            // When opened from JobProperty the caller must call SetJobPropRecSetName before
            // ShowDialog; otherwise the name stays SYSTEM_DEFAULT.
            if (_showFromPage != WHERE_FROM_ENUM.JOBPROPERTY)
            { 
                SetJobPropRecSetName(Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            }

        }

        public UserTrcFactory(WHERE_FROM_ENUM _showFromPage,RasterImageViewerModel rivModel)
        {
            Title = Foundation.Resources.Messages.ApplicationStrings.userTrc_mgr_title;
            Width = 800;
            Height = 600;
            PageFrom = _showFromPage;
            if (PageFrom == WHERE_FROM_ENUM.COLORMANAGER)
            {
                Buttons = (int)DialogViewButtons.Close;
            }
            else
            {
                Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
            }
            if (_showFromPage != WHERE_FROM_ENUM.JOBPROPERTY)
            {
                SetJobPropRecSetName(Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            }
            _rivModel = rivModel;
        }

        // Same as above, pass the user trc's Local Data Mode.
        public UserTrcFactory(WHERE_FROM_ENUM _showFromPage, bool isLocalDataMode)
        {
            Title = Foundation.Resources.Messages.ApplicationStrings.userTrc_mgr_title;
            Width = 800;
            Height = 600;
            PageFrom = _showFromPage;
            if (PageFrom == WHERE_FROM_ENUM.COLORMANAGER)
            {
                Buttons = (int)DialogViewButtons.Close;
            }
            else
            {
                Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
            }
            if (_showFromPage != WHERE_FROM_ENUM.JOBPROPERTY)
            {
                SetJobPropRecSetName(Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            }
            _isLocalDataMode = isLocalDataMode;
        }

        public void SetJobPropRecSetName(string strRecSetName)
        {
            _strRecSetName = strRecSetName;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            // Opens with no preselected curve.
            ShowDialog(callerback, null);
        }

        public void ShowDialog(Action<string, object> callerback, string selectName)
        {
            // A true result from StartOpening ends the call here; CancelOpening is called only on
            // the load-failure path.
            if (StartOpening())
            {
                return;
            }

            UserTrcModel model = null;
            // Pass the User Trc's Local Data Mode from outside.
            if (PageFrom == WHERE_FROM_ENUM.JOBPROPERTY)
            { 
                // Only the JOBPROPERTY path passes the local data mode; the other pages build the
                // model without it, so a value given to the bool constructor is not used by them.
                model = new UserTrcModel(this, _isLocalDataMode);
            }
            else
                model = new UserTrcModel(this);
            // Every page sets IsJobProp to true, so the model always loads from the resource set
            // held in _strRecSetName.
            model.IsJobProp = true;
            model.JobPropResourceSet = _strRecSetName;
            model.Load((result) =>
            {
                if (result)
                {
                    UserTrcVM viewModel = null;
                    if (PageFrom == WHERE_FROM_ENUM.COLORMANAGER)
                    {
                        viewModel = new UserTrcVM(model);
                    }
                    else if (PageFrom == WHERE_FROM_ENUM.RASTERIMAGEVIEWER)
                    {
                        // Only the raster image viewer path hands over _rivModel, which is set
                        // only by the constructor that takes it.
                        viewModel = new UserTrcVM(model, (int)DialogViewButtons.Close, true, _rivModel);
                    }
                    else if (PageFrom == WHERE_FROM_ENUM.JOBPROPERTY)
                    {
                        viewModel = new UserTrcVM(model, (int)(DialogViewButtons.OK | DialogViewButtons.Cancel), false);
                    }
                    else
                    {
                        viewModel = new UserTrcVM(model, (int)DialogViewButtons.Close, false);
                    }

                    this.CreateDialogView(viewModel, callerback);
                    DialogView.Closed += new EventHandler(viewModel.UserTrcClose);
                    // Preselection waits for Loaded so that viewModel.Files is filled and bound
                    // before SelectedItem is set.
                    _dialogView.Loaded += (s, e) =>
                    {
                        if (selectName != null)
                        {
                            // The loop keeps going after a match, so with duplicate names the last
                            // matching item stays selected; no match leaves the selection as it
                            // was.
                            foreach (ColorResourceListItemModel item in viewModel.Files)
                            {
                                if (item.Name == selectName)
                                {
                                    viewModel.SelectedItem = item;
                                }
                            }
                        }
                    };
                }
                else
                {
                    // RscModifyNG closes the opening without a message; any result other than RscModifyNG
                    // or RscSetNotExist shows the generic service call error.
                    switch (model.JobPropResourceResult)
                    {
                        case PrintService.ResourceResult.RscSetNotExist:
                            AsyncMessage.ShowWarningMessage(null, 1, "jobRes_ResourceList_Recset_NotExist_Error", _strRecSetName);
                            break;
                        case PrintService.ResourceResult.RscModifyNG:
                            break;

                        default:
                            AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                            break;
                    }
                    // Runs for every failed load so that a later ShowDialog can open the dialog
                    // again.
                    CancelOpening();
                }
            });
        }

        public UserTrcFactory(CmsShowFromPage _showFromPage)
        {
            this.Title = ApplicationStrings.userTrc_mgr_title;
            this.Width = 800;
            this.Height = 600;
            // CmsShowFromPage の値は WHERE_FROM_ENUM の先頭5つと同じ
            PageFrom = (WHERE_FROM_ENUM)_showFromPage;

            // Opened from output quality tuning (the raster image viewer), the dialog offers only
            // Close; from anywhere else it offers OK and Cancel.
            if (PageFrom == WHERE_FROM_ENUM.RASTERIMAGEVIEWER)
            {
                this.Buttons = (int)DialogViewButtons.Close;
            }
            else
            {
                this.Buttons = (int)DialogViewButtons.OKCancel;
            }
        }
    }
}
