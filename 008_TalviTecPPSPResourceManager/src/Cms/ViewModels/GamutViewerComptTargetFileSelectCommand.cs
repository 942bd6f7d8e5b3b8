/*
 * CMYK色域表示・出力色域表示の「比較対象ファイル」参照コマンド。比較対象カテゴリ "0" は CMYK 入力プロファイル、
 * "1" は出力プロファイルの一覧を選択用に開き、選んだリソースのパスをサーバーに問い合わせて
 * GamutViewer\File2 へダウンロードし、名前・ローカルパス・種類 (ICC:1, それ以外:2) をモデルに渡す。
 * 「他のファイル」("2") と比較なしの時は実行できない。
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// 比較対象ファイルを持つ色域表示モデル（CmykGamutViewerModel, OutputGamutViewerModel）
    /// </summary>
    public interface IGamutViewerCompareTarget
    {
        /// <summary>
        /// The two read-only members gate the command and route it; the three settable members
        /// receive the downloaded file's name, local path and type.
        /// </summary>
        bool IsCompareWithOtherFileCheck { get; }
        string CompareTargetFileCategorySelected { get; }
        string CompareTargetRscName { get; set; }
        string CompareTargetFilePath { get; set; }
        uint CompareTargetFileType { get; set; }
    }

    /// <summary>
    /// These typed subclasses let each gamut viewer create the command with its own model; both
    /// only forward to the protected base constructor.
    /// </summary>
    public class CmykGamutViewerComptTargetFileSelectCommand : GamutViewerComptTargetFileSelectCommand
    {
        public CmykGamutViewerComptTargetFileSelectCommand(CmykGamutViewerModel model) : base(model) { }
    }

    public class OutputGamutViewerComptTargetFileSelectCommand : GamutViewerComptTargetFileSelectCommand
    {
        public OutputGamutViewerComptTargetFileSelectCommand(OutputGamutViewerModel model) : base(model) { }
    }

    public class GamutViewerComptTargetFileSelectCommand : CommandBase
    {
        private readonly IGamutViewerCompareTarget _model;

        protected GamutViewerComptTargetFileSelectCommand(IGamutViewerCompareTarget model)
        {
            _model = model;
        }

        public override bool CanExecute(object parameter)
        {
            return _model.IsCompareWithOtherFileCheck && _model.CompareTargetFileCategorySelected != "2";
        }

        public override void Execute(object parameter)
        {
            // The gate is checked again because Execute is public and can be called without going
            // through CanExecute.
            if (!CanExecute(parameter))
            {
                return;
            }
            // The category is captured before the list opens and passed on, so the path lookup
            // matches the list that was shown.
            string category = _model.CompareTargetFileCategorySelected;
            // Every category other than "0" that passes CanExecute, not only "1", goes to the
            // output profile list.
            if (category == "0")
            {
                // CMYK入力プロファイル一覧: 表示名, 種類, 名前 の順で返る
                CmykInputProfileFactory factory = new CmykInputProfileFactory();
                factory.IsFromDeviceLinkNew = true;
                factory.ShowDialog((result, obj) =>
                {
                    List<string> list = obj as List<string>;
                    // A result that is not a list of at least three strings leaves the model
                    // unchanged and shows no message.
                    if (list != null && list.Count >= 3)
                    {
                        GetCompareTargetFile(category, list[2], list[1]);
                    }
                });
            }
            else
            {
                // 出力プロファイル一覧: 名前, 種類 の順で返る
                OutputProfileFactory factory = new OutputProfileFactory();
                factory.IsFromDeviceLinkNew = true;
                factory.ShowDialog((result, obj) =>
                {
                    List<string> list = obj as List<string>;
                    // Only two entries are needed here; fewer leaves the model unchanged.
                    if (list != null && list.Count >= 2)
                    {
                        GetCompareTargetFile(category, list[0], list[1]);
                    }
                });
            }
        }

        /// <summary>
        /// This public wrapper lets callers outside the command hierarchy raise the protected
        /// OnCanExecuteChanged.
        /// </summary>
        public void RaiseCanExecuteChanged()
        {
            OnCanExecuteChanged();
        }

        /// <summary>
        /// 比較対象ファイルのパスを取得し、ダウンロードする
        /// </summary>
        private void GetCompareTargetFile(string category, string name, string type)
        {
            // The folder is per client: client ID 7, for example, gives UI/GamutViewer/7. The same
            // folder is sent to the server as BaseDir and used as the download target.
            string baseDir = "UI/GamutViewer/" + SystemConfiguration.Current.ClientUniqueID.ToString();
            PropDict param = new PropDict();
            param.Add<string>("Type", type);
            param.Add<string>("Name", name);
            param.Add<string>("BaseDir", baseDir);
            // Both lookups share this handler. On success, the FileName returned by the server is
            // downloaded into baseDir, and path, type and name are written to the model only after
            // the download succeeds.
            Action<ResourceResult, PropDict> pathGot = (result, resInfo) =>
            {
                if (result != ResourceResult.OK)
                {
                    Logger.Error("Failed to get compare target profile path {0}", result);
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    return;
                }
                // 選択ファイル (File1) と別のフォルダ (File2) に保存する
                ServiceLocator.File.GetCMYKProfile(false, baseDir, resInfo.Get<string>("FileName"), null,
                    (downLoadFileResult, fileName) =>
                    {
                        // A failed download logs and shows the same generic error as a failed
                        // lookup, and the model keeps its previous comparison target.
                        if (downLoadFileResult != ServiceResult.OK)
                        {
                            Logger.Error("Failed to get compare target profile {0}", downLoadFileResult);
                            AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                            return;
                        }
                        _model.CompareTargetFilePath = fileName;
                        // The type is matched exactly: "ICC" gives 1, and any other string,
                        // including "icc", gives 2.
                        _model.CompareTargetFileType = type == "ICC" ? 1u : 2u;
                        _model.CompareTargetRscName = name;
                    });
            };
            if (category == "0")
            {
                // Input profiles are looked up in the currently selected resource set.
                param.Add<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                ResourceProxy.GetCMYKInputProfilePath(param, pathGot);
            }
            else
            {
                // Output profiles are looked up on the first device; an empty DeviceInfo.Items
                // would throw here.
                param.Add<uint>("IotId", DeviceInfo.Items[0].Id);
                ResourceProxy.GetOutputProfilePath(param, pathGot);
            }
        }
    }
}
