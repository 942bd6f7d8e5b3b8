using System;
using System.Collections.ObjectModel;
using System.Linq;

using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Models;


namespace TalviTec.PPSP.Framework.Printer.Models
{
	/// <summary>
	/// Keeps one item per destination type for one device, plus flags for the finishing options
	/// reported in its pre/post device data.
	/// </summary>
	public class PaperDestinationListModel : ListModel<PaperDestinationItemModel>
	{
		#region properties

		/// <summary>
		/// IOTID
		/// </summary>
		public uint IotId { get; private set; }

		/// <summary>
		/// Whether to skip loading the data.
		/// </summary>
		private bool _noLoad = false;

		private bool _isDFinisherOn = false;
		public bool IsDFinisherOn
		{
			set { _isDFinisherOn = value; }
			get { return _isDFinisherOn; }
		}

		private bool _isNewDFinisherOn = false;
		public bool IsNewDFinisherOn
		{
			set { _isNewDFinisherOn = value; }
			get { return _isNewDFinisherOn; }
		}

		private bool _isCHFinisherOn = false;
		public bool IsCHFinisherOn
		{
			set { _isCHFinisherOn = value; }
			get { return _isCHFinisherOn; }
		}

		private bool _isHcs1On = false;
		public bool IsHcs1On
		{
			set { _isHcs1On = value; }
			get { return _isHcs1On; }
		}

		private bool _isHcs2On = false;
		public bool IsHcs2On
		{
			set { _isHcs2On = value; }
			get { return _isHcs2On; }
		}

		private bool _isBookletOn = false;
		public bool IsBookletOn
		{
			set { _isBookletOn = value; }
			get { return _isBookletOn; }
		}

		/// <summary>
		/// Read-only; the value depends on which finisher is attached, so it has no single backing
		/// field to set.
		/// </summary>
		private bool _isFolderOn = false;
		public bool IsFolderOn
		{
			get
			{
				// With the newer D finisher attached, the folder state comes from the postDev bit,
				// not from outputOpt.
				if (IsNewDFinisherOn)
				{
					return _isD2GFolderOn;
				}

				return _isFolderOn;
			}
		}

		private bool _isD2GFolderOn = false;

		private bool _isTrimmerOn = false;
		public bool IsTrimmerOn
		{
			set { _isTrimmerOn = value; }
			get { return _isTrimmerOn; }
		}

		private bool _isSpartaCoilPuncherOn = false;
		public bool IsSpartaCoilPuncherOn
		{
			set { _isSpartaCoilPuncherOn = value; }
			get { return _isSpartaCoilPuncherOn; }
		}

		private bool _isPfimOn = false;
		public bool IsPfimOn
		{
			set { _isPfimOn = value; }
			get { return _isPfimOn; }
		}

		private bool _isDoublePunchAvailable = false;
		public bool IsDoublePunchAvailable
		{
			set { _isDoublePunchAvailable = value; }
			get { return _isDoublePunchAvailable; }
		}

		private bool _isTriplePunchAvailable = false;
		public bool IsTriplePunchAvailable
		{
			set { _isTriplePunchAvailable = value; }
			get { return _isTriplePunchAvailable; }
		}

		private bool _isQuadPunchAvailable = false;
		public bool IsQuadPunchAvailable
		{
			set { _isQuadPunchAvailable = value; }
			get { return _isQuadPunchAvailable; }
		}

		private ObservableCollection<PaperTypeItem> _customPaperTypeList = new ObservableCollection<PaperTypeItem>();
		public ObservableCollection<PaperTypeItem> CustomPaperTypeList
		{
			set { _customPaperTypeList = value; }
			get { return _customPaperTypeList; }
		}
		private ObservableCollection<DFAProfileItem> _dfaProfileList = new ObservableCollection<DFAProfileItem>();
		public ObservableCollection<DFAProfileItem> DFAProfileList
		{
			set { _dfaProfileList = value; }
			get { return _dfaProfileList; }
		}
		#endregion

		#region constructors

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="iotId">IotId</param>
		/// <param name="noLoad">Whether to skip loading the data</param>
		public PaperDestinationListModel(uint iotId, bool noLoad = false)
		{
			// The constructor subscribes to output tray changes and, outside the design tool, to
			// printer info events; nothing shown here unsubscribes them.
			Logger.Debug("creating paper destination list model: iotId={0}", iotId);

			this.IotId = iotId;
			this._noLoad = noLoad;

			// Customize model for output icon changed.
			CommonOutputInfoList com = CommonOutputInfoList.GetInstance(this.IotId, false);
			com.OutputTrayChanged += PaperDestinationListModel_OutputTrayChanged;

			// Customize model for PostDevice changed.
			if (!Portability.Helper.DesignerProperties.IsInDesignTool)
			{
				// Events for every device arrive here; printerInfoEventReceived filters them by
				// IotId.
				ServiceLocator.Event.AddEventHandler("PrinterInfo", printerInfoEventReceived);
			}


			// Add a dummy item for display.
			base.Add(new PaperDestinationItemModel(CommonInfoEnum.COMM_OUTPUTTYPE.CARTON, UPRTStructuresEnum.UPD_DSTSTS.READY));
		}

		#endregion

		#region methods

		/// <summary>
		/// Update the item list.
		/// </summary>
		public void UpdateItems()
		{
			CommonOutputInfoList comList = CommonOutputInfoList.GetInstance(this.IotId, false);
			DeviceInfo device = DeviceInfo.FindDeviceById(this.IotId);

			// Existing items only get their status refreshed; items are never removed here, so a
			// destination that disappears stays listed.
			foreach (PropDict comDict in comList)
			{
				PaperDestinationItemModel newItem = new PaperDestinationItemModel(comDict);

				if (IsVisibleItem(newItem))
				{
					// CARTON entries are skipped because the constructor already adds a CARTON
					// item, which keeps it single.
					if (newItem.DestinationType != CommonInfoEnum.COMM_OUTPUTTYPE.CARTON)
					{
						// Update a item.
						var currentItem = this.Where(x => x.DestinationType == newItem.DestinationType).FirstOrDefault();
						if (currentItem != null)
						{
							currentItem.Status = newItem.Status;
						}
						else
						{
							// Add a new item.
							base.Add(newItem);

							PaperDestinationItemModel itemSaddle = this.Where(x => x.DestinationType == CommonInfoEnum.COMM_OUTPUTTYPE.SADDLE).FirstOrDefault();
							PaperDestinationItemModel itemHCS = this.Where(x => x.DestinationType == CommonInfoEnum.COMM_OUTPUTTYPE.HCS).FirstOrDefault();
							PaperDestinationItemModel itemTopCover = this.Where(x => x.DestinationType == CommonInfoEnum.COMM_OUTPUTTYPE.TOPCOVER).FirstOrDefault();

							// When both SADDLE and HCS are present, a TOPCOVER item is added once,
							// even if the device list does not report one.
							if (itemSaddle != null && itemHCS != null && itemTopCover == null)
							{
								PaperDestinationItemModel addItemTopCover = new PaperDestinationItemModel(CommonInfoEnum.COMM_OUTPUTTYPE.TOPCOVER, UPRTStructuresEnum.UPD_DSTSTS.READY);
								base.Add(addItemTopCover);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Update a post device list.
		/// </summary>
		/// <param name="completed">Callback by async completed.</param>
		/// <param name="props">PropDict</param>
		public void UpdatePrePostDevice(Action<bool> completed, PropDict props)
		{
			// PostDev.
			if (props != null)
			{
				uint postDev;
				// Each group has its own try block so that a missing key only leaves that group's
				// flags as they were and does not stop later groups.
				try {
					postDev = props.Get<uint>("postDev");
					IsHcs1On = ((postDev & 0x00000010) != 0);
					IsHcs2On = ((postDev & 0x00000020) != 0);
					// The bits are tested independently, so any combination of devices can be on
					// at once.
					IsDFinisherOn = ((postDev & 0x00000001) != 0);
					IsCHFinisherOn = ((postDev & 0x00000040) != 0);
					IsNewDFinisherOn = ((postDev & 0x00000080) != 0);
					IsPfimOn = ((postDev & 0x00000200) != 0);
					IsSpartaCoilPuncherOn = ((postDev & 0x00000100) != 0);
					_isD2GFolderOn = ((postDev & 0x00004000) != 0);
				} catch(Exception e) {
					// [SMB-1182 / SMB-837] When the AO of "postDev" isn't exisits.
					Logger.Error(e.ToString());
				}

				// OutputOpt.
				uint outputOpt;
				try {
					outputOpt = props.Get<uint>("outputOpt");
					IsBookletOn = ((outputOpt & 0x00000004) != 0);
					_isFolderOn = ((outputOpt & 0x00000002) != 0);
					IsTrimmerOn = ((outputOpt & 0x00000040) != 0);
				} catch(Exception e) {
					// [SMB-1182 / SMB-837] When the AO of "outputOpt" isn't exisits.
					Logger.Error(e.ToString());
				}

				// punch available
				try {
					// Either punch key sets double punch. If the first Get throws, none of the
					// three punch flags change.
					IsDoublePunchAvailable = props.Get<bool>("doublePunch") || props.Get<bool>("usDoublePunch");
					IsTriplePunchAvailable = props.Get<bool>("triplePunch");
					IsQuadPunchAvailable = props.Get<bool>("quadPunch");
				} catch(Exception e) {
					// When the punch values don't exist.
					Logger.Error(e.ToString());
				}
				// Custom paper.
				try
				{
					// The list is cleared before the read, so a missing array leaves it empty
					// rather than stale.
					CustomPaperTypeList.Clear();
					var customPapers = props.Get<PropArray>("CustomPaperArray");

					if (customPapers.Length != 0)
					{
						var customInfoDics = (from object x in customPapers.item select (PropDict)x);

						foreach (var customPaperDict in customInfoDics)
						{
							// Get items.
							int index = customPaperDict.Get<int>("Index");
							string name = customPaperDict.Get<string>("Name");
							uint type = customPaperDict.Get<uint>("Type");
							uint weight = customPaperDict.Get<uint>("Weight");

							// Modify items for Custom Paper Dispatcher.
							if (!string.IsNullOrEmpty(name))
							{
								CustomPaperTypeList.Add(new PaperTypeItem()
								{
									Index = index,
									Name = name,
									Type = (CommonInfoEnum.COMM_MEDIA_TYPE) type,
									Weight = (CommonInfoEnum.COMM_MEDIA_WEIGHT) weight
								});
							}
						}
					}
				}
				catch(Exception e)
				{
					// When the custom paper array doesn't exist.
					Logger.Error(e.ToString());
				}

				// DFA profile settings.
				if (props.Contains("DfaProfileArray"))
				{
					try
					{
						DFAProfileList.Clear();
						var customProfiles = props.Get<PropArray>("DfaProfileArray");

						if (customProfiles.Length != 0)
						{
							foreach (PropDict profileDict in customProfiles.item)
							{
								// Get items.
								int number = profileDict.Get<int>("Number");
								string name = profileDict.Get<string>("Name");

								// Add profiles that have a number and a name.
								if ((number != 0) && (!string.IsNullOrEmpty(name)))
								{
									DFAProfileList.Add(new DFAProfileItem(number, name));
								}
							}
						}

					}
					catch(Exception e)
					{
						// If not support of DFAProfileArray. do nothing
						Logger.Error(e.ToString());
					}
				}
			}

            // completed is always called with true, even if every read above failed; a null props
            // also reports success.
            Logger.Debug("post device list loaded");
            if (completed != null)
            {
                completed(true);
            }
        }

		/// <summary>
		/// Whether the item is shown in the list.
		/// </summary>
		/// <param name="destItem">Destination item.</param>
		/// <returns>True if visible.</returns>
		public virtual bool IsVisibleItem(PaperDestinationItemModel destItem)
		{
			// Override this to filter destinations; the base shows everything.
			return true;
		}
        #endregion

        #region Event Handlers

		/// <summary>
		/// Reset the item list.
		/// </summary>
		/// <param name="sender">From.</param>
		/// <param name="e">EventArgs.</param>
		private void PaperDestinationListModel_OutputTrayChanged(object sender, EventArgs e)
		{
			this.UpdateItems();
		}

		#endregion

		#region implements ListModel<PaperDestinationItemModel>

		public override void LoadAsync(Action<bool> completed)
		{
			// コントロールボードがない機種はロードしない
			if (this._noLoad)
			{
				if (completed != null)
				{
					completed(true);
				}
				return;
			}

			// Only the first device's type is checked, not this IotId's. Otherwise nothing is loaded
			// and completed is reported at once.
			if (DeviceInfo.Items[0].IsCutSheet) // For T-Series.
			{
				ServiceLocator.Printer.GetPrePostDeviceList(IotId,
																		(props, result) =>
																		{
																			if (result == ServiceResult.OK)
																			{
																				this.UpdatePrePostDevice(completed, props);
																			}
																			else if (completed != null)
																			{
																				completed(false);
																			}
																		});
			}
			else if (completed != null)
			{
				completed(true);
			}
		}

		private void printerInfoEventReceived(ServerEventArgs e)
		{
			// Don't consider the iotId is '0'.
			if (e.args.Get<UInt32>("IotId") == this.IotId)
			{
				// If including 'PrepostDevice', it's handled only a prepost updating.
				if (e.args.Contains("PrePostDevice"))
				{
					UpdatePrePostDevice(null, e.args.Get<PropDict>("PrePostDevice"));
				}
				else // When not a prepost.
				{
					// The items list update.
					this.LoadAsync(null);
				}
			}
		}

		#endregion
	}
}
