/*
 * Base for backup dialog models. Subclasses handle the progress, end and cancel server events and
 * share fields for the progress dialog, completion, cancellation, file name and result. ToPropDict
 * turns the client ID and the folder, file and source settings into a PropDict of named values.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Models.FileSelection;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.Models
{
	public abstract class BackupModelBase : DefaultDialogModel
	{
		protected ProgressDialogFactory _pDlg;
		protected bool isCompleted;
		protected bool isCanceled;
		protected string _fileName;
		protected int _result;

		protected string rscSetName = "";

		protected abstract void WaitBackupProgress (ServerEventArgs e);

		protected abstract void WaitBackupEnd (ServerEventArgs e);

		protected abstract void WaitBackupCancel(ServerEventArgs e);

		public BackupModelBase() : base()
		{
		}

		public string FolderPath { get; set; }

		public FileSelectionSourceType SourceType { get; set; }

		protected bool isDownloadCancel()
		{
			return isCanceled;
		}

		protected PropDict ToPropDict(bool isRscSet = false, bool isForce = false)
		{
			var props = new PropDict();
			props.Add ("ClientID", SystemConfiguration.Current.ClientUniqueID);
			// Plain concatenation, so FolderPath needs its own trailing separator: C:\bk\ and
			// a.bak give C:\bk\a.bak.
			props.Add ("Path", FolderPath + _fileName);
			props.Add ("IsLocal", SourceType == FileSelectionSourceType.Server);
			props.Add("IsRscSet", isRscSet);
			props.Add("RscSetName", rscSetName);
			props.Add("IsForce", isForce);

			return props;
		}
	}
}
