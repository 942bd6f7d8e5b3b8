using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Base item for job resources; setting the numeric time also sets LastUpdate and the time
    /// string.
    /// </summary>
    public abstract class JobResourceItemModel : ItemModel
    {
        public string JobRecVersion { get; set; }
        public int JobRecListId { get; set; }

        public string JobRecListIdStr { get; set; }

        public string JobRecListName { get; set; }

        public string JobRecListComment { get; set; }

        // ユーザが変更する可能性のある表示名(ファイル名が長すぎたりしたときにユーザが表示したいときに使用する)
        private string _displayName = string.Empty;
        public string DisplayName
        {
            get
            {
                return _displayName;
            }
            set
            {
                _displayName = value;
                OnPropertyChanged("DisplayName");
            }
        }

        // ユーザが変更する可能性のあるコメント名(ファイルのコメントが長すぎたりしたときにユーザが表示したいときに使用する)
        private string _displayComment = string.Empty;
        public string DisplayComment
        {
            get
            {
                return _displayComment;
            }
            set
            {
                _displayComment = value;
                OnPropertyChanged("DisplayComment");
            }
        }

        // ソート目的
        public DateTime LastUpdate { get; set; }

        private int _dt_value = 0;
        public int JobRecListDateTimeValue
        {
            get
            {
                return _dt_value;
            }
            set
            {
                _dt_value = value;

                // The value is counted in seconds from the Unix epoch in UTC; for example, 86400
                // gives 1970-01-02 00:00 UTC before conversion to local time.
                DateTime dt1970 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                DateTime localTime = DateTime.Now;

                // 1970年からの秒数を日付に変換→ローカル時刻にする
                localTime = dt1970.AddSeconds(_dt_value);
                // LastUpdate and JobRecListDateTime are only refreshed here; setting them directly
                // does not update the numeric value.
                localTime = TimeZoneInfo.ConvertTime(localTime, TimeZoneInfo.Local);

                LastUpdate = localTime;
                // The time string uses the current culture format, so it should not be parsed back
                // or used for sorting; LastUpdate is used for sorting.
                JobRecListDateTime = localTime.ToString();
                OnPropertyChanged("JobRecListDateTimeValue");
            }
        }
        public string JobRecListDateTime { get; set; }

        public JobResourceItemModel() :base()
        {
        }
    }
}
