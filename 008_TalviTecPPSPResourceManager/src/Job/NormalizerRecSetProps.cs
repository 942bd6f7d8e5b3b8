/*
 * Opens the dialogs that create, edit, copy and delete one normalizer resource set, plus the save
 * and load file pickers. Each Show method first records its operation on the shared
 * NormalizerModel, then builds the dialog lazily and shows it. The edit and copy initializers
 * share one dialog frame field, so whichever runs first builds the frame, and later calls on the
 * same instance reuse it with only the title changed. Deletion shows no dialog and asks for
 * confirmation instead.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// Normalizer Resource set プロパティ EditViewに依存、
    /// これはリソースセット名とリソースセット情報を編集する対話
    /// </summary>
    public class NormalizerRecSetProps
    {
        private const int DIALOG_EDIT_HEIGHT = 300;
        private const int DIALOG_EDIT_WIDTH = 500;

        private const int DIALOG_COPY_HEIGHT = 300;
        private const int DIALOG_COPY_WIDTH = 500;

        /// <summary>
        /// 対話フレーム
        /// </summary>
        private DialogView dialogView;
        /// <summary>
        /// The resource set the dialogs act on; it also supplies the name shown in the delete
        /// confirmation.
        /// </summary>
        private JobResourceSetItemModel _item;
        /// <summary>
        /// Shared normalizer model: every Show method writes its operation to JobRecOperate here,
        /// and deletion is carried out through it.
        /// </summary>
        private NormalizerModel _normalModel;
        private NormalizerRecSetPropModel model;
        private NormalizerRecSetPropVM vm;
        private NormalizerRecSetAddView view;

        /// <summary>
        /// The copy dialog gets its own model, view model and view, built from the same item and
        /// normalizer model as the edit dialog.
        /// </summary>
        private NormalizerRecSetPropModel modelCopy;
        private NormalizerRecSetPropVM vmCopy;
        private NormalizerRecSetCopyView viewCopy;

        public NormalizerRecSetProps(JobResourceSetItemModel item, NormalizerModel normal) {
            _item = item;
            _normalModel = normal;
        }

        private void Init() {
            // Returns early once any dialog frame exists, so the model and view are created only
            // once per instance and Closed is subscribed only once.
            if (dialogView != null){
                return;
            }
            model = new NormalizerRecSetPropModel(_item, _normalModel);
            vm = new NormalizerRecSetPropVM(model);
            view = new NormalizerRecSetAddView();
            // 適用ボタン追加
            dialogView = new DialogView((DialogViewButtons.Apply | DialogViewButtons.Cancel | DialogViewButtons.OK));
            dialogView.DialogContent = view;
            dialogView.DataContext = vm;
            dialogView.Height = DIALOG_EDIT_HEIGHT;
            dialogView.Width = DIALOG_EDIT_WIDTH;
            dialogView.Closed +=new EventHandler(addDialog_Closed);
        }

        private void InitCopy() {
            if (dialogView != null) { 
                return;
            }
            modelCopy = new NormalizerRecSetPropModel(_item, _normalModel);
            vmCopy = new NormalizerRecSetPropVM(modelCopy);
            viewCopy = new NormalizerRecSetCopyView();
            dialogView = new DialogView((DialogViewButtons.Apply | DialogViewButtons.Cancel | DialogViewButtons.OK));
            dialogView.DialogContent = viewCopy;
            dialogView.DataContext = vmCopy;
            dialogView.Height = DIALOG_COPY_HEIGHT;
            dialogView.Width = DIALOG_COPY_WIDTH;
            dialogView.Closed += new EventHandler(addDialog_Closed);
        }

        public void ShowNew() {
            // Set on every call, even when Init reuses an existing frame, so the most recent Show
            // call decides the recorded operation.
            _normalModel.JobRecOperate = (int)SettingCommonModel.JOB_RESOURCESET_OPERATE.NEW;
            Init();
            dialogView.Title = ApplicationStrings.Normalizer_ResourceSet_New_title;

            dialogView.Show(false, null);
        }

        public void ShowEdit() {
            _normalModel.JobRecOperate = (int)SettingCommonModel.JOB_RESOURCESET_OPERATE.EDIT;
            Init();
            dialogView.Title = ApplicationStrings.Normalizer_ResourceSet_Edit_title;
            dialogView.Show(false, null);
        }

        //リソースセットを削除　確認メッセージを表示
        public void ShowDelete() {
            string name = _item.JobRecSetName;
            // The callback runs after the user answers, and any answer other than Yes deletes
            // nothing. The message key is filled with the set name captured above.
            AsyncMessage.ShowWarningMessage((sender, e) =>
                {
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        _normalModel.DeleteJobResourceSet(_item);
                    }
                }, "jobRes_ResourceSet_Delete", new object[] { name });
        }

        //リソースセットをコピー
        public void ShowCopy() {
            _normalModel.JobRecOperate = (int)SettingCommonModel.JOB_RESOURCESET_OPERATE.COPY;
            InitCopy();
            dialogView.Title = ApplicationStrings.Normalizer_ResourceSet_Copy_title;

            dialogView.Show(false, null);
        }

        //保存
        public void ShowSave() {
            //ダイアログを作成
            TalviTec.PPSP.Controls.SaveFileDialog dialog = new TalviTec.PPSP.Controls.SaveFileDialog();

            //ダイアログのテキストを設定
            dialog.Filter = "Normalizer Resource Set (.nrt)|*.nrt";
            dialog.DefaultExt = "nrt";

            //ダイアログを表示する
            if (dialog.ShowDialog() == true)
            { 
                // The stream comes from the picked file and is disposed when the using block ends.
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(dialog.OpenFile()))
                {
                    writer.Flush();
                    writer.Close();
                }

                dialog = null;
            }
        }

        //読み込み
        public void ShowLoad() {
            //ダイアログを作成
            TalviTec.PPSP.Controls.OpenFileDialog dialog = new TalviTec.PPSP.Controls.OpenFileDialog();
            // Lets the user pick several .nrt files at once.
            dialog.Multiselect = true;

            //ダイアログのテキストを設定
            dialog.Filter = "Normalizer Resource Files (.nrt)|*.nrt";

            //ダイアログを表示する
            if (dialog.ShowDialog() == true)
            {
                dialog = null;
            }
        }

        private void addDialog_Closed(object sender, EventArgs e)
        {
        }
    }
}
