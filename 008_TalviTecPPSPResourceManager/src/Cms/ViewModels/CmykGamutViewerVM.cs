/*
 * Binds the CMYK gamut viewer dialog to its model, and most properties read and write the model
 * directly. Changes to the comparison checkbox and the comparison category notify the comparison
 * file select command, so bound controls ask again whether it can run. CmykGamutViewerClose is an
 * event handler that removes this client's working folder under local application data.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using System;
using System.Windows;
using System.IO;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class CmykGamutViewerVM : PropsDialogViewModel<CmykGamutViewerModel>
    {

		#region フィールド
		/// <summary>
		/// Holds the constructor's model so that the command can be built later with the same
		/// instance.
		/// </summary>
		CmykGamutViewerModel _model;
		private CmykGamutViewerComptTargetFileSelectCommand _compTargetFileSelectCommand;
		#endregion

		#region コンストラクタ...【公開】
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="model">このビューモデルが接続するモデル。</param>
		public CmykGamutViewerVM(CmykGamutViewerModel model)
			: base(model)
		{
			this._model = model;
		}
		#endregion

		#region コマンド

		#region コマンド参照...【公開】

		/// <summary>
		/// 比較対象ファイル参照コマンド
		/// </summary>
		public CmykGamutViewerComptTargetFileSelectCommand CompTargetFileSelectCommand
		{
			get
			{
				// The command is created on first read and then reused.
				return this._compTargetFileSelectCommand
					?? (this._compTargetFileSelectCommand = new CmykGamutViewerComptTargetFileSelectCommand(_model));
			}
		}

		#endregion
		#endregion

		#region プロパティ

		#region プロパティ参照...【公開】

		/// <summary>
		/// 比較対象ファイルチェックプロパティ
		/// </summary>
		public Boolean isCompareWithOtherFileCheck
		{
			get
			{
				return Model.IsCompareWithOtherFileCheck;
			}
			set
			{
				Model.IsCompareWithOtherFileCheck = value;
				_compTargetFileSelectCommand.RaiseCanExecuteChanged();
			}
		}

		/// <summary>
		/// ファイル選択ラジオ押下された比較対象カテゴリプロパティ
		/// </summary>
		public String CompareTargetFileCategorySelected
		{
			get
			{
				return Model.CompareTargetFileCategorySelected;
			}
			set
			{
				// A null value is ignored: the model keeps its previous category and the command
				// is not notified.
				if (value != null)
				{
					Model.CompareTargetFileCategorySelected = value;
					_compTargetFileSelectCommand.RaiseCanExecuteChanged();
				}
			}
		}

        /// <summary>
        /// 選択したリソースのネームプロパティ
        /// </summary>
        public String SelectedFileRscName
        {
            get
            {
                return Model.SelectedFileRscName;
            }
        }

		/// <summary>
		/// 比較対象リソースのネームプロパティ
		/// </summary>
		public String CompareTargetRscName
		{
			get
			{
				return Model.CompareTargetRscName;
			}
			set
			{
				Model.CompareTargetRscName = value;
			}
		}

		/// <summary>
		/// 比較対象ファイル接続ボタン押下許可プロパティ
		/// </summary>
        public Visibility CompTargetFileVisibility
		{
			get
			{
                return Model.CompTargetFileVisibility;
			}
			set
			{
                Model.CompTargetFileVisibility = value;
			}
		}


		#endregion
		#endregion
		#region メソッド

		public void CmykGamutViewerClose(object sender, EventArgs e)
		{
            // The folder name joins a fixed prefix with the client's unique ID, so each client
            // clears only its own folder.
            string TaskParamPath = "GamutViewer_" + SystemConfiguration.Current.ClientUniqueID.ToString();
            string taskPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), TaskParamPath);
            DirectoryInfo di = new DirectoryInfo(taskPath);
            if (di.Exists)
            {
                try
                {
                    // The recursive delete removes the folder and its contents; any exception it
                    // throws is swallowed, so closing does not fail on cleanup.
                    Directory.Delete(taskPath, true);
                }
                catch
                {
                }
            }
		}
        #endregion
    }
}
