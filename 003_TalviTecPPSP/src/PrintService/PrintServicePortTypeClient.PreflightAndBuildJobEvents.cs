namespace TalviTec.PPSP.PrintService
{
	public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType
	{
		/// <remarks/>
		public event System.EventHandler<deleteRipDataCompletedEventArgs> deleteRipDataCompleted;

		/// <remarks/>
		public event System.EventHandler<makePSPreflightCompletedEventArgs> makePSPreflightCompleted;

		/// <remarks/>
		public event System.EventHandler<getPSPreflightReportCompletedEventArgs> getPSPreflightReportCompleted;

		/// <remarks/>
		public event System.EventHandler<registPreflightSpotColorCompletedEventArgs> registPreflightSpotColorCompleted;

		/// <remarks/>
		public event System.EventHandler<printPSPreflightCompletedEventArgs> printPSPreflightCompleted;

		/// <remarks/>
		public event System.EventHandler<saveFilePreflightCompletedEventArgs> saveFilePreflightCompleted;

		/// <remarks/>
		public event System.EventHandler<resetPageOrderCompletedEventArgs> resetPageOrderCompleted;

		/// <remarks/>
		public event System.EventHandler<calibrationCheckPrintCompletedEventArgs> calibrationCheckPrintCompleted;

		/// <remarks/>
		public event System.EventHandler<stopJobProcessingCompletedEventArgs> stopJobProcessingCompleted;

		/// <remarks/>
		public event System.EventHandler<resumeJobProcessingCompletedEventArgs> resumeJobProcessingCompleted;

		/// <remarks/>
		public event System.EventHandler<resetJobIDCompletedEventArgs> resetJobIDCompleted;

		/// <remarks/>
		public event System.EventHandler<confirmJobPasswordCompletedEventArgs> confirmJobPasswordCompleted;

		/// <remarks/>
		public event System.EventHandler<confirmJobHistoryPasswordCompletedEventArgs> confirmJobHistoryPasswordCompleted;

		/// <remarks/>
		public event System.EventHandler<moveCompletedJobToHeldListCompletedEventArgs> moveCompletedJobToHeldListCompleted;

		/// <remarks/>
		public event System.EventHandler<updateTagCompletedEventArgs> updateTagCompleted;

		/// <remarks/>
		public event System.EventHandler<getHaveSheetBreakPageCompletedEventArgs> getHaveSheetBreakPageCompleted;

		/// <remarks/>
		public event System.EventHandler<setHaveSheetBreakPageCompletedEventArgs> setHaveSheetBreakPageCompleted;

		/// <remarks/>
		public event System.EventHandler<removeSheetBreakPageCompletedEventArgs> removeSheetBreakPageCompleted;

		/// <remarks/>
		public event System.EventHandler<createBuildJobCompletedEventArgs> createBuildJobCompleted;

		/// <remarks/>
		public event System.EventHandler<canCreateBuildJobCompletedEventArgs> canCreateBuildJobCompleted;

		/// <remarks/>
		public event System.EventHandler<getBuildJobCompletedEventArgs> getBuildJobCompleted;

		/// <remarks/>
		public event System.EventHandler<getJobCountCompletedEventArgs> getJobCountCompleted;

		/// <remarks/>
		public event System.EventHandler<setJobBasicInfoCompletedEventArgs> setJobBasicInfoCompleted;
	}
}
