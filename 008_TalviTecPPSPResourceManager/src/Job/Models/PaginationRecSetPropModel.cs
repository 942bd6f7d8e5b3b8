/*
 * Property model for a pagination resource set: it passes the item and pagination model to the
 * common base, sets the shared model's resource type to paper, and reports loading as finished at
 * once.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Models
{
	using System;

	/// <summary>
	/// 印刷情報に <see cref="PaginationModel"/> を使用する操作プロパティのモデル
	/// </summary>
	public class PaginationRecSetPropModel : JobResourceSetCommonPropModel
	{
		/// <summary>
		/// リソースセットアイテム
		/// </summary>
		private JobResourceSetItemModel _pageItem;

  		/// <summary>
		/// ドキュメント選択(ページ数)モデル
		/// </summary>
		private PaginationModel _pageModel;

		/// <summary>
		/// 初期化
		/// </summary>
		/// <param name="item">JobResourceSetItemModel</param>
		/// <param name="model">ドキュメント選択(ページ数)モデル</param>
		public PaginationRecSetPropModel(JobResourceSetItemModel item, PaginationModel model)
			: base(item, model)
		{
			_pageItem = item;
			// The type is changed on the model passed in, so every other holder of that
			// PaginationModel sees JobRecType as pagination afterwards.
			_pageModel = model;

			//リソース読込
			_pageModel.JobRecType = (int)JobResourceType.JOB_RESOURCE_TYPE_PAGINATION;

		}

		/// <summary>
		/// 読み込みを行い、完了を通知する
		/// </summary>
		/// <param name="completed">完了時の処理</param>
		public override void Load(Action<bool> completed)
		{
			// No data is fetched: the callback runs with true before Load returns.
			completed(true);
		}
	}
}
