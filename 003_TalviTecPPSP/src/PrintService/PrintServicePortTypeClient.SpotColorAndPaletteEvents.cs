/*
 * Declares the completion events for the client's event-based asynchronous calls, each typed with
 * an event-args class named after its operation. A caller attaches a handler before starting the
 * matching ...Async call. The companion On...Completed method raises the event only when a handler
 * is attached, as OnspotPrintColorChartCompleted does for spotPrintColorChartCompleted. It passes
 * along the results, error, cancellation flag and user state that ClientBase.InvokeAsync
 * collected.
 */
using System;
using System.Xml.Serialization;

namespace TalviTec.PPSP.PrintService
{
	public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Handlers stay attached after they fire, so one subscription receives the completion of
        /// every later call of its operation on this client until it is removed with -=.
        /// </summary>
        public event System.EventHandler<createSpotColorUserTintCompletedEventArgs> createSpotColorUserTintCompleted;

        public event System.EventHandler<deleteSpotColorUserTintCompletedEventArgs> deleteSpotColorUserTintCompleted;

        public event System.EventHandler<copySpotColorUserTintCompletedEventArgs> copySpotColorUserTintCompleted;

        public event System.EventHandler<spotDataInitCompletedEventArgs> spotDataInitCompleted;

        public event System.EventHandler<spotDataEndCompletedEventArgs> spotDataEndCompleted;

        public event System.EventHandler<deleteCmsSpotDataCompletedEventArgs> deleteCmsSpotDataCompleted;

        public event System.EventHandler<createCmsSpotDataCompletedEventArgs> createCmsSpotDataCompleted;

        public event System.EventHandler<getCmsSpotSingleDataCompletedEventArgs> getCmsSpotSingleDataCompleted;

        public event System.EventHandler<updateCmsSpotDataCompletedEventArgs> updateCmsSpotDataCompleted;

        public event System.EventHandler<rivBeginPageInfoCompletedEventArgs> rivBeginPageInfoCompleted;

        public event System.EventHandler<endPageInfoCompletedEventArgs> endPageInfoCompleted;

        public event System.EventHandler<collectPageInfoCompletedEventArgs> collectPageInfoCompleted;

        public event System.EventHandler<getJobPropatyInfoCompletedEventArgs> getJobPropatyInfoCompleted;

        public event System.EventHandler<getTrcFileCompletedEventArgs> getTrcFileCompleted;

        public event System.EventHandler<getSpotColorUserTintListDataCompletedEventArgs> getSpotColorUserTintListDataCompleted;

        public event System.EventHandler<getSpotColorAllInfoListDataCompletedEventArgs> getSpotColorAllInfoListDataCompleted;

        public event System.EventHandler<getCmsSpotGetAllListDataCompletedEventArgs> getCmsSpotGetAllListDataCompleted;

        public event System.EventHandler<getTwoColorPressSimulationSpotCompletedEventArgs> getTwoColorPressSimulationSpotCompleted;

        public event System.EventHandler<restoreCmsSpotDataCompletedEventArgs> restoreCmsSpotDataCompleted;

        public event System.EventHandler<spotPrintValiationChartCompletedEventArgs> spotPrintValiationChartCompleted;

        public event System.EventHandler<createPaletteDataCompletedEventArgs> createPaletteDataCompleted;

        public event System.EventHandler<updatePaletteDataCompletedEventArgs> updatePaletteDataCompleted;

        /// <summary>
        /// Raised by OnspotPrintColorChartCompleted after a spotPrintColorChartAsync call finishes.
        /// The args wrap a one-element result array holding the CmsResResult. The null check there
        /// means a call started with no handler attached finishes without notifying anyone, even
        /// when it failed.
        /// </summary>
        public event System.EventHandler<spotPrintColorChartCompletedEventArgs> spotPrintColorChartCompleted;
	}
}
