/*
 * Opens the halftone screen list dialog in one of two modes. The constructor sets the title,
 * buttons, size and OK/Cancel labels by mode: MANAGER shows only a Cancel button, while QUOTA
 * shows OK and Cancel and keeps the dot-gain curve text. ShowDialog passes that text and the mode
 * into a new SpotColorHalftoneManagerModel and loads it asynchronously. On success it builds the
 * view model and view, sets the busy indicator delay to zero and, once the view has loaded,
 * selects the file whose Name matches the requested name.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Cms {
    public class SpotColorHalftoneManagerFactory : DialogFactory<SpotColorHalftoneManagerModel, SpotColorHalftoneManagerVM, SpotColorHalftoneManagerView> {
        private SpotColorHalftoneManagerModel.HalftoneManagerFrom _pageFrom;
        /// <summary>
        /// Stays empty in MANAGER mode because the constructor stores the argument only for QUOTA.
        /// </summary>
        private string dotGainCurveTextValue = string.Empty;

        public SpotColorHalftoneManagerFactory(SpotColorHalftoneManagerModel.HalftoneManagerFrom pageFrom, string dotGainCurveTextValue) {
            _pageFrom = pageFrom;
            // A mode matching neither case leaves the title, buttons and size at their base-class
            // values.
            switch (_pageFrom) {
                case SpotColorHalftoneManagerModel.HalftoneManagerFrom.MANAGER:
                    Title = ApplicationStrings.spotColorHalftoneManager_title;
                    Buttons = (int)DialogViewButtons.Cancel;
                    Width = 800;
                    Height = 600;
                    CustomizedButtonLabels((int)DialogViewButtons.Cancel, "spotColorHalftoneManager_cancel_btn");

                    break;
                case SpotColorHalftoneManagerModel.HalftoneManagerFrom.QUOTA:
                    Title = ApplicationStrings.spotColorHalftoneQuota_title;
                    Buttons = (int)DialogViewButtons.OK | (int)DialogViewButtons.Cancel; //应用和取消
                    Width = 800;
                    Height = 600;
                    this.dotGainCurveTextValue = dotGainCurveTextValue;
                    CustomizedButtonLabels((int)DialogViewButtons.OK, "spotColorHalftoneQuota_register_btn");

                    break;
            }
        }

        /// <summary>
        /// 重写父类显示dialog方法
        /// </summary>
        /// <param name="callerback"></param>
        public override void ShowDialog(Action<string, object> callerback) {
            // Passes a null selectName, so no row is preselected.
            ShowDialog(callerback, null);
        }

        /// <summary>
        /// spot colour halftone screens列表画面　From
        /// </summary>
        /// <param name="callerback"></param>
        public void ShowDialog(Action<string, object> callerback, string selectName) {
            if (StartOpening()) {
                return;
            }
            var model = new SpotColorHalftoneManagerModel(this);
            // The dot-gain text and the mode are set before Load so the model has them when it
            // loads.
            model.DotGainCurveTextValue = dotGainCurveTextValue;
            model.PageFrom = _pageFrom;
            //MVC对应：Model层
            model.Load(result => {
                if (result) {
                    //MVC对应：ViewModel层
                    var vm = new SpotColorHalftoneManagerVM(model);
                    this.CreateDialogView(vm, callerback);

                    // If no element named "BusyIndicator" exists or it is not a BusyIndicator,
                    // this step is skipped. A zero DisplayAfter shows the indicator with no delay.
                    var busyIndicator = this.DialogView.FindName("BusyIndicator") as BusyIndicator;
                    if (busyIndicator != null) {
                        busyIndicator.DisplayAfter = new TimeSpan(0, 0, 0);
                    }

                    //MVC对应：View层
                    this.DialogView.Loaded += (s, e) => {
                        //画面打开后 选择 设定选中文件
                        if (selectName != null) {
                            // The selection is made inside the Loaded handler rather than right
                            // after the view is created. The loop has no break, so if several
                            // files share the name the last one wins; if none match, the selection
                            // is left unchanged.
                            foreach (var item in vm.Files) {
                                if (item.Name == selectName) {
                                    vm.SelectedItem = item;
                                }
                            }
                        }
                    };
                }
                else {
                    // On a failed load the opening is cancelled and the callback is not invoked.
                    CancelOpening();
                }
            });
        }

        public override void ShowDialog() {
            if (StartOpening()) {
                return;
            }
            // Reached only when StartOpening returns false; the parameterless overload is
            // unsupported and throws.
            throw new NotSupportedException();
        }
    }

}
