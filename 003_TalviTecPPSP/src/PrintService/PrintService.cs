using System;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
using TalviTec.PPSP.Portability;
using global::System.CodeDom.Compiler;

namespace TalviTec.PPSP.PrintService
{
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class rivPrintCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public rivPrintCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public CmsResResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (CmsResResult)(this.results[0]);
			}
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class rivCancelPrintJobCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public rivCancelPrintJobCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public CmsResResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (CmsResResult)(this.results[0]);
			}
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class rivDeletePrintJobCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public rivDeletePrintJobCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public CmsResResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (CmsResResult)(this.results[0]);
			}
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class rivGetProfilePathInfoCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public rivGetProfilePathInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult status
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)(this.results[0]);
			}
		}

		public PropDict Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropDict)(this.results[1]);
			}
		}
	}


	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class getCMYKDLPDataFormatCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public getCMYKDLPDataFormatCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult status
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)(this.results[0]);
			}
		}

		public uint Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (uint)(this.results[1]);
			}
		}
	}


	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class editDeviceLinkProfilePropertyCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public editDeviceLinkProfilePropertyCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)(this.results[0]);
			}
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class getFeedBackProfileListCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public getFeedBackProfileListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult status
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)(this.results[0]);
			}
		}

		public PropDict Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropDict)(this.results[1]);
			}
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class makeCMYKDeviceLinkProfileFBDifferenceCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public makeCMYKDeviceLinkProfileFBDifferenceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult status
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)(this.results[0]);
			}
		}

		public PropDict Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropDict)(this.results[1]);
			}
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class getFeedBackInfoDataCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public getFeedBackInfoDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult status
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)(this.results[0]);
			}
		}

		public PropDict Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropDict)(this.results[1]);
			}
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class createCMYKDeviceLinkProfileCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public createCMYKDeviceLinkProfileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult status
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)(this.results[0]);
			}
		}

		public PropDict Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropDict)(this.results[1]);
			}
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class saveCMYKDeviceLinkProfileAsTxtFileCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public saveCMYKDeviceLinkProfileAsTxtFileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)(this.results[0]);
			}
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class makeCMYKDeviceLinkProfileFBCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public makeCMYKDeviceLinkProfileFBCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult status
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)(this.results[0]);
			}
		}

		public PropDict Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropDict)(this.results[1]);
			}
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class makeCMYKDeviceLinkProfileFBEndCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public makeCMYKDeviceLinkProfileFBEndCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult status
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)(this.results[0]);
			}
		}

		public PropDict Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropDict)(this.results[1]);
			}
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class cancelMakeCMYKDeviceLinkProfileCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public cancelMakeCMYKDeviceLinkProfileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)(this.results[0]);
			}
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class createAdjustCMYKTargetCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public createAdjustCMYKTargetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult status
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)(this.results[0]);
			}
		}

		public PropDict Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropDict)(this.results[1]);
			}
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class cancelAdjustCMYKTargetCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public cancelAdjustCMYKTargetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)(this.results[0]);
			}
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class checkSelectedFileTypeCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public checkSelectedFileTypeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult status
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)(this.results[0]);
			}
		}

		public PropDict Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropDict)(this.results[1]);
			}
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class deleteSingleDeviceLinkProfileCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public deleteSingleDeviceLinkProfileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)(this.results[0]);
			}
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class deleteSingleRgbInputProfileCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public deleteSingleRgbInputProfileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)(this.results[0]);
			}
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class deleteSingleCMYKInputProfileCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public deleteSingleCMYKInputProfileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)(this.results[0]);
			}
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class deleteSingleOutputProfileCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public deleteSingleOutputProfileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)(this.results[0]);
			}
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class createOutputProfileCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public createOutputProfileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult status
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)(this.results[0]);
			}
		}

		public PropDict Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropDict)(this.results[1]);
			}
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class cancelCreateOutputProfileCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public cancelCreateOutputProfileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)(this.results[0]);
			}
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class editOutputPropertiesCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public editOutputPropertiesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult status
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)(this.results[0]);
			}
		}

		public PropDict Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropDict)(this.results[1]);
			}
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class getRivOutputPageNumberCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public getRivOutputPageNumberCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult result1
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)(this.results[0]);
			}
		}

		public PropDict Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropDict)(this.results[1]);
			}
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class GetIotCommInfoCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public GetIotCommInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public PropDict Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropDict)(this.results[0]);
			}
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class OperateIotCommCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public OperateIotCommCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public PropDict Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropDict)(this.results[0]);
			}
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class SetIotCommInfoCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public SetIotCommInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public PropDict Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropDict)(this.results[0]);
			}
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class NotifyIotCommASYNCCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public NotifyIotCommASYNCCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public PropDict Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropDict)(this.results[0]);
			}
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class StartPrintCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public StartPrintCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ServiceResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ServiceResult)(this.results[0]);
			}
		}
	}


	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class stopIotJobProcessingCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public stopIotJobProcessingCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ServiceResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ServiceResult)(this.results[0]);
			}
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class resumeIotJobProcessingCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public resumeIotJobProcessingCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ServiceResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ServiceResult)(this.results[0]);
			}
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class UpdatePrintResourceProfileCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public UpdatePrintResourceProfileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)(this.results[0]);
			}
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class DeletePrintResourceProfileCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public DeletePrintResourceProfileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)(this.results[0]);
			}
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class CopyPrintResourceProfileCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public CopyPrintResourceProfileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)(this.results[0]);
			}
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class ExportPrintResourceProfileCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public ExportPrintResourceProfileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)(this.results[0]);
			}
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class importPrintResourceProfileCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public importPrintResourceProfileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)(this.results[0]);
			}
		}
	}


	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class GetPrinterMesTonerInfoCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public GetPrinterMesTonerInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult status
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)(this.results[0]);
			}
		}

		public PropDict Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropDict)(this.results[1]);
			}
		}
	}


	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class GetPrinterInfoCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public GetPrinterInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult status
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)(this.results[0]);
			}
		}

		public PropDict Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropDict)(this.results[1]);
			}
		}
	}


	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class getLargePreviewInfoCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public getLargePreviewInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ServiceResult status
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ServiceResult)(this.results[0]);
			}
		}

		public PropDict Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropDict)(this.results[1]);
			}
		}
	}
}
