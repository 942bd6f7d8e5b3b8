/*
 * 用紙ライブラリの複写画面 (ResourceCopyFactory) のモデル。
 * コピー元の用紙 SrcRscName を、選んだリソースセットへ DstRscName として複写する。
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Printer.Models
{
    /// <summary>
    /// Copy model that loads nothing and does all its work in Apply, as a single request to the
    /// printer service.
    /// </summary>
    public class StockLibCopyModel : ResourceCopyModel
    {
        private readonly uint _iotid;

        public StockLibCopyModel(uint iotid)
        {
            _iotid = iotid;
            // コピー元は現在選択中のリソースセット
            SrcRscSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
        }

        /// <summary>
        /// Nothing has to be fetched before the copy dialog opens, so Load reports success at once.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// completed runs inside the service callback, so the caller learns the outcome only after
        /// the server answers.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            ServiceLocator.Printer.StkResourceListCopy(SrcRscSetName, SrcRscName, DstRscSetName, DstRscName, result =>
            {
                if (!result)
                {
                    // A failure shows the generic service-call error first, and then the same
                    // false is still passed on to completed.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                }
                completed(result);
            });
        }
    }
}
