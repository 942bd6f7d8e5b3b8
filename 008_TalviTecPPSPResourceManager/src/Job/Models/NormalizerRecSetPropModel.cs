/*
 * Backs the property dialog for one normaliser resource set. Building it sets the recipe type to 3
 * on the shared NormalizerModel, so that model answers as a normaliser from then on. Load does not
 * fetch anything and always reports success.
 */
using System;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Platform;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Normalizerレシピセットプロパティモデル
    /// </summary>
    public class NormalizerRecSetPropModel : JobResourceSetCommonPropModel
    {
        /// <summary>
        /// Normalizerレシピ情報
        /// </summary>
        private JobResourceSetItemModel _normalItem;

        private NormalizerModel _normalModel;

        /// <summary>
        /// Normalizerレシピアイテム
        /// </summary>
        /// <param name="item"></param>
        /// <param name="model"></param>
        public NormalizerRecSetPropModel(JobResourceSetItemModel item, NormalizerModel model) :
            base(item, model)
        {
            _normalItem = item;
            this._normalModel = model;
            // This writes to the shared model, so it changes the recipe type for every other user
            // of that model as well.
            _normalModel.JobRecType = 3;
        }
        /// <summary>
        /// パラメータ取得処理
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            // 常にtrue相当
            completed(true);
        }
    }
}
