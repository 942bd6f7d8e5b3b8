/*
 * Builds a filtered list of paper size items for one device from a shared per-id paper size list,
 * and rebuilds it whenever that shared list raises PaperSizeChanged. The constructor stores six
 * flags, subscribes through a weak handler and then runs _UpdateItems. _UpdateItems clears the
 * list, copies the shared entries, drops some of them, and adds fixed entries. Each of those steps
 * is driven by a flag. Instance lookups return display names from the built items. The static
 * helpers ignore the list and format names straight from MediaSizeInfo.
 */
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System;
using System.Linq;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.Localizability;


namespace TalviTec.PPSP.Framework.Printer.Models
{
    public class PaperSizeListModel : ListModel<PaperSizeItemModel>

    {

        #region Private Property
        /// <summary>
        /// The constructor always overwrites this value with its iotId argument, and each rebuild
        /// reads it to fetch the same shared list.
        /// </summary>
        private uint _iotId = 1;
        private bool _listAll = false;//false -> List only valid items, true -> List all items
        private bool _extendedList = false; //false -> List all normal pager only items, true -> List all non-normal paper items
        /// <summary>
        /// These four flags each switch on one step of _UpdateItems. They are set only in the
        /// constructor, so a built model cannot change which steps it runs.
        /// </summary>
        private bool _addNotSpecified = false;
        private bool _addCustom = false;
        private bool _addFinished = false;
        private bool _removeParingSize = false;
        #endregion

        #region Constractor & Destractor
        public PaperSizeListModel(uint iotId, bool bListAll = false, bool bExtend = false,
            bool bAddNotSpecified = false, bool bAddCustom = false, bool bFinished = false,
            bool bRemoveParingSize = false)
        {
            _iotId = iotId;
            _listAll = bListAll;
            _extendedList = bExtend;
            _addNotSpecified = bAddNotSpecified;
            _addCustom = bAddCustom;
            _addFinished = bFinished;
            _removeParingSize = bRemoveParingSize;

            // Subscribing before the first build means later changes to the shared list rebuild
            // this one too. The handler holds this model weakly, so the shared list does not keep
            // every discarded model alive and rebuilding.
            var weak = new WeakReference(this);
            var list = CommonPaperSizeList.GetInstance(iotId);
            // The handler is assigned null first so the lambda can name itself and unsubscribe
            // from inside its own body.
            EventHandler handler = null;
            handler = (sender, e) =>
            {
                var target = weak.Target as PaperSizeListModel;
                // Once the model has been collected, the next PaperSizeChanged event removes this
                // handler, so a dead model leaves the event at most one event later.
                if (target == null)
                {
                    list.PaperSizeChanged -= handler;
                    return;
                }
                target.PaperSizeListModel_PaperSizeChanged(sender, e);
            };
            list.PaperSizeChanged += handler;

            // The model subscribes before this first build, so a change raised after the
            // constructor returns still reaches the list.
            _UpdateItems();
        }

        private void PaperSizeListModel_PaperSizeChanged(object sender, EventArgs e)
        {
            _UpdateItems();
        }

        #endregion

        #region Public Method
        public void Load(Action<bool> completed)
        {
            // Load adds nothing over LoadAsync. The items are already built synchronously by the
            // constructor and by change events.
            LoadAsync(completed);
        }
        public override void LoadAsync(Action<bool> completed)
        {
            // The callback always gets true, because no loading happens here.
            if (completed != null) completed(true);
        }
        #endregion

        #region Private Method
        private void _UpdateItems()
        {
            var commonPaperSizeList = CommonPaperSizeList.GetInstance(_iotId);
            // Each rebuild starts empty, so the fixed entries added below are never doubled across
            // rebuilds.
            this.Clear();
            // An empty shared list skips copying and filtering, but the flag-driven entries below
            // are still added.
            if (commonPaperSizeList.Count > 0)
            {
                foreach (var commonPaperSizeDict in commonPaperSizeList)
                {
                    var item = new PaperSizeItemModel(commonPaperSizeDict);
                    if (_listAll || item.bPaperSizeVisible)//List deep copy items
                    {
                        this.Add(item);
                    }
                }

                if (_extendedList == false)
                {
                    //Remove extended paper size
                    this.Where(f => f.IsSplitPaper == true).ToList().ForEach(s =>
                    {
                        this.Remove(s);
                    });
                }
            }

            //Add "Not Specified" and/or "Paper Size Custom"

            if (_addNotSpecified)
            {
                var notSpecifiedItem = new PropDict();
                notSpecifiedItem.Add("PaperSizeName", EnumStrings.COMM_MEDIA_SIZE_SIZE_NO_CHANGE);
                // Inserting at index 0 puts Not Specified ahead of every copied entry. Entries
                // added later with Add go to the end.
                this.Insert(0, new PaperSizeItemModel(notSpecifiedItem));
            }
            if (_addFinished)
            {
                // Only the first entry in DeviceInfo.Items is checked. When it reports a
                // continuous sheet, none of the four finished sizes are added.
                if (!DeviceInfo.Items[0].IsContinuousSheet)
                {
                    var finishedItem = new PropDict();
                    finishedItem.Add("PaperSizeName", EnumStrings.COMM_MEDIA_SIZE_SIZE_SHIROKUBAN);
                    // Width, height and value all come from MediaSizeInfo for the same enum
                    // member, so each added item matches its name.
                    finishedItem.Add("nPaperSizeWidth", MediaSizeInfo.GetInfo(CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_SHIROKUBAN).Width14400);
                    finishedItem.Add("nPaperSizeHeight", MediaSizeInfo.GetInfo(CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_SHIROKUBAN).Height14400);
                    finishedItem.Add("PaperSizeValue", (uint)CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_SHIROKUBAN);
                    this.Add(new PaperSizeItemModel(finishedItem));
                    finishedItem = new PropDict();
                    finishedItem.Add("PaperSizeName", EnumStrings.COMM_MEDIA_SIZE_SIZE_KIKUBAN);
                    finishedItem.Add("nPaperSizeWidth", MediaSizeInfo.GetInfo(CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_KIKUBAN).Width14400);
                    finishedItem.Add("nPaperSizeHeight", MediaSizeInfo.GetInfo(CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_KIKUBAN).Height14400);
                    finishedItem.Add("PaperSizeValue", (uint)CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_KIKUBAN);
                    this.Add(new PaperSizeItemModel(finishedItem));
                    finishedItem = new PropDict();
                    finishedItem.Add("PaperSizeName", EnumStrings.COMM_MEDIA_SIZE_SIZE_SINSHO);
                    finishedItem.Add("nPaperSizeWidth", MediaSizeInfo.GetInfo(CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_SINSHO).Width14400);
                    finishedItem.Add("nPaperSizeHeight", MediaSizeInfo.GetInfo(CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_SINSHO).Height14400);
                    finishedItem.Add("PaperSizeValue", (uint)CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_SINSHO);
                    this.Add(new PaperSizeItemModel(finishedItem));
                    finishedItem = new PropDict();
                    finishedItem.Add("PaperSizeName", EnumStrings.COMM_MEDIA_SIZE_SIZE_NAMECARD);
                    finishedItem.Add("nPaperSizeWidth", MediaSizeInfo.GetInfo(CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_NAMECARD).Width14400);
                    finishedItem.Add("nPaperSizeHeight", MediaSizeInfo.GetInfo(CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_NAMECARD).Height14400);
                    finishedItem.Add("PaperSizeValue", (uint)CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_NAMECARD);
                    this.Add(new PaperSizeItemModel(finishedItem));
                }
            }
            if (_removeParingSize)
            {
                // An item is removed when it has a pairing size, that size is also in the list,
                // and the item itself is LEF. For example, if both members of a pair are present,
                // the LEF one goes and its partner stays. This step runs after the finished sizes
                // are added, so those are filtered too.
                this.Where(f => MediaSizeInfo.GetPairingSize(f.PaperSizeValue) != CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_SIZE_NOT_SET
                    && this.FirstOrDefault(item => item.PaperSizeValue == MediaSizeInfo.GetPairingSize(f.PaperSizeValue)) != null
                    && f.Direction == XYZ_RSC_PAPERSIZE_DIRECTION.LEF).ToList().ForEach(s =>
                {
                    this.Remove(s);
                });
            }
            if (_addCustom)
            {
                // A custom entry with nPaperSizeType 0 may already have come from the shared list,
                // and this check avoids adding a second one. The return is safe only because this
                // is the last step. Any step added after this block would be skipped in that case.
                if (this.Any(p => p.PaperSizeName == EnumStrings.COMM_MEDIA_SIZE_SIZE_CUSTOM && p.nPaperSizeType == 0))
                {
                    return;
                }

                var customItem = new PropDict();
                customItem.Add("PaperSizeName", EnumStrings.COMM_MEDIA_SIZE_SIZE_CUSTOM);
                customItem.Add("PaperSizeValue", (uint)CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM);
                this.Add(new PaperSizeItemModel(customItem));
            }
        }

        /// <summary>
        /// Only entries with nPaperSizeType 0 match. The first match wins, and an unmatched value
        /// falls back to the custom name instead of null.
        /// </summary>
        public string GetOutputPaperSizeName(CommonInfoEnum.COMM_MEDIA_SIZE val)
        {
            var matchOutputPaperSizeItem = this.FirstOrDefault(item => item.PaperSizeValue == val && item.nPaperSizeType == 0);
            if (matchOutputPaperSizeItem != null)
            {
                return matchOutputPaperSizeItem.DisplayName;
            }
            else
            {
                return EnumStrings.COMM_MEDIA_SIZE_SIZE_CUSTOM;
            }
        }

		public string GetOutputPaperSizeNameWithDirection(CommonInfoEnum.COMM_MEDIA_SIZE val)
		{
			// This uses the same match rule and fallback as GetOutputPaperSizeName but returns
			// DisplayNameWithDirection.
			var matchOutputPaperSizeItem = this.FirstOrDefault(item => item.PaperSizeValue == val && item.nPaperSizeType == 0);
			if (matchOutputPaperSizeItem != null)
			{
				return matchOutputPaperSizeItem.DisplayNameWithDirection;
			}
			else
			{
				return EnumStrings.COMM_MEDIA_SIZE_SIZE_CUSTOM;
			}
		}

        static public string GetOriginalPaperSizeName(CommonInfoEnum.COMM_MEDIA_SIZE val)
        {
            // Because this is static, it never looks at the built list or its flags.
            return EnumUtility.GetString(val);
        }

        static public string GetOriginalPaperSizeNameWithOrientation(CommonInfoEnum.COMM_MEDIA_SIZE val)
        {
            // An unknown size is logged and yields an empty string, not an exception.
            var media = MediaSizeInfo.GetInfo(val);
            if (media == null)
            {
                TalviTec.PPSP.Foundation.Logger.Warn("{0} is not found.", val.ToString());
                return "";
            }
            string direction = "";
            // A direction other than LEF or SEF leaves the direction text empty, though the name
            // is still formatted.
            switch (media.Direction)
            {
                case XYZ_RSC_PAPERSIZE_DIRECTION.LEF:
                    direction = ApplicationStrings.PaperSize_Orientation_Landscape;
                    break;
                case XYZ_RSC_PAPERSIZE_DIRECTION.SEF:
                    direction = ApplicationStrings.PaperSize_Orientation_Portrait;
                    break;
            }
            return string.Format(ApplicationStrings.PaperSize_DisplayFormat_lbl, media.Name, direction);
        }

        /// <summary>
        /// This takes the same path as GetOriginalPaperSizeNameWithOrientation, except that the
        /// direction text comes from EnumStrings SEF/LEF rather than the portrait and landscape
        /// strings.
        /// </summary>
        static public string GetOutputPaperSizeNameEx(CommonInfoEnum.COMM_MEDIA_SIZE val)
        {
            var media = MediaSizeInfo.GetInfo(val);
            if (media == null)
            {
                TalviTec.PPSP.Foundation.Logger.Warn("{0} is not found.", val.ToString());
                return "";
            }
            string direction = "";
            switch (media.Direction)
            {
                case XYZ_RSC_PAPERSIZE_DIRECTION.SEF:
                    direction = EnumStrings.XYZ_RSC_PAPERSIZE_DIRECTION_SEF;
                    break;
                case XYZ_RSC_PAPERSIZE_DIRECTION.LEF:
                    direction = EnumStrings.XYZ_RSC_PAPERSIZE_DIRECTION_LEF;
                    break;
            }
            return string.Format(ApplicationStrings.PaperSize_DisplayFormat_lbl, media.Name, direction);
        }
        #endregion
    }
}
