using System;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Framework.Job.Models
{
    /// <summary>
    /// Job template tags from the server. The list reloads on TagInfoChanged unless it was built
    /// with noLoad.
    /// </summary>
    public class JobTagListModel : ListModel<JobTagListItemModel>
    {
        public event EventHandler JobTagListChanged;
		bool _noLoad;

		public int MaxJobTags;
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public JobTagListModel(bool noLoad = false)
		{
			// With noLoad there is no TagInfoChanged subscription, and LoadAsync reports success
			// without fetching, so content comes only from InitializeTagList.
			if (noLoad)
			{
				_noLoad = noLoad;
			}
			else
			{
				ServiceLocator.Event.AddEventHandler("TagInfoChanged", e => LoadAsync(null));
			}
		}

        /// <summary>
        /// ジョブテンプレート一覧情報を初期化する。
        /// </summary>
        /// <param name="completed"></param>
        public override void LoadAsync(Action<bool> completed)
        {
			if (_noLoad)
			{
				if (completed != null) completed(true);
				return;
			}
            // 情報の初期化
            this._completed += completed;

            // Callbacks are combined; a second LoadAsync before the reply adds its callback, and all
            // waiting callbacks are called with the first reply.
            ServiceLocator.Job.GetTagList(_load);
        }

        private Action<bool> _completed;
        private void _load(ServiceResult result, PropDict props)
        {
            if (result == ServiceResult.OK)
            {
                InitializeTagList(props);
                if (_completed != null)
                {
                    _completed(true);
                    // Cleared so a later reply, such as a TagInfoChanged reload, does not call it
                    // a second time.
                    _completed = null;
                }
                
            }
            else
            {
                if (_completed != null)
                {
                    _completed(false);
                    _completed = null;
                }
            }
        }

        public void InitializeTagList(PropDict props)
        {
            // The list is cleared before the null check, so null props leave it empty and raise no
            // change event.
            this.Clear();

            // 初期化結果　正常/異常 を評価する
            if (props != null)
            {
                MaxJobTags = props.Get<int>("MaxJobTags");
                
                PropArray propTagList = props.Get<PropArray>("TagsInfo");


                for (int i = 0; i < propTagList.Length; i++)
                {
                    var temp = new JobTagListItemModel(
                        propTagList.Get<PropDict>(i)
                    );
                    this.Add(temp);
                }

                if (this.JobTagListChanged != null) this.JobTagListChanged(this, null);
            }
        }

       
        

    }
}
