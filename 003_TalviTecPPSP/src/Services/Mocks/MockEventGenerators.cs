/*
 * Wraps thumbnail and ink-estimation results as ServerEvents, each a type string plus a PropDict
 * of named arguments, and passes them to the DispatchEvent of the EventServiceMock given at
 * construction.
 */
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Mocks
{
    /// <summary>
    /// Raises the thumbnail events that follow JobServiceMock's CreateThumbnailImage and
    /// CancelCreateThumbnailImage, through the EventServiceMock that constructed it.
    /// </summary>
    public class ThumbnailEventGenerator
    {
        /// <summary>
        /// Static slot for a shared instance; it stays null until something assigns it.
        /// </summary>
        public static ThumbnailEventGenerator Generator;

        /// <summary>
        /// Every event this generator raises goes out through this mock.
        /// </summary>
        private EventServiceMock _mock;

        public ThumbnailEventGenerator(EventServiceMock mock)
        {
            _mock = mock;
        }

        public void RaiseCreateThumbnailCompletedEvent(uint jobId, uint memberId, uint startPage, uint endPage)
        {
            PropDict args = new PropDict();
            // Listeners read the values back by these key strings, and the values are stored as
            // uint.
            args.Add("JobId", jobId);
            args.Add("MemberId", memberId);
            args.Add("StartPage", startPage);
            args.Add("EndPage", endPage);
            _mock.DispatchEvent(new ServerEvent() { type = "CreateThumbnail", args = args });
        }

        public void RaiseCancelCreateThumbnailCompletedEvent(uint jobId)
        {
            PropDict args = new PropDict();
            args.Add("JobId", jobId);
            // Only the job id is sent, because a cancel applies to the whole job.
            _mock.DispatchEvent(new ServerEvent() { type = "CancelCreateThumbnail", args = args });
        }
    }

    /// <summary>
    /// Raises the ink estimation events that follow JobServiceMock's CollectJobInkEstimation and
    /// CancelCollectJobInkEstimation, through the EventServiceMock that constructed it.
    /// </summary>
    public class JobInkEstimationEventGenerator
    {
        public static JobInkEstimationEventGenerator Generator;

        private EventServiceMock _mock;

        public JobInkEstimationEventGenerator(EventServiceMock mock)
        {
            _mock = mock;
        }

        public void RaiseCollectJobInkEstimationCoverageReportEvent(uint startPage, uint endPage, uint sides)
        {
            PropDict args = new PropDict();
            args.Add("StartPage", startPage);
            args.Add("EndPage", endPage);
            // The sides count is stored under the key "SideId".
            args.Add("SideId", sides);
            _mock.DispatchEvent(new ServerEvent() { type = "CollectJobInkEstimationCoverageReport", args = args });
        }

        public void RaiseCancelCollectJobInkEstimationEvent()
        {
            // Sends an empty argument dictionary rather than null.
            _mock.DispatchEvent(new ServerEvent() { type = "CancelCollectJobInkEstimation", args = new PropDict() });
        }
    }
}
