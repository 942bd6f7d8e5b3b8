/*
 * Page item of a layout that keeps its values in the dictionary-backed base model and exposes them
 * through ILayer. The finished width and height are converted when the item is built and again
 * when ToPropDict exports it. For a printer default layout the constructor swaps them and
 * ToPropDict leaves them as stored. For other layouts both directions go through PageItemSize with
 * the head-edge angle, and the angle's argument position differs between the two calls.
 * ImpositionAngle is kept in a field, so ToPropDict does not export it.
 */
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// ILayer members read and write dictionary keys of the same name. ImpositionAngle, ItemAngle
    /// and Deleted are kept outside the dictionary.
    /// </summary>
    public class PageItemModel : PropsDialogModel, ILayer
    {
        /// <summary>
        /// A value indicating whether this instance is printer default layout.
        /// </summary>
        bool _defaultLayout;

        /// <summary>
        /// 画像回転角度情報
        /// </summary>
        CommonInfoEnum.COMM_ROTATE _impositionAngle;


        /// <summary>
        /// Uses an empty dictionary and a non-default layout, so the size conversion is skipped
        /// because its keys are missing.
        /// </summary>
        public PageItemModel()
            : this(new PropDict(), false)
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="PageItemModel"/> class.
        /// </summary>
        /// <param name="dict">The dictionary.</param>
        /// <param name="defaultLayout">Whether this instance is printer default layout.</param>
        public PageItemModel(PropDict dict, bool defaultLayout)
            : base(dict)
        {
            _defaultLayout = defaultLayout;
            // All three keys must be present. Otherwise the finished size is kept exactly as the
            // dictionary gives it, or stays absent.
            if (dict.Contains("FinishedSizeWidth") && dict.Contains("FinishedSizeHeight") && dict.Contains("HeadEdge"))
            {
                if (_defaultLayout)
                {

                    // The values are simply exchanged: width 210 and height 297 become width 297
                    // and height 210.
                    SetValue("FinishedSizeWidth", dict.Get<uint>("FinishedSizeHeight"));
                    SetValue("FinishedSizeHeight", dict.Get<uint>("FinishedSizeWidth"));
                }
                else
                {
                    // Height is passed first and width second. The head-edge angle goes in the
                    // third argument and 0 in the fourth. The resulting Width and Height become
                    // the item's size.
                    var portrait = new PageItemSize();
                    
                    // CP-XPS画面の仕上がりサイズが反対になっている
                    portrait.SetSize(
                        dict.Get<uint>("FinishedSizeHeight"), 
                        dict.Get<uint>("FinishedSizeWidth"),
                        CustomLayoutEnumExtension.GetAngle(dict.Get<CustomLayoutEnum.HEAD_EDGE>("HeadEdge")),
                        0);
                    
                    SetValue("FinishedSizeWidth", portrait.Width);
                    SetValue("FinishedSizeHeight", portrait.Height);
                }
            }
        }

        #region ILayer

        public uint LayoutPageNo
        {
            get { return Get<uint>("LayoutPageNo"); }
            set { SetValue("LayoutPageNo", value); }
        }

        public uint IndexX
        {
            // IndexX and IndexY have private getters, so other code can set them but only this
            // class can read them.
            private get { return Get<uint>("IndexX"); }
            set { SetValue("IndexX", value); }
        }

        public uint IndexY
        {
            private get { return Get<uint>("IndexY"); }
            set { SetValue("IndexY", value); }
        }

        public uint IndexZ
        {
            get { return Get<uint>("IndexZ"); }
            set { SetValue("IndexZ", value); }
        }

        public CommonInfoEnum.COMM_MEDIA_SIZE FinishFixedForm
        {
            get { return Get<CommonInfoEnum.COMM_MEDIA_SIZE>("FinishFixedForm"); }
            set { SetValue("FinishFixedForm", value); }
        }

        public CommonInfoEnum.COMM_SHEET_DIRECTION FinishSheetDirection
        {
            get { return Get<CommonInfoEnum.COMM_SHEET_DIRECTION>("FinishSheetDirection"); }
            set { SetValue("FinishSheetDirection", value); }
        }

        public uint FinishedSizeWidth
        {
            get { return Get<uint>("FinishedSizeWidth"); }
            set { SetValue("FinishedSizeWidth", value); }
        }

        public uint FinishedSizeHeight
        {
            get { return Get<uint>("FinishedSizeHeight"); }
            set { SetValue("FinishedSizeHeight", value); }
        }

        public int OffsetX
        {
            get { return Get<int>("OffsetX"); }
            set { SetValue("OffsetX", value); }
        }

        public int OffsetY
        {
            get { return Get<int>("OffsetY"); }
            set { SetValue("OffsetY", value); }
        }

        public CustomLayoutEnum.HEAD_EDGE HeadEdge
        {
            get { return Get<CustomLayoutEnum.HEAD_EDGE>("HeadEdge"); }
            set { SetValue("HeadEdge", value); }
        }
        /// <summary>
        /// Gets or sets the Image rotation angle
        /// </summary>
        public CommonInfoEnum.COMM_ROTATE ImpositionAngle
        {
            get { return _impositionAngle; }
            // Kept in a field rather than the dictionary, so the value is lost when the item is
            // rebuilt from a dictionary.
            set
            {
                _impositionAngle = value;
                OnPropertyChanged("ImpositionAngle");
            }
        }

        /// <summary>
        /// Gets the Orientation angle.
        /// </summary>
        public uint ItemAngle
        {
            // Worked out on every read from ImpositionAngle and HeadEdge. The ImpositionAngle
            // setter raises a change only for its own name, not for ItemAngle.
            get { return PageItemHelper.GetAngle(ImpositionAngle, HeadEdge); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is page back.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is page back; otherwise, <c>false</c>.
        /// </value>
        public bool IsBackPage
        {
            get { return Get<bool>("IsBackPage"); }
            set { SetValue("IsBackPage", value); }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has deleted.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is deleted; otherwise, <c>false</c>.
        /// </value>
        public bool Deleted { get; set; }

        #endregion ILayer

        #region API

        /// <summary>
        /// Converts to propdict.
        /// </summary>
        /// <returns></returns>
        public PropDict ToPropDict()
        {
            // Builds a new dictionary from the original values first and the modified values
            // second. The model's own dictionaries are not changed here.
            var dict = new PropDict(); 
            dict.Merge(this._originalDict);
            dict.Merge(this._modifiedDict);

            // Default layouts are exported with the size as stored, without undoing the swap made
            // in the constructor.
            if (!_defaultLayout)
            {
                // Height is still passed first, but now 0 is the third argument and the head-edge
                // angle the fourth, the reverse of the constructor's call.
                var landscape = new PageItemSize();
                
                // CP-XPS画面の仕上がりサイズが反対になっている
                landscape.SetSize(FinishedSizeHeight, FinishedSizeWidth, 0, CustomLayoutEnumExtension.GetAngle(HeadEdge));

                dict.Set("FinishedSizeWidth", landscape.Width);
                dict.Set("FinishedSizeHeight", landscape.Height);
            }
            return dict;
        }

        /// <summary>
        /// Sets the Value.
        /// </summary>
        private void SetValue<T>(string key, T val) where T : System.IComparable
        {
            // A missing key is always written. An existing key is written only when CompareTo
            // reports a different value, so setting an equal value does not write.
            if (!Contains(key))
            {
                Set(key, val);
                return;
            }

            if (Get<T>(key).CompareTo(val) == 0)
            {
                return;
            }

            Set(key, val);
        }

        #endregion API
    }
}
