/*
 * Carries the job, member, clicked page (0 if unresolved) and total thumbnail count to
 * ExpanstionPreview handlers.
 */
using System;

namespace TalviTec.PPSP.Framework.Job.ViewModels {
    public class JobThumbImageExpansionEventArgs : EventArgs {
        public uint JobId;
        public uint MemberId;
        public int Page;
        public int ThumbCount;

        public JobThumbImageExpansionEventArgs(uint jobId, uint memberId, int page, int thumbCount) {
            this.JobId = jobId;
            this.MemberId = memberId;
            this.Page = page;
            this.ThumbCount = thumbCount;
        }
    }
}
