using System;
using TalviTec.PPSP.Framework.Job;

namespace TalviTec.PPSP.Framework.Job.ViewModels
{
    /// <summary>
    /// サムネイル画像展開
    /// </summary>
    public class JobThumbImageExpansionEventArgs : EventArgs
    {
        /// <summary>
        /// Plain carrier of the job, member, page and thumbnail count for one thumbnail expansion
        /// request.
        /// </summary>
        public uint JobId;
        public uint MemberId;
        public int Page;
        public int ThumbCount;

        public JobThumbImageExpansionEventArgs(uint jobId, uint memberId, int page, int thumbCount)
        {
            this.JobId = jobId;
            this.MemberId = memberId;
            this.Page = page;
            this.ThumbCount = thumbCount;
        }
    }
}
