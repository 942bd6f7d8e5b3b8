using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// マット紙補正の最適化結果ファイルの作成する方面ビュー表示用情報クラス
    /// </summary>
    public class CalibCreationFileSelectModel : PropsDialogModel
    {
        /// <summary>
        /// The calibration creation file select factory
        /// </summary>
        private CalibCreationFileSelectFactory _factory;

        /// <summary>
        /// Initializes a new instance of the <see cref="CalibCreationFileSelectModel"/> class.
        /// </summary>
        /// <param name="factory">A calibration creation file select factory.</param>
        public CalibCreationFileSelectModel(CalibCreationFileSelectFactory factory)
        {
            // The model holds the factory but has no data to load or apply.
            this._factory = factory;
        }

        #region implementation of PropsDialogModel

        /// <summary>
        /// Method of initialize, called when the view enter.
        /// </summary>
        /// <param name="completed">The completion status.</param>
        public override void Load(Action<bool> completed)
        {
            // Nothing to fetch, so loading always succeeds.
            completed(true);
        }

        /// <summary>
        /// Apply the dialog values to caller.
        /// </summary>
        /// <param name="completed">The completion status.</param>
        public override void Apply(Action<bool> completed)
        {
            completed(true);
        }
        #endregion
    }
}
