/*
 * Holds the program-wide font lists in one instance created on first access to Current.
 * CreateListInfo rebuilds all four collections in place: the standard list, the optional list, the
 * combined list (standard then optional) and the selectable list (a system-default entry, then the
 * combined list). Because each collection is cleared and refilled rather than replaced, anything
 * bound to it keeps the same object and sees the change. For example, 2 standard and 1 optional
 * font give 3 entries in AllFontsList and 4 in SelectableFonts.
 */
using System.Collections.ObjectModel;
using System.Linq;

using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Platform.Models;
using System.ComponentModel;

namespace TalviTec.PPSP.Framework.Platform
{
    public class FontListInfo
    {
        /// <summary>
        /// Base standard font list.
        /// </summary>
        private ObservableCollection<FontItemModel> _standardFonts = null;

        /// <summary>
        /// Optional font list.
        /// </summary>
        private ObservableCollection<FontItemModel> _optionFonts = null;

        /// <summary>
        /// All font list.
        /// </summary>
        private ObservableCollection<FontItemModel> _allFontsList = null;

        /// <summary>
        /// Selectable Default font list.
        /// </summary>
        private ObservableCollection<FontItemModel> _selectableFontList = null;

        /// <summary>
        /// Returns the current instance.
        /// </summary>
        private static FontListInfo _instance = null;
        /// <summary>
        /// The instance is created on first read and kept for the life of the process, so every
        /// caller shares the same lists.
        /// </summary>
        public static FontListInfo Current
        {
            get {
                if (_instance == null)
                {
                    var newInstance = new FontListInfo();
                    _instance = newInstance;
                }
                return _instance;
            }
        }

        /// <summary>
        /// The collection getters create an empty collection on first read, so they never return
        /// null, even before CreateListInfo runs.
        /// </summary>
        public ObservableCollection<FontItemModel> StandardFonts
        {
            get {
                if (_standardFonts == null)
                {
                    var newInstance = new ObservableCollection<FontItemModel>();
                    _standardFonts = newInstance;
                }
                return _standardFonts;
            }
        }

        public ObservableCollection<FontItemModel> SelectableFonts
        {
            get {
                if (_selectableFontList == null)
                {
                    var newInstance = new ObservableCollection<FontItemModel>();
                    _selectableFontList = newInstance;
                }
                return _selectableFontList;
            }
        }

        public ObservableCollection<FontItemModel> OptionFonts
        {
            get {
                if (_optionFonts == null)
                {
                    var newInstance = new ObservableCollection<FontItemModel>();
                    _optionFonts = newInstance;
                }
                return _optionFonts;
            }
        }

        public ObservableCollection<FontItemModel> AllFontsList
        {
            get
            {
                if (_allFontsList == null)
                {
                    var newInstance = new ObservableCollection<FontItemModel>();
                    _allFontsList = newInstance;
                }
                return _allFontsList;
            }
        }

        /// <summary>
        /// Builds the font lists from the standard and optional font arrays.
        /// </summary>
        /// <param name="stdArray">Standard fonts.</param>
        /// <param name="optArray">Optional fonts.</param>
        public void CreateListInfo(PropArray stdArray, PropArray optArray)
        {
            var stdfonts = this.StandardFonts;
            stdfonts.Clear();

            // Both arrays must be non-null. Each element is cast to PropDict, and a cast failure
            // midway leaves the earlier collections already rebuilt and the later ones unchanged.
            for (int idx = 0; idx < stdArray.Length; ++idx)
            {
                var stdFontDict = (PropDict)stdArray.item[idx];
                stdfonts.Add(new FontItemModel(stdFontDict));
            }


            var optfonts = this.OptionFonts;
            optfonts.Clear();

            for (int idx = 0; idx < optArray.Length; ++idx)
            {
                var optFontDict = (PropDict)optArray.item[idx];
                optfonts.Add(new FontItemModel(optFontDict));
            }


            // The combined and selectable lists hold the same FontItemModel instances as the
            // standard and optional lists, not copies.
            var allFonts = this.AllFontsList;
            allFonts.Clear();

            if (stdfonts.Count != 0)
            {
                foreach (var fonts in stdfonts)
                {
                    allFonts.Add(fonts);
                }
            }
            if (optfonts.Count != 0)
            {
                foreach (var fonts in optfonts)
                {
                    allFonts.Add(fonts);
                }
            }

            // font list for selecting to default
            var selectableFonts = this.SelectableFonts;
            selectableFonts.Clear();

            // This synthetic first entry uses the FontName "SYSTEM_DEFAULT" with a localized
            // display name, so it appears even when both input arrays are empty.
            var selItem = new PropDict();
            selItem.Add("FontName", "SYSTEM_DEFAULT");
            selItem.Add("DisplayName", Foundation.Resources.Messages.ComboStrings.FontName_Default);
            selectableFonts.Add(new FontItemModel(selItem));

            if (allFonts.Count != 0)
            {
                foreach (var fonts in allFonts)
                {
                    selectableFonts.Add(fonts);
                }
            }
		}
     }
}
