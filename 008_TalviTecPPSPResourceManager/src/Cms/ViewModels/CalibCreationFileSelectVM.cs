/*
 * Lets the user pick a colour measurement file for calibration creation and returns its name, path
 * and source to the factory. The constructor sets up a file selector that can browse both client
 * and server, filtered to measurement file types. Apply works out the path and builds a PropDict
 * with Name, Path and SourceType. It passes that PropDict to SetFactoryProps only after the base
 * Apply succeeds.
 */
using System;
using System.Text;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// 測色ファイルの置き場所（クライアント / サーバーのUI一時フォルダ）
    /// </summary>
    public enum CALIB_FILE_SOURCE : uint
    {
        /// <summary>
        /// Apply stores these numbers in SourceType as a uint.
        /// </summary>
        CALIB_CLIENT = 0,
        CALIB_UI_TEMP = 1
    }

    /// <summary>
    /// 校正作成の測色ファイル選択画面のViewModel。
    /// 選んだファイルの Name / Path / SourceType を呼び出し元へ返す。
    /// </summary>
    public class CalibCreationFileSelectVM : PropsDialogViewModel<CalibCreationFileSelectModel>
    {
        /// <summary>
        /// ファクトリー（結果の返却先）
        /// </summary>
        private CalibCreationFileSelectFactory _factory;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">モデル</param>
        /// <param name="factory">ファクトリー</param>
        public CalibCreationFileSelectVM(CalibCreationFileSelectModel model, CalibCreationFileSelectFactory factory)
            : base(model)
        {
            _factory = factory;

            //ファイル選択プロパティ
            string filter = ApplicationStrings.outputProf_creation_fileSelect_mes + "|*.it8;*.mes;*.txt;*.fxc|" + ApplicationStrings.outputProf_creation_fileSelect_all + "|*.*";
            // The filter pairs each label with its patterns: the first entry lists .it8, .mes,
            // .txt and .fxc, and the second matches every file.
            FileSelection = new OpenFileSelectionViewModel(filter, false, FileSelectionViewModel.SelectableSourceType.Both, false);
            FileSelection.InitialFolderPathClient = FileSelection.DefaultClientPath;
            FileSelection.InitialFolderPathServer = FileSelection.DefaultServerPath;
        }

        /// <summary>
        /// ファイル選択プロパティ
        /// </summary>
        public OpenFileSelectionViewModel FileSelection { get; set; }

        /// <summary>
        /// 選択したファイルを呼び出し元へ返す
        /// </summary>
        /// <param name="completed">完了時のアクション</param>
        public override void Apply(Action<bool> completed)
        {
            string fileName = FileSelection.SelectedFileName;
            string filePath = FileSelection.SelectedFilePath;
            //パスが設定されていなければ、フォルダ、ファイル名から合成
            if (string.IsNullOrEmpty(filePath))
            {
                // When the selector gives no path, both the folder and the file name are required.
                // If either is missing, an error is shown and the call completes with false, so
                // nothing reaches the factory.
                FolderItem selectFolder = FileSelection.SelectedFolderItem;
                if (null == selectFolder)
                {
                    AsyncMessage.ShowErrorMessage(null, "profile_import_no_folder");
                    completed(false);
                    return;
                }
                if (string.IsNullOrEmpty(fileName))
                {
                    AsyncMessage.ShowErrorMessage(null, "profile_import_notSelect");
                    completed(false);
                    return;
                }
                // Plain concatenation with no separator added: FullName C:\data\ and a.it8 give
                // C:\data\a.it8.
                filePath = new StringBuilder(selectFolder.FullName).Append(fileName).ToString();
            }

            PropDict dict = new PropDict();
            // An empty file name here can only come with a non-empty path, so the name is taken
            // from the path, for example x.mes from /tmp/x.mes.
            dict.Add<string>("Name", string.IsNullOrEmpty(fileName) ? System.IO.Path.GetFileName(filePath) : fileName);
            dict.Add<string>("Path", filePath);
            // Server maps to CALIB_UI_TEMP (1); any other source maps to CALIB_CLIENT (0).
            dict.Add<uint>("SourceType", (uint)(FileSelection.SourceType == FileSelectionSourceType.Server ? CALIB_FILE_SOURCE.CALIB_UI_TEMP : CALIB_FILE_SOURCE.CALIB_CLIENT));

            base.Apply(result =>
            {
                // completed runs before SetFactoryProps, and the dictionary is returned only when
                // the base Apply reports true.
                completed(result);
                if (result)
                {
                    _factory.SetFactoryProps(null, dict);
                }
            });
        }
    }
}
