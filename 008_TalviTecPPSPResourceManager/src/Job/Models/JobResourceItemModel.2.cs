/*
 * Base model for a job resource list item with its ID, name, comment and last update time. The
 * time arrives as Unix seconds, and setting it fills both a local DateTime and a display string.
 */
using System;
using System.Collections.Generic;

using TalviTec.PPSP.Framework.Helper;
using TalviTec.PPSP.Framework.Models;

using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public abstract class JobResourceItemModel : ItemModel
    {
        #region field valiable
        private int _dt_value;
        #endregion //field

        #region Recipe ID
        public string JobRecVersion { get; set; }
        #endregion

        #region Resource ID
        public int JobRecListId { get; set; }
        public string JobRecListIdStr { get; set; }
        #endregion
        
        #region Resource List name
        public string JobRecListName { get; set; }
        #endregion

        #region Resource List comment
        public string JobRecListComment { get; set; }
        #endregion

        #region LastUpdate
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// Setting this converts Unix seconds to local time. For example, 86400 gives 1970-01-02
        /// 00:00 UTC, then it is converted to the local zone. Negative values give times before
        /// 1970.
        /// </summary>
        public int JobRecListDateTimeValue
        {
            get { return _dt_value; }
            set
            {
                DateTime baseDt = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                DateTime dt = default(DateTime);
                _dt_value = value;
                dt = baseDt.AddSeconds(_dt_value);
                dt = TimeZoneInfo.ConvertTime(dt, TimeZoneInfo.Local);

                // Only JobRecListDateTimeValue raises a change notification; LastUpdate and
                // JobRecListDateTime are updated silently.
                LastUpdate = dt;
                // ToString uses the current culture's default date and time format.
                JobRecListDateTime = dt.ToString();
                OnPropertyChanged("JobRecListDateTimeValue");
            }
        }

        public string JobRecListDateTime { get; set; }
        #endregion

        public JobResourceItemModel() :base()
        {
        }
    }
}
