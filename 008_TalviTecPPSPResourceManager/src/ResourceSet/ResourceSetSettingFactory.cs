/*
 * Factory for the resource-set default-setting and edit dialog. The constructor stores the edit
 * flag and the item, picks the add or edit title, and sets an initial size based on whether the
 * pointing device is touch. ShowDialog loads the model asynchronously and, in the callback, sets
 * the final height from the device type and the model's LCDSLicense flag. It then creates the
 * normal view for users with edit authority and a reference view named "ResourceSetEditView" for
 * everyone else.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ResourceSet.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Attrs;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.ResourceSet
{
    /// <summary>
    /// リソースセット規定値設定/編集画面ファクトリ
    /// </summary>
    public class ResourceSetSettingFactory : DialogFactory<Models.ResourceSetSettingModel, ViewModels.ResourceSetSettingVM, Views.ResourceSetSettingView>
    {
        /// <summary>
        /// リソースセット規定値設定/編集画面ファクトリのコンストラクタ
        /// </summary>
        /// <param name="isEdit">編集モードかどうか</param>
        /// <param name="item">編集対象データ</param>
        public ResourceSetSettingFactory(bool isEdit, ResourceSetItemModel item = null)
        {
            this.IsEdit = isEdit;
            this.Item = item;
            
            // An edit uses the set title; a new entry uses the add title.
            this.Title = isEdit ? ApplicationStrings.ResourceSet_set_title : ApplicationStrings.ResourceSet_add_title;

            // Touch gets 600 and other devices get 560. Both heights are replaced in ShowDialog
            // once the model has loaded.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                this.Width = 500;
                this.Height = 600;
            }
            else
            {
                this.Width = 500;
                this.Height = 560;
            }

            this.Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
        }

        /// <summary>
        /// 編集モードかどうか
        /// </summary>
        private bool IsEdit
        {
            get;
            set;
        }

        /// <summary>
        /// 編集対象データ
        /// </summary>
        private ResourceSetItemModel Item
        {
            get;
            set;
        }

        /// <summary>
        /// 画面表示を行います。
        /// </summary>
        public override void ShowDialog()
        {
            var mdl = new Models.ResourceSetSettingModel(IsEdit, Item);

            mdl.Load((result) =>
            {
                // Final heights: touch gets 600 with the license or 350 without; other devices get
                // 550 or 300.
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                {
                    if (mdl.LCDSLicense)
                    {
                        this.Height = 600;
                    }
                    else
                    {
                        this.Height = 350;
                    }
                }
                else
                {
                    if (mdl.LCDSLicense)
                    {
                        this.Height = 550;
                    }
                    else
                    {
                        this.Height = 300;
                    }
                }


                var vm = new ViewModels.ResourceSetSettingVM(mdl);

                // Without this authority, the title becomes the reference title and the view is
                // created by name, showing the screen without the SaveAs button.
                if (SystemState.LogonState.HasAuthority("ResourceSetMainView_Edit"))
                {
                    CreateDialogView(vm);
                }
                else
                {
                    //SaveAsボタンのない画面を表示
                    this.Title = string.Format(ApplicationStrings.common_reference_title, ApplicationStrings.jobRes_resource_set_name_lbl);
                    CreateDialogView(vm, "ResourceSetEditView");
                }
            });//非同期での処理になるので、処理が終わるまでダイアログ表示が出ないということはない
        }
    }
}
