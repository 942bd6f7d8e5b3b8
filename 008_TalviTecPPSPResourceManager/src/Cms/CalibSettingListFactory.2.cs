/*
 * Opens a dialog that lists calibration setting files for one device and list type. The
 * constructor stores the device id and list type and picks the size and title. Both callback
 * overloads of ShowDialog end in the two-argument one. That overload claims the opening state with
 * StartOpening and builds a CalibSettingListModel. It then loads the model asynchronously and, on
 * success, creates the view and preselects a file once the view has loaded. On failure it logs and
 * calls CancelOpening so a later call can try again.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation;
using gadgetRes =TalviTec.PPSP.ResourceManager.Properties.Resources;


namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class CalibSettingListFactory : DialogFactory<CalibSettingListModel, CalibSettingListVM, CalibSettingListView>
    {
        private uint _listType;
        /// <summary>
        /// The initializer reads the first device's id, but the constructor always overwrites it
        /// with its iotId argument.
        /// </summary>
        private uint _iotId = Printer.DeviceInfo.Items[0].Id;

        private string _targetFileName = string.Empty;

        public string TargetFileName
        {
            get { return _targetFileName; }
            set { _targetFileName = value; }
        }

        public CalibSettingListFactory(uint iotId, uint listType)
        {
            _iotId = iotId;
            _listType = listType;
            Width = 600.0;
            Height = 500.0;
            // List type 0 selects the target title, 1 the scan title and 2 the scanner title. Any
            // other value falls back to the target title.
            switch (listType)
            {
                case 0:
                    Title = ApplicationStrings.calibSettingList_target_title;
                    break;

                case 1:
                    Title = ApplicationStrings.calibSettingList_scan_title;
                    break;

                case 2:
                    Title = ApplicationStrings.calibSettingList_scanner_title;
                    break;

                default:
                    Title = ApplicationStrings.calibSettingList_target_title;
                    break;
            }
            Buttons = 9;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            // A null selectName means no file is preselected.
            this.ShowDialog(callerback, null);
        }

        public void ShowDialog(Action<string, object> callerback, string selectName)
        {
            if (base.StartOpening())
            {
                return;
            }

            var model = new CalibSettingListModel(this, _iotId, _listType);

            CalibSettingListVM viewModel;
            // The target file name is passed to the model only for list types other than 0. For
            // type 0 the model never receives TargetFileName.
            if (_listType != 0)
            {
                model.TargetFileName = TargetFileName;
            }

            model.Load((result) =>
            {
                if (result)
                {
                    viewModel = new CalibSettingListVM(model);


                    CreateDialogView(viewModel, callerback, false);

                    // Preselection waits for the view's Loaded event, so it runs after the view
                    // has been created and shown.
                    DialogView.Loaded += (s, e) =>
                    {
                        if ((selectName != null) && (selectName != ""))
                        {
                            // The loop does not stop at the first match, so if several entries
                            // share the name the last one becomes SelectedItem. If none match, the
                            // selection is left unchanged.
                            foreach (var iteItem in viewModel.FileList)
                            {
                                if (iteItem.FileName == selectName)
                                {
                                    viewModel.SelectedItem = iteItem;
                                }
                            }
                        }
                    };
                }
                else
                {
                    Logger.Error("CalibSettingListModel load failed.");
                    base.CancelOpening();
                }
            });
        }

        public override void ShowDialog()
        {
            if (base.StartOpening())
            {
                return;
            }
        }
    }
}
