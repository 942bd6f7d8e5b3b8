/*
 * Collects the measurement file used to create an output profile and hands the choice to the
 * model. The constructor builds a file picker that can browse both client and server, and restores
 * the last source and folders from application settings. Apply turns the picker's state into one
 * full path, using either the picked path or the folder plus file name. If the folder or the name
 * is missing, it shows an error and calls completed(false). Otherwise it writes the path, source
 * and folder to the model and then runs the base Apply.
 */
using System;
using System.Linq;
using System.Text;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// ekPROF ファイル選択デバイスLINKプロファイル作成画面のViewModel
    /// </summary>
    public class OutputCreationFileSelectVM : PropsDialogViewModel<OutputCreationFileSelectModel>
    {
        /// <summary>
        /// モデル
        /// </summary>
        public OutputCreationFileSelectModel _model;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">モデル</param>
        public OutputCreationFileSelectVM(OutputCreationFileSelectModel model)
            : base(model)
        {
            _model = model;

            //ファイル選択プロパティ
            string filter = ApplicationStrings.outputProf_creation_fileSelect_mes + "|*.it8;*.mes;*.txt;*.fxc|" + ApplicationStrings.outputProf_creation_fileSelect_all + "|*.*";
            // The filter lists the measurement extensions .it8, .mes, .txt and .fxc first and all
            // files second, and the picker lets the user choose either client or server as the
            // source.
            FileSelection = new OpenFileSelectionViewModel(filter, false, FileSelectionViewModel.SelectableSourceType.Both, false);

            // AppSettingデータ保持しておく為
            if ("Client" == AppSettings.Current.OutputCreationFileSelectSource)
            {
                FileSelection.SourceType = FileSelectionSourceType.Client;
            }
            else
            {
                FileSelection.SourceType = FileSelectionSourceType.Server;
            }
            // Only an exactly empty setting falls back to the picker's default path, and any other
            // value, null included, is used as it is; the server folder below follows the same
            // rule.
            if ("" != AppSettings.Current.OutputCreationFileSelectClientFolder)
            {
                FileSelection.InitialFolderPathClient = AppSettings.Current.OutputCreationFileSelectClientFolder;
            }
            else
            {
                FileSelection.InitialFolderPathClient = FileSelection.DefaultClientPath;
            }
            if ("" != AppSettings.Current.OutputCreationFileSelectServerFolder)
            {
                FileSelection.InitialFolderPathServer = AppSettings.Current.OutputCreationFileSelectServerFolder;
            }
            else
            {
                FileSelection.InitialFolderPathServer = FileSelection.DefaultServerPath;
            }
        }

        #region - プロパティ -

        /// <summary>
        /// ファイル選択プロパティ
        /// </summary>
        public OpenFileSelectionViewModel FileSelection { get; set; }

        #endregion

        #region - メソッド -

        /// <summary>
        /// Applyボタンを実行した際の処理 必須実装(オーバーライド)
        /// </summary>
        /// <param name="completed">完了時のアクション</param>
        public override void Apply(Action<bool> completed)
        {
            string selectFileName = string.Empty;
            // A path the picker already holds wins, and the folder and file name are combined only
            // when that path is empty.
            string filePath = FileSelection.SelectedFilePath;
            //パスが設定されていなければ、フォルダ、ファイル名から合成
            if (string.IsNullOrEmpty(filePath))
            {
                //フォルダ、ファイル名を取得
                FolderItem selectFolder = FileSelection.SelectedFolderItem;
                if (null == selectFolder)
                {
                    AsyncMessage.ShowErrorMessage(null, "profile_import_no_folder");
                    completed(false);
                    return;
                }

                string fileName = FileSelection.SelectedFileName;
                if (string.IsNullOrEmpty(fileName))
                {
                    AsyncMessage.ShowErrorMessage(null, "profile_import_notSelect");
                    completed(false);
                    return;
                }

                StringBuilder fliePathBuilder = new StringBuilder();
                // The folder's FullName and the file name are concatenated as they are, with no
                // separator added here.
                fliePathBuilder.Append(selectFolder.FullName);
                fliePathBuilder.Append(fileName);

                selectFileName = fliePathBuilder.ToString();
            }
            else
            {
                selectFileName = filePath;
            }


            // ファイル名取得   
            _model.FileName = selectFileName;
            // The model is written only after both checks have passed, so an Apply that fails on a
            // missing folder or name leaves it unchanged.
            _model.SourceType = FileSelection.SourceType;
            _model.FolderPath = FileSelection.SelectedFolderItem.FullName;

            // When validation passes, the same completed callback is handed to base.Apply, which
            // is the only way this path finishes.
            base.Apply(completed);
        }
        #endregion
    }
}
