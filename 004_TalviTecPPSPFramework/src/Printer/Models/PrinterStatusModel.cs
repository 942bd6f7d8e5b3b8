/*
 * Keeps one device's printer state for data binding and updates it two ways: Refresh pulls the
 * status from the printer service, and server events named "PrinterStatus" and "PrinterInfo" push
 * it. Only events whose IotId matches this model are used. Each setter notifies only when the
 * value actually changes. Both paths raise PrinterStatusChanged once they have applied new values.
 * On cut-sheet devices, fuser values are also tracked, and a paper jam or open cover suppresses or
 * clears them. The pause, resume and wakeup commands are forwarded to the service, and a failure
 * is only logged.
 */
using System;
using System.Linq;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.Framework.Printer.Models
{
	/// <summary>
	/// プリンター状態モデル
	/// </summary>
	public class PrinterStatusModel : NotificationObject
	{
		/// <summary>
		/// プリンター状態変更通知
		/// </summary>
		public event EventHandler PrinterStatusChanged;

		/// <summary>
		/// 対象のIOT ID を取得する
		/// </summary>
		public uint IotId { get; private set; }

		/// <summary>
		/// プリンター状態を取得する
		/// </summary>
		private PrinterStatus _status = PrinterStatus.Idle;
		public PrinterStatus Status
		{
			get { return _status; }
			set
			{
				if (_status != value)
				{
					_status = value;
					OnPropertyChanged("Status");
					// Paused is computed from _status and has no setter, so it is notified here
					// whenever Status changes.
					OnPropertyChanged("Paused");
				}
			}
		}

		/// <summary>
		/// システム状態を取得する
		/// </summary>
		private SystemStatus _sysStatus = SystemStatus.Normal;
		public SystemStatus SysStatus
		{
			get { return _sysStatus; }
			private set
			{
				if (_sysStatus != value)
				{
					_sysStatus = value;
					OnPropertyChanged("SysStatus");
				}
			}
		}

		/// <summary>
		/// ジョブ処理停止かどうか
		/// </summary>
		private bool _isJobProcessStop = false;
		public bool IsJobProcessStop
		{
			get { return _isJobProcessStop; }
			private set
			{
				if (_isJobProcessStop != value)
				{
					_isJobProcessStop = value;
					OnPropertyChanged("IsJobProcessStop");
				}
			}
		}

		/// <summary>
		/// フォントダウンロード中かどうか
		/// </summary>
		private bool _isFontDownload = false;
		public bool IsFontDownload
		{
			get { return _isFontDownload; }
			private set
			{
				if (_isFontDownload != value)
				{
					_isFontDownload = value;
					OnPropertyChanged("IsFontDownload");
				}
			}
		}

		/// <summary>
		/// バックアップリストア中かどうか
		/// </summary>
		private bool _isBackupRestore = false;
		public bool IsBackupRestore
		{
			get { return _isBackupRestore; }
			private set
			{
				if (_isBackupRestore != value)
				{
					_isBackupRestore = value;
					OnPropertyChanged("IsBackupRestore");
				}
			}
		}

		/// <summary>
		/// NIC切替中かどうか
		/// </summary>
		private bool _isEmergency = false;
		public bool IsEmergency
		{
			get { return _isEmergency; }
			private set
			{
				if (_isEmergency != value)
				{
					_isEmergency = value;
					OnPropertyChanged("IsEmergency");
				}
			}
		}

		/// <summary>
		/// FuserのWarmup中かどうか
		/// </summary>
		private bool _isFuserWarmup = false;
		public bool IsFuserWarmup
		{
			get { return _isFuserWarmup; }
			set
			{
				if (_isFuserWarmup != value)
				{
					_isFuserWarmup = value;
					OnPropertyChanged("IsFuserWarmup");
				}
			}
		}

		/// <summary>
		/// FuserのWarmup開始までの時間
		/// </summary>
		private uint _fuserWaitTime = 0;
		public uint FuserWaitTime
		{
			get { return _fuserWaitTime; }
			set
			{
				if (_fuserWaitTime != value)
				{
					_fuserWaitTime = value;
					OnPropertyChanged("FuserWaitTime");
				}
			}
		}

		/// the Fuser status.
		private uint _fuserStatus = 0;
		public uint FuserStatus
		{
			get { return _fuserStatus; }
			set
			{
				if (_fuserStatus != value)
				{
					_fuserStatus = value;
					OnPropertyChanged("FuserStatus");
				}
			}
		}

		/// <summary>
		/// デバイス名を取得する
		/// </summary>
		public string DeviceName
		{
			get
			{
				var info = DeviceInfo.FindDeviceById(IotId);
				// Looked up from the device registry on every read, with no caching and no change
				// notification; the device name fills {0} and IotId fills {1} of the resource
				// format.
				return string.Format(TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.iotMimic_printerName,
						info.DeviceName, this.IotId);
			}
		}

		/// <summary>
		/// 指定IotIdのengineタイプを取得する
		/// </summary>
		public UPRTStructuresEnum.UPD_ENGINE EngineType
		{
			get
			{
				var info = DeviceInfo.FindDeviceById(IotId);
				return info.EngineType;
			}
		}

		/// <summary>
		/// This setter only stores the value and raises no property notification.
		/// </summary>
		private int _pageStatus;
		public int PageStatus
		{
			get { return _pageStatus; }
			set
			{
				if (_pageStatus != value)
				{
					_pageStatus = value;
				}
			}
		}

		/// <summary>
		/// 一時停止状態かどうか
		/// </summary>
		public bool Paused
		{
			get { return _status == PrinterStatus.Paused; }
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="iotId">対象IOT ID</param>
		public PrinterStatusModel(uint iotId)
		{
			Logger.Debug("creating printer list model: iotId={0}", iotId);
			IotId = iotId;
			if (Portability.Helper.DesignerProperties.IsInDesignTool == false)
			{
				// Events are subscribed by name for the whole service; the handlers filter by
				// IotId themselves. On "Initialized", the Initialized callback refreshes and
				// ignores the completion result.
				ServiceLocator.Event.AddEventHandler("PrinterStatus", printerStatusEventReceived);
				ServiceLocator.Event.AddEventHandler("PrinterInfo", printerInfoEventReceived);
				ServiceLocator.Event.AddEventHandler("Initialized", p =>
					Refresh(result => { }));

				// The immediate refresh runs only on the touch panel. Otherwise the state
				// stays at its defaults until a status event or Initialized arrives.
				if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
				{
					Refresh(result => { });
				}
			}
		}

		/// <summary>
		/// プリンターを一時停止にする
		/// </summary>
		public void PausePrinter()
		{
			Logger.Debug("pause printer");
			// Sends the command only; no state changes here, and a failure reaches only the log.
			ServiceLocator.Printer.PausePrinter(IotId, result =>
			{
				if (result != ServiceResult.OK)
					Logger.Error("PausePrinter error: {0}", result);
			});
		}

		/// <summary>
		/// プリンターを印刷可能状態にする
		/// </summary>
		public void ResumePrinter()
		{
			Logger.Debug("resume printer");
			ServiceLocator.Printer.ResumePrinter(IotId, result =>
			{
				if (result != ServiceResult.OK)
					Logger.Error("ResumePrinter error: {0}", result);
			});
		}

		/// <summary>
		/// プリンターをウェイクアップする
		/// </summary>
		public void WakeupPrinter()
		{
			Logger.Debug("wakeup printer");
			ServiceLocator.Printer.WakeupPrinter(IotId, (result) =>
			{
				if (result != ServiceResult.OK)
					Logger.Error("WakeupPrinter error: {0}", result);
			});
		}

		/// <summary>
		/// プリンターの状態を更新する
		/// </summary>
		public void Refresh(Action<bool> completed)
		{
			ServiceLocator.Printer.GetPrinterStatus(IotId,
				(prtStatus, prtStatus_HOUX, sysStatus, jobProcessStop, fontDownload, backupRestore, emergency) =>
				{
					// A product flag picks which service value is used. Unknown is skipped, so the
					// last known status stays: if Status is Paused and Unknown arrives, Paused
					// remains.
					var status = ProductDepend.Current.IsUsePrinterStatus_HOUX ?
						prtStatus_HOUX : prtStatus;
					if ( status != PrinterStatus.Unknown )
						Status = status;
					// Unlike Status, these flags are overwritten on every refresh.
					SysStatus = sysStatus;
					IsJobProcessStop = jobProcessStop;
					IsFontDownload = fontDownload;
					IsBackupRestore = backupRestore;
					IsEmergency = emergency;
					// Raised before the fuser query below, so on cut-sheet devices listeners first
					// see the new printer status with the old fuser values.
					if (PrinterStatusChanged != null)
						PrinterStatusChanged(this, EventArgs.Empty);
					// The cut-sheet check reads the first registered device, not the entry looked
					// up by IotId.
					if (DeviceInfo.Items[0].IsCutSheet)
					{
						// get the Fuser Status.
						ServiceLocator.Printer.GetFuserStatus(IotId, (dict, result) =>
							{
								if (result == ServiceResult.OK)
								{
									IsFuserWarmup = dict.Get<bool>("IsFuserWarmup");
									FuserWaitTime = dict.Get<uint>("FuserWaitTime");
									// If the key is absent, FuserStatus keeps its previous value;
									// printerInfoEventReceived treats absence as 0 instead.
									if (dict.Contains("FuserStatus"))
									{
										FuserStatus = dict.Get<uint>("FuserStatus");
									}
								}
								else
								{
									Logger.Error("GetFuserStatus failed: {0}", result);
								}
								// completed receives true whether or not the fuser query
								// succeeded, so the flag does not report failure.
								completed(true);
							});
					}
					else
					{
						completed(true);
					}
				});
		}

		#region event handlers

		/// <summary>
		/// プリンター状態通知を受け取る
		/// </summary>
		/// <param name="e">引数</param>
		private void printerStatusEventReceived(ServerEventArgs e)
		{
			// Events for other devices are ignored.
			if (e.args.Get<uint>("IotId") == IotId)
			{
				// The raw int is cast straight to the enum, chosen by the same product flag that
				// Refresh uses.
				var status = (PrinterStatus)(ProductDepend.Current.IsUsePrinterStatus_HOUX ?
					e.args.Get<int>("PrinterStatus_HOUX") : e.args.Get<int>("PrinterStatus"));
				var sysStatus = (SystemStatus)e.args.Get<int>("SystemStatus");
				var jobProcessStop = e.args.Get<bool>("JobProcessStop");
				var fontDownload = e.args.Get<bool>("FontDownload");
				var backupRestore = e.args.Get<bool>("BackupRestore");
				var emergency = e.args.Get<bool>("Emergency");

				Logger.Debug("printerStatus={0} systemStatus={1} jobProcessStop={2} fontDownload={3} backupRestore={4} emergency={5}",
					status, sysStatus, jobProcessStop, fontDownload, backupRestore, emergency);

				if (status != PrinterStatus.Unknown)
					Status = status;

				SysStatus = sysStatus;

				// Runs after Status is updated, so it sees the new state. For example, if Status
				// becomes CsCoverOpen while FuserStatus is 2, FuserStatus is reset to 0, while a
				// FuserStatus of 3 is left as is.
				if (DeviceInfo.Items[0].IsCutSheet)
				{
					// Invalid Fuser value when it is Self00
					if ((Status == PrinterStatus.CsPaperJam) ||
						(Status == PrinterStatus.CsCoverOpen))
					{
						// set the Invalid
						if ((FuserStatus == 0x01) || (FuserStatus == 0x02))
						{
							FuserStatus = 0;
						}
					}
				}

				IsJobProcessStop = jobProcessStop;

				IsFontDownload = fontDownload;

				IsBackupRestore = backupRestore;

				IsEmergency = emergency;

				// Raised for every matching event, even if no property changed.
				if (PrinterStatusChanged != null)
					PrinterStatusChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// プリンター情報を受け取る
		/// </summary>
		/// <param name="e">引数</param>
		private void printerInfoEventReceived(ServerEventArgs e)
		{
			if (e.args.Get<uint>("IotId") == IotId)
			{
				// PrinterInfo events without a "Fuser" entry change nothing and raise no event.
				if (e.args.Contains("Fuser"))
				{
					var dict = e.args.Get<TalviTec.PPSP.PrintService.PropDict>("Fuser");
					var _IsFuserWarmup = dict.Get<bool>("IsFuserWarmup");
					var _FuserWaitTime = dict.Get<uint>("FuserWaitTime");
					// Defaults to 0 when the key is missing, so a payload without it can clear an
					// earlier nonzero FuserStatus.
					uint _FuserStatus = 0;
					if (dict.Contains("FuserStatus"))
					{
						_FuserStatus = dict.Get<uint>("FuserStatus");
					}

					// The comparison is against the current values. During CsPaperJam or
					// CsCoverOpen the new values are not stored, but the event below still fires.
					// The stored values then remain different from the incoming ones, so each
					// later matching event raises it again.
					if ((IsFuserWarmup != _IsFuserWarmup) ||
						(FuserWaitTime != _FuserWaitTime) ||
						(FuserStatus != _FuserStatus))
					{
						// Invalid Fuser value when it is Self00
						if ((Status != PrinterStatus.CsPaperJam) &&
							(Status != PrinterStatus.CsCoverOpen))
						{
							// update
							IsFuserWarmup = _IsFuserWarmup;
							// Setting these here fires their own property notifications before
							// PrinterStatusChanged is raised.
							FuserWaitTime = _FuserWaitTime;
							FuserStatus = _FuserStatus;
						}

						if (PrinterStatusChanged != null)
						{
							PrinterStatusChanged(this, EventArgs.Empty);
						}
					}
				}
			}
		}

		#endregion
	}
}
