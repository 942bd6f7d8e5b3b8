/*
 * Backs an environment-settings dialog with three choices: image resolution, preview background
 * color and navigator border color. The constructor fills a dpi lookup table and two PropArray
 * lists of color entries. The combo-box collections are built lazily from those lists the first
 * time they are read. Load turns the current AppSettings values into a selection index or key for
 * each choice. Apply writes the selections back, then passes the resolution that was stored before
 * the change to the factory. Both Load and Apply read the color collections, so they depend on the
 * arrays assigned in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using TalviTec.PPSP.Foundation.Attrs;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class EnvironmentSettingModel : PropsDialogModel
    {
        #region const

        /// <summary>
        /// Index 1 casts to ResolutionKind.DPI_200, so a fresh model with no matching stored
        /// setting selects 200 dpi.
        /// </summary>
        private const Int32 IMAGERESOLUTION_DEFAULT_VALUE = 1;
        private const Int32 BACKGROUNDCOLOR_DEFAULT_VALUE = 1;
        private const Int32 NAVIGATORCOLOR_DEFAULT_VALUE = 1;
        private const int RESOLUTION_200 = 200;

        #endregion

        /// <summary>
        /// Held only for Apply, which passes it the resolution that was stored before the new one
        /// is written.
        /// </summary>
        private EnvironmentSettingFactory _factory;

        #region imageResolution

        /// <summary>
        /// 解像度の値
        /// </summary> 
        public enum ResolutionKind
        {
            DPI_200 = 1,
            DPI_300,
            DPI_600,
            DPI_1200
        }

        /// <summary>
        /// Maps each ResolutionKind to its dpi number. SelectedImageResolution reads it by key, and
        /// Load searches it by value.
        /// </summary>
        private Dictionary<ResolutionKind, Int32> _resolution;

        private Int32 _selectedImageResolutionIndex = IMAGERESOLUTION_DEFAULT_VALUE;
        [DefaultValue(IMAGERESOLUTION_DEFAULT_VALUE)]
        public Int32 SelectedImageResolutionIndex
        {
            get { return _selectedImageResolutionIndex; }
            set
            {
                _selectedImageResolutionIndex = value;
                OnPropertyChanged("SelectedImageResolutionIndex");
            }
        }
        /// <summary>
        /// Casts the index to ResolutionKind and looks up the dpi. For example, index 3 gives
        /// DPI_600 and returns 600. An index outside 1 to 4 has no entry, and the dictionary
        /// indexer throws KeyNotFoundException.
        /// </summary>
        public Int32 SelectedImageResolution
        {
            get { return _resolution[(ResolutionKind)SelectedImageResolutionIndex]; }
        }

        #endregion

        #region backgroundColor
        /// <summary>
        /// 背景色
        /// </summary> 
        public enum PreviewBgcolorKind
        {
            DEFAULT = 1,
            WHITE,
            BLACK
        }

        /// <summary>
        /// Stays null until BackgroundColorCollection is first read, then holds the items built
        /// from BackgroundColorArray.
        /// </summary>
        private ObservableCollection<EnvironmentSettingItemModel<PreviewBgcolorKind>> _backgroundColor;


        private Int32 _selectedBackgroundColor = BACKGROUNDCOLOR_DEFAULT_VALUE;
        [DefaultValue(BACKGROUNDCOLOR_DEFAULT_VALUE)]
        public Int32 SelectedBackgroundColor
        {
            get { return _selectedBackgroundColor; }
            set
            {
                _selectedBackgroundColor = value;
                OnPropertyChanged("SelectedBackgroundColor");

            }
        }
        #endregion

        #region navigatorColor
        /// <summary>
        /// ナビゲータの枠色
        /// </summary> 
        public enum NaviBorderColorKind
        {
            RED = 1,
            ORANGE,
            YELLOW,
            GREEN,
            LIGHTBLUE,
            BLUE,
            PURPLE,
            PINK,
            BLACK,
            WHITE
        }

        private ObservableCollection<EnvironmentSettingItemModel<NaviBorderColorKind>> _navigatorColor;


        private Int32 _selectedNavigatorColor = NAVIGATORCOLOR_DEFAULT_VALUE;
        [DefaultValue(NAVIGATORCOLOR_DEFAULT_VALUE)]
        public Int32 SelectedNavigatorColor
        {
            get { return _selectedNavigatorColor; }
            set
            {
                _selectedNavigatorColor = value;
                OnPropertyChanged("SelectedNavigatorColor");
            }
        }
        #endregion


        /// <summary>
        /// All three tables are filled here, before any collection getter, Load or Apply can run,
        /// because the getters read the arrays assigned in this constructor.
        /// </summary>
        public EnvironmentSettingModel(EnvironmentSettingFactory factory)
        {
            _factory = factory;

            InitImageResolution();

            BackgroundColorArray = InitBackgroundColor();

            NavigatorColorArray = InitNavigatorColor();

        }

        public PropArray BackgroundColorArray { get; set; }

        /// <summary>
        /// Builds the collection on first access from BackgroundColorArray and returns that same
        /// instance afterwards. Replacing BackgroundColorArray after the first read therefore does
        /// not change the items. Every array element must be a PropDict, or the cast throws. A null
        /// BackgroundColorArray throws NullReferenceException when the query is formed.
        /// </summary>
        public ObservableCollection<EnvironmentSettingItemModel<PreviewBgcolorKind>> BackgroundColorCollection
        {
            get
            {
                if (_backgroundColor != null)
                {
                    return _backgroundColor;
                }
                else
                {
                    _backgroundColor = new ObservableCollection<EnvironmentSettingItemModel<PreviewBgcolorKind>>();

                    //表示するコンボボックス内容作成
                    var items = from x in this.BackgroundColorArray.item
                                select new EnvironmentSettingItemModel<PreviewBgcolorKind>((PropDict)x);

                    // Clearing a collection that was just created removes nothing. Items are then
                    // added in array order, so the combo-box order follows InitBackgroundColor.
                    _backgroundColor.Clear();
                    foreach (var item in items)
                    {
                        _backgroundColor.Add(item);
                    }
                    return _backgroundColor;

                }

            }
        }

        public PropArray NavigatorColorArray { get; set; }

        /// <summary>
        /// Uses the same build-once pattern as BackgroundColorCollection, fed by
        /// NavigatorColorArray, so later changes to that array are not picked up.
        /// </summary>
        public ObservableCollection<EnvironmentSettingItemModel<NaviBorderColorKind>> NavigatorColorCollection
        {
            get
            {
                if (_navigatorColor != null)
                {
                    return _navigatorColor;
                }
                else
                {
                    _navigatorColor = new ObservableCollection<EnvironmentSettingItemModel<NaviBorderColorKind>>();

                    //表示するコンボボックス内容作成
                    var items = from x in this.NavigatorColorArray.item
                                select new EnvironmentSettingItemModel<NaviBorderColorKind>((PropDict)x);

                    _navigatorColor.Clear();
                    foreach (var item in items)
                    {
                        _navigatorColor.Add(item);
                    }
                    return _navigatorColor;

                }

            }
        }

        /// <summary>
        /// Keys are added in descending dpi, but the order has no effect. Lookups are by key, and
        /// Load matches by value, where each dpi appears once.
        /// </summary>
        private void InitImageResolution()
        {
            _resolution = new Dictionary<ResolutionKind, int>();
            _resolution.Add(ResolutionKind.DPI_1200, 1200);
            _resolution.Add(ResolutionKind.DPI_600, 600);
            _resolution.Add(ResolutionKind.DPI_300, 300);
            _resolution.Add(ResolutionKind.DPI_200, RESOLUTION_200);
        }

        //背景色コンボボックスに表示する設定値保持用
        private PropArray InitBackgroundColor()
        {
            // Each entry is a PropDict with three keys. FillColor holds the color as the string
            // from Color.ToString, ColorName holds the localized display text, and ColorKey holds
            // the enum member. The item models are built from these dicts. Load compares the
            // stored setting with each item's FillColor, so the setting matches only if it uses
            // the same string form.
            var result = new PropArray();

            var dict = new PropDict();
            dict.Add("FillColor", System.Windows.Media.Color.FromArgb(255, 79, 79, 79).ToString());
            dict.Add("ColorName", ComboStrings.EnvironmentSettingView_BackgroundColor_Default);
            dict.Add("ColorKey", PreviewBgcolorKind.DEFAULT);
            result.Add(dict);

            dict = new PropDict();
            dict.Add("FillColor", System.Windows.Media.Color.FromArgb(255, 255, 255, 255).ToString());
            dict.Add("ColorName", ComboStrings.EnvironmentSettingView_BackgroundColor_White);
            dict.Add("ColorKey", PreviewBgcolorKind.WHITE);
            result.Add(dict);

            dict = new PropDict();
            dict.Add("FillColor", System.Windows.Media.Color.FromArgb(255, 0, 0, 0).ToString());
            dict.Add("ColorName", ComboStrings.EnvironmentSettingView_BackgroundColor_Black);
            dict.Add("ColorKey", PreviewBgcolorKind.BLACK);
            result.Add(dict);


            return result;
        }

        //ナビゲータの枠色
        private PropArray InitNavigatorColor()
        {
            // Ten entries in NaviBorderColorKind order, built like the background list. Their
            // order is the combo-box order, and each FillColor string appears once.
            var result = new PropArray();

            var dict = new PropDict();
            dict.Add("FillColor", System.Windows.Media.Color.FromArgb(255, 255, 0, 0).ToString());
            dict.Add("ColorName", ComboStrings.EnvironmentSettingView_NavigatorColor_Red);
            dict.Add("ColorKey", NaviBorderColorKind.RED);
            result.Add(dict);

            dict = new PropDict();
            dict.Add("FillColor", System.Windows.Media.Color.FromArgb(255, 255, 165, 0).ToString());
            dict.Add("ColorName", ComboStrings.EnvironmentSettingView_NavigatorColor_Orange);
            dict.Add("ColorKey", NaviBorderColorKind.ORANGE);
            result.Add(dict);

            dict = new PropDict();
            dict.Add("FillColor", System.Windows.Media.Color.FromArgb(255, 255, 255, 0).ToString());
            dict.Add("ColorName", ComboStrings.EnvironmentSettingView_NavigatorColor_Yellow);
            dict.Add("ColorKey", NaviBorderColorKind.YELLOW);
            result.Add(dict);

            dict = new PropDict();
            dict.Add("FillColor", System.Windows.Media.Color.FromArgb(255, 0, 255, 0).ToString());
            dict.Add("ColorName", ComboStrings.EnvironmentSettingView_NavigatorColor_Green);
            dict.Add("ColorKey", NaviBorderColorKind.GREEN);
            result.Add(dict);

            dict = new PropDict();
            dict.Add("FillColor", System.Windows.Media.Color.FromArgb(255, 0, 255, 255).ToString());
            dict.Add("ColorName", ComboStrings.EnvironmentSettingView_NavigatorColor_LightBlue);
            dict.Add("ColorKey", NaviBorderColorKind.LIGHTBLUE);
            result.Add(dict);

            dict = new PropDict();
            dict.Add("FillColor", System.Windows.Media.Color.FromArgb(255, 0, 0, 255).ToString());
            dict.Add("ColorName", ComboStrings.EnvironmentSettingView_NavigatorColor_Blue);
            dict.Add("ColorKey", NaviBorderColorKind.BLUE);
            result.Add(dict);

            dict = new PropDict();
            dict.Add("FillColor", System.Windows.Media.Color.FromArgb(255, 128, 0, 128).ToString());
            dict.Add("ColorName", ComboStrings.EnvironmentSettingView_NavigatorColor_Purple);
            dict.Add("ColorKey", NaviBorderColorKind.PURPLE);
            result.Add(dict);

            dict = new PropDict();
            dict.Add("FillColor", System.Windows.Media.Color.FromArgb(255, 255, 0, 255).ToString());
            dict.Add("ColorName", ComboStrings.EnvironmentSettingView_NavigatorColor_Pink);
            dict.Add("ColorKey", NaviBorderColorKind.PINK);
            result.Add(dict);

            dict = new PropDict();
            dict.Add("FillColor", System.Windows.Media.Color.FromArgb(255, 0, 0, 0).ToString());
            dict.Add("ColorName", ComboStrings.EnvironmentSettingView_NavigatorColor_Black);
            dict.Add("ColorKey", NaviBorderColorKind.BLACK);
            result.Add(dict);

            dict = new PropDict();
            dict.Add("FillColor", System.Windows.Media.Color.FromArgb(255, 255, 255, 255).ToString());
            dict.Add("ColorName", ComboStrings.EnvironmentSettingView_NavigatorColor_White);
            dict.Add("ColorKey", NaviBorderColorKind.WHITE);
            result.Add(dict);
            return result;
        }

        /// <summary>
        /// Turns stored settings into selections. A setting that matches no entry leaves the
        /// current selection in place, which is the default on a fresh model.
        /// </summary>
        public override void Load(Action<bool> completed)
        {

            // The value is written to AppSettings itself, not only to the selection, so the
            // corrected value remains in the settings object after Load.
            if (!System.Environment.Is64BitOperatingSystem)
            {
                //32bitの場合はdpi200しか指定不可だが、おかしい値で保存されている場合があるので更新
                AppSettings.Current.RIVImageResolution = RESOLUTION_200;
            }

            // Matches by dpi value. For example, a stored 600 matches DPI_600, and the loop sets
            // the index to 3. A value missing from the table, such as 400, matches nothing.
            var resolution = from f in _resolution
                             where f.Value == AppSettings.Current.RIVImageResolution
                             select f;

            //選択状態設定
            foreach (var w in resolution)
            {
                // Each assignment goes through the setter and raises change notification. Because
                // each dpi appears once, the loop body runs at most once.
                SelectedImageResolutionIndex = (Int32)w.Key;
            }

            // Compares color strings exactly, so a stored value in a different string format
            // selects nothing.
            var backColor = from f in BackgroundColorCollection
                            where f.FillColor == AppSettings.Current.RIVPreviewBackgroundColor
                            select f;

            //選択状態設定
            foreach (var w in backColor)
            {
                // The selection holds the item's ComboboxKey, which is the value Apply later
                // matches against.
                SelectedBackgroundColor = w.ComboboxKey;
            }

            var naviColor = from f in NavigatorColorCollection
                            where f.FillColor == AppSettings.Current.RIVNavigatorBorderColor
                            select f;

            //選択状態設定
            foreach (var w in naviColor)
            {
                SelectedNavigatorColor = w.ComboboxKey;
            }

            // Reached only after all three selections are set. An exception in any step above
            // skips this callback.
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            // Read before the overwrite below so the factory receives the previous resolution, not
            // the new one.
            var mae = AppSettings.Current.RIVImageResolution;
            //値を保存
            AppSettings.Current.RIVImageResolution = SelectedImageResolution;

            // Finds the background item whose ComboboxKey equals SelectedBackgroundColor. If no
            // item matches, the stored background color is left as it was.
            var ResolutionCol = from f in BackgroundColorCollection
                                where f.ComboboxKey == SelectedBackgroundColor
                                select f;

            foreach (var v in ResolutionCol)
            {
                AppSettings.Current.RIVPreviewBackgroundColor = v.FillColor;
            }

            var NavigatorCol = from f in NavigatorColorCollection
                               where f.ComboboxKey == SelectedNavigatorColor
                               select f;

            // If no navigator item matches the selection, RIVNavigatorBorderColor keeps its old
            // value.
            foreach (var v in NavigatorCol)
            {
                AppSettings.Current.RIVNavigatorBorderColor = v.FillColor;
            }

            // Runs after all three settings are written. It passes the string "Start" and the
            // resolution captured before the change.
            _factory.SetFactoryProps("Start", mae);
            completed(true);
        }

    }


}
