/*
 * Imports a density adjustment file through the UserTrcImportModel import flow, overriding only
 * its hooks. Those hooks are the operation log type, the resource title, the service call that
 * performs the import, and where the chosen source and folder are remembered. Results travel back
 * through the factory's SetFactoryProps, which is passed to the base as a delegate.
 */
using System;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.Models
{
    /// <summary>
    /// 濃度調整ファイルのインポート。手順はユーザートーンカーブのインポートと同じで、
    /// インポート要求、操作ログ、保存する参照先の設定だけが違う。
    /// </summary>
    public class DensityAdjustImportModel : UserTrcImportModel
    {
        public DensityAdjustImportModel(DensityAdjustImportFactory factory)
            : base(factory.SetFactoryProps)
        {
        }

        protected override ConsoleLogType ImportLogType
        {
            get { return ConsoleLogType.OPERATION_CLRRSC_DENSITY_IMP; }
        }

        protected override string ResourceTitle
        {
            get { return ApplicationStrings.densityAdjust_mgr_title; }
        }

        protected override void ImportResource(PropDict props, Action<ResourceResult> callback)
        {
            // The service call receives the props and the callback, so the callback gets the
            // service's result unchanged.
            ServiceLocator.Cms.ImportDensityAdjustProfile(props, callback);
        }

        protected override void SaveSourceTypeFolderPath()
        {
            // Any source other than Client is stored as Server. Only the folder setting for the
            // chosen source is overwritten, so the other source keeps its last folder.
            if (SourceType == FileSelectionSourceType.Client)
            {
                AppSettings.Current.DensityAdjustSource = "Client";
                AppSettings.Current.DensityAdjustClientFolder = FolderPath;
            }
            else
            {
                AppSettings.Current.DensityAdjustSource = "Server";
                AppSettings.Current.DensityAdjustServerFolder = FolderPath;
            }
        }
    }
}
