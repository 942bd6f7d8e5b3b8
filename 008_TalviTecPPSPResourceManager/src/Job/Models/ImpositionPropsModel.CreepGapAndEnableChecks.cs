/*
 * Exposes imposition layout settings to a WPF dialog as display-unit doubles. Each measurement
 * setter converts the typed value back to internal units through InternationalPreference.Current.
 * It records the value only when it differs from the stored one and lies between the converted
 * bounds of -276661 and 276661, and it writes accepted values both into the matching _impItem
 * field and into _modifiedDict. The private check methods read the BindFoldPrintType and Templates
 * settings, look them up in tables to set the _Is* flags, and raise change notifications so the
 * bound IsEnable_* and IsEnableForeground_* properties refresh. Each foreground property maps its
 * flag to a brush: black when enabled, gray when disabled.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework;
    using System.Windows.Media;

    public partial class ImpositionPropsModel : PropsDialogModel
    {
        #region パブリック

        /// <summary>
        /// Text colour for the second font-size title. It is black while _IsEnable_FontSizeTwo is
        /// true and gray otherwise. PageMarkEnableCheck copies that flag from the job-info table
        /// and raises this property's name, so the brush updates with it.
        /// </summary>
        public Brush IsEnable_FontSizeTwo_Title
        {
            get
            {
                int no = 0;

                if (_IsEnable_FontSizeTwo == false)
                {
                    no = 1;
                }

                return CheckForeGroundColor(no);
            }
            set
            {
            }
        }


        /// <summary>
        /// Stores the creep on/off choice through Set and copies it straight into _IsCreepTotal.
        /// This path does not consult the creep table; CreepEnableCheck applies the table the next
        /// time it runs.
        /// </summary>
        public bool CreepSetting
        {
            get { return Get<bool>("CreepSetting"); }
            set
            {
                Set<bool>("CreepSetting", value);

                if (value == true)
                    _IsCreepTotal = true;
                else
                    _IsCreepTotal = false;

                // The brush and the bool both read _IsCreepTotal, so both names are raised to
                // refresh the creep-total controls.
                OnPropertyChanged("IsEnableForeground_CreepTotal");
                OnPropertyChanged("IsEnable_CreepTotal");
            }
        }

        public bool IsEnable_Creep
        {
            get { return _IsCreep; }
            set
            {
            }
        }


        /// <summary>
        /// Total creep adjustment in display units. The stored int is formatted to two decimals by
        /// ConvertCepToUi and parsed back into a double for binding.
        /// </summary>
        public double CreepTotalOffset 
        {
            get
            {
                int nTotalOffset = Get<int>("CreepTotalOffset");
                string convertTotalOffset = InternationalPreference.Current.ConvertCepToUi(nTotalOffset, 2);
                // double.Parse reads the text with the current culture, so the string from
                // ConvertCepToUi must be in a form that culture accepts, or this throws.
                return double.Parse(convertTotalOffset);
            }
            set 
            {
                double tmpValue = value;
                int nTotalOffset = Get<int>("CreepTotalOffset");

                // The accepted range is the display-unit form of the internal bounds -276661 and
                // 276661. It is recomputed on every set, so it matches whatever
                // InternationalPreference.Current converts at that moment.
                double nMaxValue = double.Parse(InternationalPreference.Current.ConvertCepToUi(276661, 2));
                double nMinValue = double.Parse(InternationalPreference.Current.ConvertCepToUi(-276661, 2));

                // Compares value.ToString() with the stored value's two-decimal display text.
                // Nothing is stored unless the two texts differ.
                if (tmpValue.ToString() != InternationalPreference.Current.ConvertCepToUi(nTotalOffset, 2))
                {
                    // Values outside the range are dropped without notice. Nothing is written and
                    // no change is raised, so the getter keeps returning the previous value.
                    if (tmpValue >= nMinValue && tmpValue <= nMaxValue)
                    {
                        // The typed value is converted back from its text form to internal units.
                        // It is then written into _impItem.nCreepAdjustmentTotal and into
                        // _modifiedDict under the same key the getter passes to Get.
                        nTotalOffset = InternationalPreference.Current.ConvertUiToCep(tmpValue.ToString());

                        _impItem.nCreepAdjustmentTotal = nTotalOffset;

                        _modifiedDict.Set<int>("CreepTotalOffset", nTotalOffset);
                    }
                }
            }
        }

        public Brush IsEnableForeground_CreepTotal
        {
            get
            {
                int no = 0;

                if (_IsCreepTotal == false)
                {
                    no = 1;
                }

                return CheckForeGroundColor(no);
            }
            set
            {

            }
        }

        public bool IsEnable_CreepTotal
        {
            get { return _IsCreepTotal; }
            set
            {
            }
        }

        /// <summary>
        /// Binding margin in display units. It is stored as a uint under BindingMargin and cast to
        /// int for conversion, and accepted edits also go to _impItem.nGroove.
        /// </summary>
        public double BindingMargin
        {
            get
            {
                uint uBindingMargin = Get<uint>("BindingMargin");
                int nBindingMargin = (int)uBindingMargin;

                string convertBindingMargin = InternationalPreference.Current.ConvertCepToUi(nBindingMargin, 2);
                return double.Parse(convertBindingMargin);
            }
            set
            {
                double tmpValue = value;
                uint uBindingMargin = Get<uint>("BindingMargin");
                int nBindingMargin = (int)uBindingMargin;

                double nMaxValue = double.Parse(InternationalPreference.Current.ConvertCepToUi(276661, 2));
                double nMinValue = double.Parse(InternationalPreference.Current.ConvertCepToUi(-276661, 2));

                if (tmpValue.ToString() != InternationalPreference.Current.ConvertCepToUi(nBindingMargin, 2))
                {
                    if (tmpValue >= nMinValue && tmpValue <= nMaxValue)
                    {
                        nBindingMargin = InternationalPreference.Current.ConvertUiToCep(tmpValue.ToString());
                        // The converted int is cast to uint for _modifiedDict, while
                        // _impItem.nGroove takes the int directly. The getter reverses the cast
                        // with (int) before converting for display.
                        uBindingMargin = (uint)nBindingMargin;

                        _impItem.nGroove = nBindingMargin;

                        _modifiedDict.Set<uint>("BindingMargin", uBindingMargin);
                    }
                }
            }
        }

        /// <summary>
        /// Gray when the groove table rules out binding-margin entry for the current fold type and
        /// template; GrooveEnableCheck sets the flag and raises this name.
        /// </summary>
        public Brush IsEnableForeground_Groove
        {
            get
            {
                int no = 0;

                if (_IsGroove == false)
                {
                    no = 1;
                }

                return CheckForeGroundColor(no);
            }
            set
            {

            }
        }

        public bool IsEnable_Groove
        {
            get { return _IsGroove; }
            set
            {
            }
        }

        /// <summary>
        /// Spine margin in display units, read and written under the BackMargin key. Accepted edits
        /// also update _impItem.nSpine, through the same compare, range-check and convert steps as
        /// BindingMargin.
        /// </summary>
        public double BackMarginUI
        {
            get
            {
                uint uBackMargin = Get<uint>("BackMargin");
                int nBackMargin = (int)uBackMargin;

                string convertBackMargin = InternationalPreference.Current.ConvertCepToUi(nBackMargin, 2);
                return double.Parse(convertBackMargin);
            }
            set
            {
                double tmpValue = value;
                uint uBackMargin = Get<uint>("BackMargin");
                int nBackMargin = (int)uBackMargin;

                double nMaxValue = double.Parse(InternationalPreference.Current.ConvertCepToUi(276661, 2));
                double nMinValue = double.Parse(InternationalPreference.Current.ConvertCepToUi(-276661, 2));

                if (tmpValue.ToString() != InternationalPreference.Current.ConvertCepToUi(nBackMargin, 2))
                {
                    if (tmpValue >= nMinValue && tmpValue <= nMaxValue)
                    {
                        nBackMargin = InternationalPreference.Current.ConvertUiToCep(tmpValue.ToString());
                        uBackMargin = (uint)nBackMargin;

                        _impItem.nSpine = nBackMargin;

                        _modifiedDict.Set<uint>("BackMargin", uBackMargin);
                    }
                }
            }
        }

        /// <summary>
        /// Follows _IsSpine, which SpineEnableCheck sets from the spine table.
        /// </summary>
        public Brush IsEnableForeground_Spine
        {
            get
            {
                int no = 0;

                if (_IsSpine == false)
                {
                    no = 1;
                }

                return CheckForeGroundColor(no);
            }
            set
            {

            }
        }

        public bool IsEnable_Spine
        {
            get { return _IsSpine; }
            set
            {
            }
        }


        /// <summary>
        /// Shared gap label colour, gray only when both directions are disabled. Example: with
        /// LayoutRepeatX 1 and LayoutRepeatY 3, _IsGapX is false but _IsGapY is true, so the label
        /// stays black.
        /// </summary>
        public Brush IsEnableForeground_Gap
        {
            get
            {
                int no = 0;

                if (_IsGapX == false && _IsGapY == false)
                {
                    no = 1;
                }

                return CheckForeGroundColor(no);
            }
            set
            {

            }
        }

        /// <summary>
        /// Horizontal gap in display units, enabled only when LayoutRepeatX is not 1 (see
        /// GapEnableCheck). Accepted edits also go to _impItem.nGapX.
        /// </summary>
        public double GapX
        {
            get
            {
                uint uGapX = Get<uint>("GapX");
                int nGapX = (int)uGapX;

                string convertGapX = InternationalPreference.Current.ConvertCepToUi(nGapX, 2);
                return double.Parse(convertGapX);
            }
            set
            {
                double tmpValue = value;
                uint uGapX = Get<uint>("GapX");
                int nGapX = (int)uGapX;

                double nMaxValue = double.Parse(InternationalPreference.Current.ConvertCepToUi(276661, 2));
                double nMinValue = double.Parse(InternationalPreference.Current.ConvertCepToUi(-276661, 2));

                if (tmpValue.ToString() != InternationalPreference.Current.ConvertCepToUi(nGapX, 2))
                {
                    if (tmpValue >= nMinValue && tmpValue <= nMaxValue)
                    {
                        nGapX = InternationalPreference.Current.ConvertUiToCep(tmpValue.ToString());
                        uGapX = (uint)nGapX;

                        _impItem.nGapX = nGapX;

                        _modifiedDict.Set<uint>("GapX", uGapX);
                    }
                }
            }
        }

        public Brush IsEnableForeground_GapX
        {
            get
            {
                int no = 0;

                if (_IsGapX == false)
                {
                    no = 1;
                }

                return CheckForeGroundColor(no);
            }
            set
            {

            }
        }

        public bool IsEnable_GapX
        {
            get { return _IsGapX; }
            set
            {
            }
        }


        /// <summary>
        /// Vertical gap, the counterpart of GapX. It is gated by LayoutRepeatY, and accepted edits
        /// go to _impItem.nGapY.
        /// </summary>
        public double GapY
        {
            get
            {
                uint uGapY = Get<uint>("GapY");
                int nGapY = (int)uGapY;

                string convertGapY = InternationalPreference.Current.ConvertCepToUi(nGapY, 2);
                return double.Parse(convertGapY);
            }
            set
            {
                double tmpValue = value;
                uint uGapY = Get<uint>("GapY");
                int nGapY = (int)uGapY;

                double nMaxValue = double.Parse(InternationalPreference.Current.ConvertCepToUi(276661, 2));
                double nMinValue = double.Parse(InternationalPreference.Current.ConvertCepToUi(-276661, 2));

                if (tmpValue.ToString() != InternationalPreference.Current.ConvertCepToUi(nGapY, 2))
                {
                    if (tmpValue >= nMinValue && tmpValue <= nMaxValue)
                    {
                        nGapY = InternationalPreference.Current.ConvertUiToCep(tmpValue.ToString());
                        uGapY = (uint)nGapY;

                        _impItem.nGapY = nGapY;

                        _modifiedDict.Set<uint>("GapY", uGapY);
                    }
                }
            }
        }


        /// <summary>
        /// Gray when LayoutRepeatY is 1, as set by GapEnableCheck.
        /// </summary>
        public Brush IsEnableForeground_GapY
        {
            get
            {
                int no = 0;

                if (_IsGapY == false)
                {
                    no = 1;
                }

                return CheckForeGroundColor(no);
            }
            set
            {

            }
        }

        public bool IsEnable_GapY
        {
            get { return _IsGapY; }
            set
            {
            }
        }


        /// <summary>
        /// Unlike the measurement properties, this passes straight through Set with no conversion,
        /// range check or _impItem update.
        /// </summary>
        public bool BleedInsert
        {
            get { return Get<bool>("BleedInsert"); }
            set
            {
                Set<bool>("BleedInsert", value);
            }
        }

        /// <summary>
        /// Horizontal image shift, kept under the CreepInitialOffsetX key but written to
        /// _impItem.nImageShiftX. Its enable state is _IsImageShift, not the creep flags.
        /// </summary>
        public double CreepInitialOffsetX
        {
            get
            {
                int nOffsetX = Get<int>("CreepInitialOffsetX");
                string convertOffsetX = InternationalPreference.Current.ConvertCepToUi(nOffsetX, 2);
                return double.Parse(convertOffsetX);
            }
            set
            {
                double tmpValue = value;
                int nOffsetX = Get<int>("CreepInitialOffsetX");

                double nMaxValue = double.Parse(InternationalPreference.Current.ConvertCepToUi(276661, 2));
                double nMinValue = double.Parse(InternationalPreference.Current.ConvertCepToUi(-276661, 2));

                if (tmpValue.ToString() != InternationalPreference.Current.ConvertCepToUi(nOffsetX, 2))
                {
                    if (tmpValue >= nMinValue && tmpValue <= nMaxValue)
                    {
                        nOffsetX = InternationalPreference.Current.ConvertUiToCep(tmpValue.ToString());

                        _impItem.nImageShiftX = nOffsetX;

                        _modifiedDict.Set<int>("CreepInitialOffsetX", nOffsetX);
                    }
                }
            }
        }

        /// <summary>
        /// Vertical image shift under CreepInitialOffsetY, written to _impItem.nImageShiftY with
        /// the same bounds and compare rule as the X offset.
        /// </summary>
        public double CreepInitialOffsetY
        {
            get
            {
                int nOffsetY = Get<int>("CreepInitialOffsetY");
                string convertOffsetY = InternationalPreference.Current.ConvertCepToUi(nOffsetY, 2);
                return double.Parse(convertOffsetY);
            }

            set
            {
                double tmpValue = value;
                int nOffsetY = Get<int>("CreepInitialOffsetY");

                double nMaxValue = double.Parse(InternationalPreference.Current.ConvertCepToUi(276661, 2));
                double nMinValue = double.Parse(InternationalPreference.Current.ConvertCepToUi(-276661, 2));

                if (tmpValue.ToString() != InternationalPreference.Current.ConvertCepToUi(nOffsetY, 2))
                {
                    if (tmpValue >= nMinValue && tmpValue <= nMaxValue)
                    {
                        nOffsetY = InternationalPreference.Current.ConvertUiToCep(tmpValue.ToString());

                        _impItem.nImageShiftY = nOffsetY;

                        _modifiedDict.Set<int>("CreepInitialOffsetY", nOffsetY);
                    }
                }
            }
        }

        /// <summary>
        /// Follows _IsImageShift from ImageShiftEnableCheck; one flag covers both offsets.
        /// </summary>
        public Brush IsEnableForeground_ImageShift
        {
            get
            {
                int no = 0;

                if (_IsImageShift == false)
                {
                    no = 1;
                }

                return CheckForeGroundColor(no);
            }
            set
            {

            }
        }

        public bool IsEnable_ImageShift
        {
            get { return _IsImageShift; }
            set
            {

            }
        }
        #endregion パブリック

        #region プライバシー

        /// <summary>
        /// テンプレートからForeGroundの色を決める
        /// </summary>
        internal static SolidColorBrush CheckForeGroundColor(int textType)
        {
            // Black is also the result for any textType other than 0, 1 or 2. Example: the
            // foreground getters pass 0 for an enabled flag and 1 for a disabled one, giving black
            // or gray. A new brush is created on every call.
            SolidColorBrush brush = new SolidColorBrush(Colors.Black);	// デフォルト黒

            switch (textType)
            {
                case 0:
                    brush = new SolidColorBrush(Colors.Black);
                    break;
                case 1:
                    brush = new SolidColorBrush(Colors.Gray);
                    break;
                case 2:
                    brush = new SolidColorBrush(Colors.Red);
                    break;
            }

            return brush;
        }


        /// <summary>
        /// テンプレートからブリードの入力可能か確認
        /// </summary>
        private void BleedWidthEnableCheck()
        {

            // Both selectors are stored as strings and parsed here. int.Parse throws if either is
            // not an integer string.
            string BindFoldPrintType = Get<string>("BindFoldPrintType");
            string Templates = Get<string>("Templates");

            int BindFoldNum = int.Parse(BindFoldPrintType);
            int TemplateNum = int.Parse(Templates);
            // A negative fold or template number skips the lookup. _IsBleedWidth and its bound
            // properties are then left as they were, and no notification is raised.
            if ((BindFoldNum >= 0) && (TemplateNum >= 0))
            {
                // Every table in these checks is indexed as [fold type, template].
                _IsBleedWidth = BleedEnableCheckTable[BindFoldNum, TemplateNum];

                OnPropertyChanged("IsEnableForeground_BleedWidth");
                OnPropertyChanged("IsEnable_BleedWidth");
            }


        }

        /// <summary>
        /// テンプレートからページ通番可能か確認する
        /// </summary>
        private void PageMarkEnableCheck()
        {
            string BindFoldPrintType = Get<string>("BindFoldPrintType");
            string Templates = Get<string>("Templates");

            int BindFoldNum = int.Parse(BindFoldPrintType);
            int TemplateNum = int.Parse(Templates);

            // The repeat counts decide the repeat crop mark further down.
            int LayoutRepeatX = Get<int>("LayoutRepeatX");
            int LayoutRepeatY = Get<int>("LayoutRepeatY");

            if ((BindFoldNum >= 0) && (TemplateNum >= 0))
            {
                _IsEnable_Fold_CropMark = FoldCropMarkEnableCheckTable[BindFoldNum, TemplateNum];
                _IsEnable_CropMark = CropMarkEnableCheckTable[BindFoldNum, TemplateNum];
                // The crop-mark type is editable exactly when the crop mark is.
                _IsEnable_CropMark_Type = _IsEnable_CropMark;
                // The all-signature crop mark can be enabled only for fold numbers 0 to 3. For 4
                // and above it is forced off, whatever the crop-mark table gives.
                if (BindFoldNum <= 3)
                {
                    _IsEnable_CropMark_AllSigunature = _IsEnable_CropMark;
                }
                else
                {
                    _IsEnable_CropMark_AllSigunature = false;
                }

                // With a single cell in both directions the repeat crop mark is off. Example: 2 by
                // 1 falls through to the repeat table.
                if (LayoutRepeatX == 1 && LayoutRepeatY == 1)
                {
                    _IsEnable_Repeat_CropMark = false;
                }
                else
                {
                    _IsEnable_Repeat_CropMark = RepeatCropMarkEnableCheckTable[BindFoldNum, TemplateNum];
                }

                // Crop-page mode turns the position crop mark off regardless of the table.
                if (Get<bool>("CropPage") == true)
                {
                    _IsEnable_Position_CropMark = false;
                }
                else
                {
                    _IsEnable_Position_CropMark = PositionCropMarkEnableCheckTable[BindFoldNum, TemplateNum];
                }
                _IsEnable_Back_Mark = BackMarkEnableCheckTable[BindFoldNum, TemplateNum];
                _IsEnable_Back_Signature = BackSignatureEnableCheckTable[BindFoldNum, TemplateNum];
                // Font-size options mirror the mark they format: size one follows the back
                // signature, size two follows the job info.
                _IsEnable_FontSizeOne = _IsEnable_Back_Signature;
                _IsEnable_ColorStrip = ColorStripEnableCheckTable[BindFoldNum, TemplateNum];
                _IsEnable_JobInfo = JobInfoEnableCheckTable[BindFoldNum, TemplateNum];
                _IsEnable_FontSizeTwo = _IsEnable_JobInfo;

                // Page numbering outside trim needs at least one of the crop, positioning or fold
                // registration marks. With all three off it is disabled before the table is
                // consulted.
                if (Get<bool>("CropRegiMark") == false && Get<bool>("PositioningRegiMark") == false && Get<bool>("FoldRegiMark") == false)
                {
                    _IsEnable_PageNumber_OutsideTrim = false;
                }
                else
                {
                    _IsEnable_PageNumber_OutsideTrim = PageNumberOutsideTrimEnableCheckTable[BindFoldNum, TemplateNum];
                }

                // Raising these names makes the bindings re-read the flags.
                // IsEnable_FontSizeTwo_Title re-evaluates its brush from _IsEnable_FontSizeTwo
                // when its name is raised.
                OnPropertyChanged("IsEnable_CropMark");
                OnPropertyChanged("IsEnable_CropMark_Type");
                OnPropertyChanged("IsEnable_CropPage");
                OnPropertyChanged("IsEnable_PositioningRegiMark");
                OnPropertyChanged("IsEnable_Fold_CropMark");
                OnPropertyChanged("IsEnable_Repeat_CropMark");
                OnPropertyChanged("IsEnable_Back_Mark");
                OnPropertyChanged("IsEnable_Back_Signature");
                OnPropertyChanged("IsEnable_FontSizeOne");
                OnPropertyChanged("IsEnable_FontSizeOne_Title");
                OnPropertyChanged("ImpositionJobInformation");
                OnPropertyChanged("IsEnable_FontSizeTwo");
                OnPropertyChanged("IsEnable_FontSizeTwo_Title");
                OnPropertyChanged("IsEnable_ColorStrip");
                OnPropertyChanged("OutsideTrim");
            }
        }


        /// <summary>
        /// テンプレートから製本マージンの入力可能か確認
        /// </summary>
        private void GrooveEnableCheck()
        {

            string BindFoldPrintType = Get<string>("BindFoldPrintType");
            string Templates = Get<string>("Templates");

            int BindFoldNum = int.Parse(BindFoldPrintType);
            int TemplateNum = int.Parse(Templates);
            if ((BindFoldNum >= 0) && (TemplateNum >= 0))
            {
                // Sets the flag behind both IsEnable_Groove and its brush, so BindingMargin's
                // editability follows the fold type and template.
                _IsGroove = GrooveEnableCheckTable[BindFoldNum, TemplateNum];

                OnPropertyChanged("IsEnableForeground_Groove");
                OnPropertyChanged("IsEnable_Groove");
            }


        }

        /// <summary>
        /// テンプレートから背マージンの入力可能か確認
        /// </summary>
        private void SpineEnableCheck()
        {

            string BindFoldPrintType = Get<string>("BindFoldPrintType");
            string Templates = Get<string>("Templates");

            int BindFoldNum = int.Parse(BindFoldPrintType);
            int TemplateNum = int.Parse(Templates);
            if ((BindFoldNum >= 0) && (TemplateNum >= 0))
            {
                // Same lookup pattern for the spine margin edited through BackMarginUI.
                _IsSpine = SpineEnableCheckTable[BindFoldNum, TemplateNum];

                OnPropertyChanged("IsEnableForeground_Spine");
                OnPropertyChanged("IsEnable_Spine");
            }
        }

        /// <summary>
        /// テンプレートからギャップの入力可能か確認
        /// </summary>
        private void GapEnableCheck()
        {
            // Only a count of exactly 1 disables a direction; any other count, including 0,
            // enables its gap. There is no fold or template lookup here, so this runs even when
            // those selectors are negative.
            int Repeat_Y_Value = Get<int>("LayoutRepeatY");
            int Repeat_X_Value = Get<int>("LayoutRepeatX");

            if(Repeat_Y_Value == 1)
            {
                _IsGapY = false;
            }
            else
            {
                _IsGapY = true;
            }

            if (Repeat_X_Value == 1)
            {
                _IsGapX = false;
            }
            else
            {
                _IsGapX = true;
            }

            // IsEnableForeground_Gap depends on both flags, so it is raised alongside each
            // direction's own pair.
            OnPropertyChanged("IsEnableForeground_Gap");
            OnPropertyChanged("IsEnableForeground_GapY");
            OnPropertyChanged("IsEnable_GapY");
            OnPropertyChanged("IsEnableForeground_GapX");
            OnPropertyChanged("IsEnable_GapX");

        }

        /// <summary>
        /// テンプレートからクリープの入力可能か確認
        /// </summary>
        private void CreepEnableCheck()
        {
            string BindFoldPrintType = Get<string>("BindFoldPrintType");
            string Templates = Get<string>("Templates");

            int BindFoldNum = int.Parse(BindFoldPrintType);
            int TemplateNum = int.Parse(Templates);
            if ((BindFoldNum >= 0) && (TemplateNum >= 0))
            {
                //クリープ条件を入れないと制限が機能しない
                _IsCreep = CreepEnableCheckTable[BindFoldNum, TemplateNum];
                // The creep total needs both the table and the user's CreepSetting. A false table
                // entry forces it off, and a true entry still leaves it off while CreepSetting is
                // false.
                if (!_IsCreep)
                {
                    _IsCreepTotal = false;
                }
                else
                {
                    if (Get<bool>("CreepSetting") == true)
                    {
                        _IsCreepTotal = true;
                    }
                    else
                    {
                        _IsCreepTotal = false;
                    }
                }

                // IsEnable_Creep exposes the table result itself, separate from the total's
                // editability.
                OnPropertyChanged("IsEnable_Creep");
                OnPropertyChanged("IsEnableForeground_CreepTotal");
                OnPropertyChanged("IsEnable_CreepTotal");
            }


        }


        /// <summary>
        /// テンプレートから画像シフトの入力可能か確認
        /// </summary>
        private void ImageShiftEnableCheck()
        {
            string BindFoldPrintType = Get<string>("BindFoldPrintType");
            string Templates = Get<string>("Templates");

            int BindFoldNum = int.Parse(BindFoldPrintType);
            int TemplateNum = int.Parse(Templates);

            if ((BindFoldNum >= 0) && (TemplateNum >= 0))
            {
                // The table result alone decides whether both image-shift offsets are editable.
                _IsImageShift = ImageShiftEnableCheckTable[BindFoldNum, TemplateNum];

                OnPropertyChanged("IsEnableForeground_ImageShift");
                OnPropertyChanged("IsEnable_ImageShift");
            }
        }

        /// <summary>
        /// Resets preview text to blank and positions to 0 in one pass of 35, using index bounds to
        /// cover arrays of three lengths: back-mark and signature arrays up to index 9, number and
        /// page arrays up to index 24, and regmark arrays through index 34.
        /// </summary>
        private void InitPreview()
        {
            //プレビューの初期化
            for (int i = 0; i < 35; i++)
            {
                // Arrays cleared in this block must hold at least 10 entries.
                if (i < 10)
                {
                    _Preview_Side1_Backmark[i] = "";
                    _Preview_Side1_Backmark_Left[i] = 0;
                    _Preview_Side1_Backmark_Top[i] = 0;
                    _Preview_Side1_Signature[i] = "";
                    _Preview_Side1_Signature_Left[i] = 0;
                    _Preview_Side1_Signature_Top[i] = 0;
                }
                // Page and number arrays for both sides must hold at least 25 entries.
                if (i < 25)
                {
                    _Preview_Side1_Number[i] = "";
                    _Preview_Side1_Page[i] = "";
                    _Preview_Side1_Page_Left[i] = 0;
                    _Preview_Side1_Page_Top[i] = 0;
                    _Preview_Side2_Number[i] = "";
                    _Preview_Side2_Page[i] = "";
                    _Preview_Side2_Page_Left[i] = 0;
                    _Preview_Side2_Page_Top[i] = 0;
                }
                // Regmark arrays for both sides are cleared on every pass, so they must hold at
                // least 35 entries.
                _Preview_Side1_Regmark[i] = "";
                _Preview_Side1_Regmark_Left[i] = 0;
                _Preview_Side1_Regmark_Top[i] = 0;
                _Preview_Side2_Regmark[i] = "";
                _Preview_Side2_Regmark_Left[i] = 0;
                _Preview_Side2_Regmark_Top[i] = 0;
            }
        }
        #endregion プライバシー
    }
}
