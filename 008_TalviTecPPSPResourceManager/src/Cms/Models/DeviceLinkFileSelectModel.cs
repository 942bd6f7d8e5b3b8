/*
 * Holds the device link profile file the user picked and, on Apply, turns it into properties
 * handed to the factory. Load only reports success. Apply runs CheckSourceType, which uploads a
 * client-side file to the colour profile upload folder first or takes a server path as is, and
 * then calls MakeFBDifference. With no feedback name the path and source type go to the factory
 * straight away. With one, the resource proxy is asked for a feedback difference, and its result
 * dictionary, or null on failure, is given to the factory.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    ///     DeviceLinkProfileFile Select Modelクラス
    /// </summary>
    public class DeviceLinkFileSelectModel : PropsDialogModel
    {
        #region メンバー

        /// <summary>
        /// The chosen file and any difference data are passed back through this factory's
        /// SetFactoryProps rather than returned from Apply.
        /// </summary>
        private DeviceLinkFileSelectFactory _factory;

        #endregion メンバー

        #region コンストラクタ

        /// <summary>
        ///     コンストラクタ
        /// </summary>
        /// <param name="factory">Factory</param>
        /// <param name="iotId">iotId</param>
        /// <param name="feedBackName">feedBackName</param>
        /// <param name="feedBackPatch">feedBackPatch</param>
        public DeviceLinkFileSelectModel(DeviceLinkFileSelectFactory factory, int iotId, string feedBackName, string feedBackPatch)
		{
			// The iotId given here replaces the field's default taken from the first device entry,
			// and the feedback name later decides whether a difference is requested at all.
			_factory = factory;
			_iotId = iotId;
			_feedBackName = feedBackName;
			_feedBackPatch = feedBackPatch;
		}	

        #endregion コンストラクタ

        #region Property

        /// <summary>
        /// ソースタイプ
        /// </summary>
        public FileSelectionSourceType SourceType
        {
            get { return _sourceType; }
            set { _sourceType = value; }
        }

        /// <summary>
        /// ファイル名
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

		/// <summary>
		/// IotId
		/// </summary>
		private Int32 _iotId = (Int32)DeviceInfo.Items[0].Id;

		/// <summary>
		/// FeedBackName
		/// </summary>
		private string _feedBackName = string.Empty;

		/// <summary>
		/// FeedBackPatch
		/// </summary>
		private string _feedBackPatch = string.Empty;

		/// <summary>
		/// 選択されたデバイスリンクファイルのパス
		/// </summary>
		private string _selectedDeviceLinkFilePath = string.Empty;

		/// <summary>
		/// 選択されたデバイスリンクファイルのソースタイプ
		/// </summary>
		private FileSelectionSourceType _sourceType = FileSelectionSourceType.Server;

		/// <summary>
		/// ファイル名
		/// </summary>
		private string _fileName = string.Empty;

        #endregion

        #region Load/Apply

        /// <summary>
        /// データの読み込みを行う
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            // Nothing is fetched before the dialog opens, so success is reported at once and the
            // view can be created.
            completed(true);
        }

        /// <summary>
        /// アプリケーション処理
        /// </summary>
        /// <param name="completed">Apply処理終了処理</param>
        public override void Apply(Action<bool> completed)
        {
            this.CheckSourceType(result =>
            {
                completed(result);
            });
        }

        /// <summary>
        /// SourceTypeのチェック
        /// </summary>
        /// <param name="completed">Apply処理終了処理</param>
        private void CheckSourceType(Action<bool> completed)
        {
            // A client file is uploaded first, and the uploaded server path, not the local one, is
            // what goes into ColorDataFullPath.
            if (this.SourceType == FileSelectionSourceType.Client)
            {
                // The local path is kept as the selected path even though the difference is built
                // from the uploaded copy.
                this._selectedDeviceLinkFilePath = this.FileName;
                var fi = new System.IO.FileInfo(this.FileName);

                try
                {
                    var inputStream = new System.IO.FileStream(fi.FullName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    // Only the file name is kept, so a local C:\data\dl.icc becomes
                    // /ColorProfileUploads/dl.icc, and same-named files from different folders get
                    // the same upload path.
                    var dirPath = "/ColorProfileUploads/";
                    var _uploadProfileFullPath = new System.Text.StringBuilder();
                    _uploadProfileFullPath.Append(dirPath);
                    _uploadProfileFullPath.Append(fi.Name);

                    ServiceLocator.File.Upload(
                        _uploadProfileFullPath.ToString(),
                        inputStream, (int progress, long curr, long total) => { /* progress nothing */ },
                        (ServiceResult result) =>
                        {
                            // The stream is closed as soon as the upload reports back, whatever
                            // the result.
                            inputStream.Dispose();

                            if (result == ServiceResult.OK)
                            {
                                Logger.Debug("upload completed {0} into {1}", fi.FullName, dirPath);
                                // フィードバック差分作成
                                var f = _uploadProfileFullPath.ToString();
                                this.MakeFBDifference(f, (makeRet) =>
                                {
                                    completed(makeRet);
                                });
                            }
                            else
                            {
                                Logger.Debug("upload failed {0} into {1}", fi.FullName, dirPath);
                                // On upload failure false is reported first and the warning is
                                // shown after.
                                completed(false);

                                AsyncMessage.ShowWarningMessage(
                                    null,
                                    AsyncMessageButton.OK_BTN,
                                    "deviceLinkProf_FeedBack_ColorDataNotExist");
                            }
                        }
                    );
                } catch (UnauthorizedAccessException)
                {
                    // Lacking read permission lands here; other exceptions, such as a missing file
                    // or folder, fall to the general handler below.
                    completed(false);
                    // Display error message
                    AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", fi.FullName);
                } catch (Exception ex)
                {
                    Logger.Error(ex.StackTrace);
                    completed(false);
                    //FileNotFound Or DirNotFound
                    AsyncMessage.ShowErrorMessage(null, "common_file_NotFound", fi.FullName);
                }
            }
            else
            {
                // For sources other than Client, FileName is already a server-side path,
                // so it is used as is with no upload.
                this._selectedDeviceLinkFilePath = this.FileName;

                // フィードバック差分作成
                var f = FileName;
                // A server path goes on unchanged, so the selected path and ColorDataFullPath are
                // the same string.
                this.MakeFBDifference(f, (makeRet) =>
                {
                    completed(makeRet);
                });
            }
        }

        /// <summary>
        /// フィードバック差分作成
        /// </summary>
        /// <param name="completed">Apply処理終了処理</param>
        private void MakeFBDifference(string path, Action<bool> completed)
        {
            // The request carries the device id, feedback profile name, colour data path, numeric
            // source type and currently selected resource set.
            var _infoDict = new PropDict();
            _infoDict.Add<Int32>("IotId", this._iotId);
            _infoDict.Add<string>("FeedBackProfileName", this._feedBackName);
            _infoDict.Add<string>("ColorDataFullPath", path);
            _infoDict.Add<UInt32>("SourceType", (UInt32)this.SourceType);
            _infoDict.Add<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            // フィードバックで使うときは差分を作成する。
            // フィードバックじゃないとき は以下は不要
            if (string.IsNullOrEmpty(this._feedBackName))
            {
                // Without a feedback name no server call is made, and the factory gets only the
                // selected path, the source type and the colour data path.
                var propDict = new PropDict();
                propDict.Add<string>("SelectedDeviceLinkFilePath", this._selectedDeviceLinkFilePath);
                propDict.Add<UInt32>("SourceType", (UInt32)this.SourceType);
                propDict.Add<string>("ColorDataFullPath", path);
                _factory.SetFactoryProps(string.Empty, propDict);

                completed(true);
                // Returning here keeps the proxy call below from running.
                return;
            }

            // The proxy answers asynchronously with a result dictionary and a code, and completion
            // is reported only from inside this callback.
            ResourceProxy.MakeCMYKDeviceLinkProfileFBDifference(_infoDict, (resultDict, result) =>
            {
                switch (result)
                {
                    case ResourceResult.OK:
                        // The selected path and source type are added to the proxy's dictionary so
                        // the factory gets the difference data and the file choice together.
                        resultDict.Add<string>("SelectedDeviceLinkFilePath", this._selectedDeviceLinkFilePath);
                        resultDict.Add<UInt32>("SourceType", (UInt32)this.SourceType);
                        _factory.SetFactoryProps(string.Empty, resultDict);

                        completed(true);
                        break;

                    // Both missing-profile codes share one error message.
                    case ResourceResult.NotExistFBProfile:
                    case ResourceResult.NotExistDLPFBProfile:
                        AsyncMessage.ShowErrorMessage(
                            null,
                            "deviceLinkProf_FeedBack_ColorDataNotExist");

                        // On failure the factory's properties are set to null rather than left as
                        // they were.
                        _factory.SetFactoryProps(string.Empty, null);
                        completed(false);
                        break;

                    default:
                        // フィードバックに指定されているファイルが存在しない、差分抽出に失敗
                        if (!CmsCommonErrCode.GetErrCodeMessage(result, _infoDict.Get<string>("FeedBackProfileName")))
                        {
                            // The generic message appears only when GetErrCodeMessage returns
                            // false for this code and feedback name.
                            AsyncMessage.ShowErrorMessage(
                                        null,
                                        "deviceLinkProf_FeedBack_ColorDataNotExist");
                        }

                        _factory.SetFactoryProps(string.Empty, null);
                        completed(false);
                        break;
                }
            });
        }

        /// <summary>
        /// フィードバック対象のパッチデータと比較
        /// </summary>
        /// <returns>result</returns>
        private bool ComparePatch(string feedBackPatch, string colorPatch)
        {
            // string.Equals makes the match exact and case-sensitive, and a null feedBackPatch
            // throws.
            return feedBackPatch.Equals(colorPatch);
        }

        #endregion

    }
}
