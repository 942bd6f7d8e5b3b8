/*
 * Model for a device link profile dialog whose Load and Apply both finish at once with true. Its
 * only real work happens on close: DeviceLinkProfHighDefinitionClose hands the factory either an
 * empty name with null, or the last created profile name with true.
 */
using System;

using TalviTec.PPSP.Framework.Data.Command;
using TalviTec.PPSP.Framework.Localization;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Resource;
using TalviTec.PPSP.Services.Utility;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Cms.Common;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class DeviceLinkProfHighDefinitionModel : PropsDialogModel
    {
        DeviceLinkProfHighDefinitionFactory _factory;
        public int IotId { get; set; }

        public DeviceLinkProfHighDefinitionModel(DeviceLinkProfHighDefinitionFactory factory, int iotId)
        {
            _factory = factory;
            IotId = iotId;
        }

        public void DeviceLinkProfHighDefinitionClose(string LastCreatedProfileName)
         {
             // A null name means no profile was created. The flag object is then null rather than
             // false, so receivers must check for null as well.
             if (LastCreatedProfileName == null)
             {
                 _factory.SetFactoryProps(String.Empty, (Object)null);
             }
             else
             {
                 //新規作成のProfファイル名をDialogObject経由でProf編集UIに通知
                 _factory.SetFactoryProps(LastCreatedProfileName, (Object)true);
             }
         }

        /// <summary>
        /// ロード処理
        /// </summary>
        /// <param name="completed">入力待受け状態に遷移可能フラグ</param>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// OKボタン押下後の処理
        /// </summary>
        /// <param name="completed">ダイアログを閉じるフラグ</param>
        public override void Apply(Action<bool> completed)
        {
            completed(true);
        }
    }
}
