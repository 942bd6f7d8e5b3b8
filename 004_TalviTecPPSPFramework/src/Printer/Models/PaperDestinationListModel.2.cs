/*
 * Keeps one printer's list of paper destinations, along with flags for its pre/post devices,
 * output options and punch availability, and its custom paper types. Destination items come from
 * the shared output tray list. Each OutputTrayChanged event merges the current trays into the list
 * by destination type, updating the status of entries it already has or appending new ones, and
 * never removes any. The flags and the custom paper list are filled by _UpdatePrePostDevice. That
 * runs either after LoadAsync fetches the pre/post device dictionary from the printer service, or
 * directly from a PrinterInfo server event that already carries the dictionary. All state is
 * scoped to the IotId given at construction.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System;
using System.Collections.ObjectModel;
using System.Linq;

using TalviTec.PPSP.Services.UPRTStructuresEnum;
namespace TalviTec.PPSP.Framework.Printer.Models
{
    public class PaperDestinationListModel : ListModel<PaperDestinationItemModel>
    {
        #region properties
        /// <summary>
        /// Printer id used to pick the shared output tray list, to fetch pre/post device data and
        /// to filter PrinterInfo server events.
        /// </summary>
        public uint IotId { get; private set; }

        /// <summary>
        /// Backing fields for the flag properties below; all start false and keep their last value
        /// when a later update fails to read them.
        /// </summary>
        private bool _isDFinisherOn = false;
        private bool _isCHFinisherOn = false;

        private bool _isHcs1On = false;
        private bool _isHcs2On = false;

        private bool _isBookletOn = false;
        private bool _isFolderOn = false;
        private bool _isTrimmerOn = false;

        private bool _isDoublePunchAvailable = false;
        private bool _isTriplePunchAvailable = false;
        private bool _isQuadPunchAvailable = false;
        #endregion

        #region constructor
        /// <summary>
        /// Only subscribes; it loads nothing. Within this class, destination items arrive only
        /// through OutputTrayChanged, and the flags arrive only through LoadAsync or a server
        /// event. The list is seeded with one INVALID destination with INVALID status.
        /// </summary>
        public PaperDestinationListModel(uint iotId)
        {
            Logger.Debug("creating paper destination list model: iotId={0}", iotId);
            IotId = iotId;

            CommonOutputInfoList.GetInstance(iotId).OutputTrayChanged += PaperDestinationListModel_OutputTrayChanged;

            // The server event subscription is skipped inside a design tool, so there the model
            // reacts only to output tray changes.
            if (!TalviTec.PPSP.Portability.Helper.DesignerProperties.IsInDesignTool)
            {
                ServiceLocator.Event.AddEventHandler("PrinterInfo", printerInfoEventReceived);
            }

            this.Add(new PaperDestinationItemModel(CommonInfoEnum.COMM_OUTPUTTYPE.COMM_OUTPUTTYPE_INVALID, UPD_DSTSTS.UPD_COMM_INVALID));
        }
        #endregion

        #region helper methods
        /// <summary>
        /// Merges without clearing, so an existing entry keeps its position and object identity and
        /// only its Status is refreshed. A destination that vanishes from the tray list stays in
        /// the list with its last status.
        /// </summary>
        void _UpdateItems()
        {
            var outputTrayList = CommonOutputInfoList.GetInstance(IotId);
            DeviceInfo device = DeviceInfo.FindDeviceById(IotId);

            foreach (PropDict output in outputTrayList)
            {
                // add all destination that could be retrieved from show device status result
                var newItem = new PaperDestinationItemModel(output);
                // Trays whose destination type maps to INVALID are dropped, which also means the
                // seeded INVALID entry is never matched, updated or duplicated.
                if (newItem.DestinationType != CommonInfoEnum.COMM_OUTPUTTYPE.COMM_OUTPUTTYPE_INVALID)
                {
                    // check if already has
                    var item = this.Where(x => x.DestinationType == newItem.DestinationType).FirstOrDefault();
                    if (item != null)
                    {
                        item.Status = newItem.Status;
                    }
                    else
                    {
                        // workaround: the device doesn't provide UPD_COMM_DSTTYPE for "DFOLD_NEXTFACTORY" and "DFOLD", so a saddle destination is added when both exist.
                        this.Add(newItem);

                        // After every append the list is checked again. When entries of type DFOLD
                        // and FOLD are both present and no SADDLE1 entry exists, a SADDLE1 entry
                        // with INVALID status is added. Since this only happens while SADDLE1 is
                        // missing, it is added at most once, and a tray that later reports SADDLE1
                        // just updates that entry's Status.
                        var itemDfoldNextFactory = this.Where(x => x.DestinationType == CommonInfoEnum.COMM_OUTPUTTYPE.COMM_OUTPUTTYPE_DFOLD).FirstOrDefault();
                        var itemDfold = this.Where(x => x.DestinationType == CommonInfoEnum.COMM_OUTPUTTYPE.COMM_OUTPUTTYPE_FOLD).FirstOrDefault();
                        var itemSaddle1 = this.Where(x => x.DestinationType == CommonInfoEnum.COMM_OUTPUTTYPE.COMM_OUTPUTTYPE_SADDLE1).FirstOrDefault();
                        if (itemDfoldNextFactory != null && itemDfold != null && itemSaddle1 == null)
                        {
                            this.Add(new PaperDestinationItemModel(CommonInfoEnum.COMM_OUTPUTTYPE.COMM_OUTPUTTYPE_SADDLE1, UPD_DSTSTS.UPD_COMM_INVALID));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies one pre/post device dictionary to the flags and the custom paper list. Each
        /// section has its own try block, so a failure while reading one section only skips that
        /// section, and its flags keep their previous values. A null dictionary changes nothing,
        /// yet completed is still called with true.
        /// </summary>
        void _UpdatePrePostDevice(Action<bool> completed, PropDict props)
        {
            if(props!=null)
            {
                #region Device services
                try
                {
                    var postDev = props.Get<uint>("postDev");

                    // postDev is tested bit by bit: for example postDev = 17 (16 + 1) sets
                    // IsHcs1On and IsDFinisherOn and clears IsHcs2On and IsCHFinisherOn.
                    IsHcs1On = (postDev & 16u) != 0;
                    IsHcs2On = (postDev & 32u) != 0;
                    IsDFinisherOn = (postDev & 1u) != 0;
                    IsCHFinisherOn = (postDev & 64u) != 0;
                }
                catch (Exception e)
                {
                    Logger.Error(e.ToString());
                }
                #endregion

                #region Output services
                try
                {
                    var outputOpt = props.Get<uint>("outputOpt");

                    // Same scheme for outputOpt: outputOpt = 6 (4 + 2) turns IsBookletOn and
                    // IsFolderOn on and IsTrimmerOn off.
                    IsBookletOn = (outputOpt & 4u) != 0;
                    IsFolderOn = (outputOpt & 2u) != 0;
                    IsTrimmerOn = (outputOpt & 64u) != 0;
                }
                catch (Exception e)
                {
                    Logger.Error(e.ToString());
                }
                #endregion

                #region Punch
                try
                {
                    // Read one at a time, so if reading triplePunch fails, the double punch flag
                    // is already updated while the triple and quad flags keep their old values.
                    IsDoublePunchAvailable = props.Get<bool>("doublePunch");
                    IsTriplePunchAvailable = props.Get<bool>("triplePunch");
                    IsQuadPunchAvailable = props.Get<bool>("quadPunch");
                }
                catch (Exception e)
                {
                    Logger.Error(e.ToString());
                }
                #endregion

                #region Custom paper
                try
                {
                    // Cleared before the array is read, so a failure while reading leaves the list
                    // empty or holding only the entries read so far.
                    CustomPaperTypeList.Clear();
                    var customPaperArray = props.Get<PropArray>("CustomPaperArray");
                    if (customPaperArray.Length != 0)
                    {
                        var dictEnum = customPaperArray.item.Select(x => (PropDict)x);
                        foreach (var item in dictEnum)
                        {
                            var index = item.Get<Int32>("Index");
                            var name = item.Get<String>("Name");
                            var type = item.Get<uint>("Type");
                            var weight = item.Get<uint>("Weight");
                            // Entries with a null or empty name are skipped, so the Index values
                            // kept in the list can have gaps.
                            if (!String.IsNullOrEmpty(name))
                            {
                                // Type and Weight are cast straight to the enums, so a number with
                                // no matching member is kept as an undefined enum value.
                                CustomPaperTypeList.Add(new PaperTypeItem()
                                {
                                    Index = index,
                                    Name = name,
                                    Type = (CommonInfoEnum.COMM_MEDIA_TYPE)type,
                                    Weight = (CommonInfoEnum.COMM_MEDIA_WEIGHT)weight
                                });
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    Logger.Error(e.ToString());
                }
                #endregion
            }

            Logger.Debug("post device list loaded");

            // Runs after all sections, whether they succeeded or not.
            if (completed != null) { completed(true); }
        }
        #endregion

        #region event handler
        void PaperDestinationListModel_OutputTrayChanged(object sender, EventArgs e)
        {
            _UpdateItems();
        }
        #endregion

        #region ListModel implementations
        /// <summary>
        /// Asks the printer service for this printer's pre/post device dictionary and applies it
        /// only when the result is SUCCESS. On any other result nothing is applied and completed is
        /// never called. Destination items are not loaded here.
        /// </summary>
        public override void LoadAsync(Action<bool> completed)
        {
            ServiceLocator.Printer.GetPrePostDeviceList(IotId, (props, result) =>
            {
                if (result == ServiceResult.SUCCESS)
                {
                    _UpdatePrePostDevice(completed, props);
                }
            });
        }
        #endregion

        #region Server Event
        /// <summary>
        /// Events for other printers are ignored. A PrePostDevice dictionary carried by the event
        /// is applied directly without a service round trip; any other PrinterInfo event for this
        /// printer triggers a full LoadAsync with no callback.
        /// </summary>
        private void printerInfoEventReceived(ServerEventArgs e)
        {
            if (e.args.Get<uint>("IotId") == IotId)
            {
                if (e.args.Contains("PrePostDevice"))
                {
                    _UpdatePrePostDevice(null, e.args.Get<PropDict>("PrePostDevice"));
                    return;
                }
                LoadAsync(null);
            }
        }
        #endregion
        #region property
        /// <summary>
        /// The flag setters only store the value and raise no change notification.
        /// </summary>
        public bool IsDFinisherOn
        {
            get { return _isDFinisherOn; }
            set { _isDFinisherOn = value; }
        }

        public bool IsCHFinisherOn
        {
            get { return _isCHFinisherOn; }
            set { _isCHFinisherOn = value; }
        }

        public bool IsHcs1On
        {
            get { return _isHcs1On; }
            set { _isHcs1On = value; }
        }

        public bool IsHcs2On
        {
            get { return _isHcs2On; }
            set { _isHcs2On = value; }
        }

        public bool IsBookletOn
        {
            get { return _isBookletOn; }
            set { _isBookletOn = value; }
        }

        public bool IsFolderOn
        {
            get { return _isFolderOn; }
            set { _isFolderOn = value; }
        }

        public bool IsTrimmerOn
        {
            get { return _isTrimmerOn; }
            set { _isTrimmerOn = value; }
        }

        public bool IsDoublePunchAvailable
        {
            get { return _isDoublePunchAvailable; }
            set { _isDoublePunchAvailable = value; }
        }

        public bool IsTriplePunchAvailable
        {
            get { return _isTriplePunchAvailable; }
            set { _isTriplePunchAvailable = value; }
        }

        public bool IsQuadPunchAvailable
        {
            get { return _isQuadPunchAvailable; }
            set { _isQuadPunchAvailable = value; }
        }

        /// <summary>
        /// The setter swaps the whole collection, and _UpdatePrePostDevice clears and refills
        /// whichever instance is current, so a replaced instance stops receiving updates.
        /// </summary>
        private ObservableCollection<PaperTypeItem> _customPaperTypeList = new ObservableCollection<PaperTypeItem>();
        public ObservableCollection<PaperTypeItem> CustomPaperTypeList
        {
            get { return _customPaperTypeList; }
            set { _customPaperTypeList = value; }
        }
        #endregion
    }
}
