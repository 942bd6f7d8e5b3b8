/*
 * Builds paper size lists and maps a stored size code and name back to one entry of such a list.
 * Each list method copies sizes from PaperSizeInfo.Current into a new list and may filter it. It
 * then makes sure a fixed custom size entry exists, appending one only when none is present. The
 * finished-size list also starts with an output-sheet entry. GetPaperSizeBy searches a list,
 * matching custom sizes by name and others by size value, and falls back to a paired size or the
 * fixed custom entry when no single match exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{

    public static class PaperSizeInfoHelper
    {
        /// <summary>
        /// Adds at most one entry, so a list that already holds a fixed custom size is left
        /// unchanged. An entry with the custom name but a user-defined type does not count, so a
        /// second, fixed entry is then appended.
        /// </summary>
        private static void AddSystemDefinedCustomSize(List<PaperSizeItemModel> paperList)
        {
            if (paperList.Any(p => IsFixedCustomSize(p)))
            {
                return;
            }
            // The entry gets the custom size's name, value and the Fixed type, which is exactly
            // what IsFixedCustomSize tests later.
            var customPaperPropDic = new PropDict();
            customPaperPropDic.Add<string>("PaperSizeName", CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM.GetString());
            customPaperPropDic.Add<uint>("PaperSizeValue", (uint)CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM);
            customPaperPropDic.Add<uint>("nPaperSizeType", (uint)PaperSizeType.Fixed);
            paperList.Add(new PaperSizeItemModel(customPaperPropDic));
        }

        /// <summary>
        /// GetFinishedPaperSizeList calls this only on an empty list, so the check never matches
        /// there and the output-sheet entry is always added as the first item.
        /// </summary>
        private static void AddOutputSheetSize(List<PaperSizeItemModel> paperList)
        {
            if (paperList.Any(p => p.PaperSizeValue == CommonInfoEnum.COMM_MEDIA_SIZE.XRX_MEDIA_SIGHT))
            {
                return;
            }
            var customPaperPropDic = new PropDict();
            customPaperPropDic.Add<string>("PaperSizeName", CommonInfoEnum.COMM_MEDIA_SIZE.XRX_MEDIA_SIGHT.GetString());
            customPaperPropDic.Add<CommonInfoEnum.COMM_MEDIA_SIZE>("PaperSizeValue", CommonInfoEnum.COMM_MEDIA_SIZE.XRX_MEDIA_SIGHT);
            customPaperPropDic.Add<uint>("nPaperSizeType", (uint)PaperSizeType.Fixed);
            paperList.Add(new PaperSizeItemModel(customPaperPropDic));
        }

        /// <summary>
        /// Codes compared with nPaperSizeType; the entries this class adds always use Fixed.
        /// </summary>
        private struct PaperSizeType
        {
            public const uint Fixed = 0;
            public const uint UserDefined = 1;
        }
        public static List<PaperSizeItemModel> GetOutputPaperSizeList()
        {
            var collection = new List<PaperSizeItemModel>();
            foreach (var paperSize in PaperSizeInfo.Current.EnabledPaperSizesAddExtendAddCustom)
            {
                collection.Add(paperSize);
            }
            // Runs after the copy, so the custom entry goes at the end and only when the enabled
            // sizes lack one.
            AddSystemDefinedCustomSize(collection);
            return collection;
        }

        public static List<PaperSizeItemModel> GetOutputPaperSizeListForContSheet()
        {
            var collection = new List<PaperSizeItemModel>();
            foreach (var paperSize in PaperSizeInfo.Current.EnabledPaperSizesAddExtendAddCustom)
            {
                collection.Add(paperSize);
            }

            // ToList takes a snapshot of the matches first, because removing from collection while
            // the Where query is still enumerating it would throw. Any size whose name starts with
            // A or B is dropped.
            collection.Where(f => f.PaperSizeName.StartsWith("A") || f.PaperSizeName.StartsWith("B"))
                      .ToList()
                      .ForEach(s => collection.Remove(s));
            // The custom entry is added after filtering, so the filter cannot remove it.
            AddSystemDefinedCustomSize(collection);

            return collection;
        }

        public static List<PaperSizeItemModel> GetFinishedPaperSizeList()
        {
            var collection = new List<PaperSizeItemModel>();
            AddOutputSheetSize(collection);           
            foreach (var paperSize in PaperSizeInfo.Current.EnabledFinishedPaperSizes)
            {
                collection.Add(paperSize);
            }
            AddSystemDefinedCustomSize(collection);
            return collection;
        }

        public static PaperSizeItemModel GetPaperSizeBy(string sizeCode, string paperName, List<PaperSizeItemModel> collection)
        {
            // An empty name is allowed here but skips the name lookup below.
            if (string.IsNullOrEmpty(sizeCode) || paperName == null)
            {
                return null;
            }
            var sizeType = sizeCode.ToEnum<CommonInfoEnum.COMM_MEDIA_SIZE>();
            // For a custom size code with a name, the entry of that name wins, and SingleOrDefault
            // throws if two entries share it. If no entry has that name, matching continues by
            // size value.
            if (sizeType == CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM && paperName != "")
            {
                if (collection.Any(c => c.PaperSizeName.Equals(paperName)))
                {
                    return collection.SingleOrDefault(c => c.PaperSizeName.Equals(paperName));
                }
            }
            // If no entry has this size value, a LEF size tries its paired size unless the pair is
            // ARB; otherwise the fixed custom entry is returned. For example, a LEF code missing
            // from the list whose pair is listed resolves to the pair's entry.
            if (!collection.Any(c => c.PaperSizeValue.Is(sizeType)))
            {
                PaperSizeItemModel paperSize = null;
                var directionOfMediaSelected = MediaSizeInfo.GetInfo(sizeType);
                if (directionOfMediaSelected != null && directionOfMediaSelected.Direction == TalviTec.PPSP.Framework.Printer.Models.XYZ_RSC_PAPERSIZE_DIRECTION.LEF)
                {
                    var pairingSize = MediaSizeInfo.GetPairingSize(sizeType);
                    if (pairingSize != CommonInfoEnum.COMM_MEDIA_SIZE.XRX_MEDIA_ARB)
                    {
                        paperSize = collection.FirstOrDefault(x => x.PaperSizeValue == pairingSize);
                    }
                }
                if (paperSize != null)
                {
                    return paperSize;
                }
                return collection.SingleOrDefault(c => IsFixedCustomSize(c));
            }

            var mediaCollection = collection.Where(c => c.PaperSizeValue.Is(sizeType));
            // Any succeeded above, so the count is at least one. Exactly one match returns that
            // entry, while several matches resolve to the fixed custom entry.
            if (mediaCollection.Count() <= 1)
            {
                return collection.SingleOrDefault(c => c.PaperSizeValue.Is(sizeType));
            }
            return collection.SingleOrDefault(c => IsFixedCustomSize(c));
        }

        public static String A4Port2up_PaperSizeDisplayName = "18x12";

        /// <summary>
        /// Type 0 marks a fixed form.
        /// </summary>
        private static bool IsFixedForm(PaperSizeItemModel size)
        {
            return size.nPaperSizeType == PaperSizeType.Fixed;
        }

        /// <summary>
        /// Compares names, not size values, so a custom entry is recognised only by its display
        /// string.
        /// </summary>
        public static bool IsCustomSize(PaperSizeItemModel size)
        {
            return size.PaperSizeName == CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM.GetString();
        }

        public static bool IsFixedCustomSize(PaperSizeItemModel size)
        {
            return IsCustomSize(size) && IsFixedForm(size);
        }

        /// <summary>
        /// True only for the four listed values; every other size, including the custom size, gives
        /// false.
        /// </summary>
        public static bool IsExtendPaperSize(PaperSizeItemModel size)
        {
            var result = false;
            switch (size.PaperSizeValue)
            {
                case CommonInfoEnum.COMM_MEDIA_SIZE.AUTO_B_5_ISO:
                case CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_ENVC5:
                case CommonInfoEnum.COMM_MEDIA_SIZE.XRX_MEDIA_RAISED_A3_SEF:
                case CommonInfoEnum.COMM_MEDIA_SIZE.XRX_MEDIA_SRA3:
                    result = true;
                    break;
            }

            return result;
        }
    }
}
