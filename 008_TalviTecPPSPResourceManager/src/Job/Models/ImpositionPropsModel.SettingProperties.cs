/*
 * Exposes the imposition settings as bindable properties that read and write keyed values through
 * Get and Set. Most setters store the value and copy numeric fields into _impItem. They then rerun
 * the enable checks, SetPageMark, ChangePreview or the back mark helpers for side 1 and side 2,
 * and raise OnPropertyChanged for each dependent read-only property. Read-only properties have
 * empty setters and derive their value from stored settings or from private flags that the setters
 * keep current. Lengths are converted between internal units and display values with
 * InternationalPreference.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;
using static TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
  public partial class ImpositionPropsModel : PropsDialogModel
  {
    /// <summary>
    /// Template selection. The string "0" enables the subset controls in IsEnable_Subset and swaps
    /// the job information and colour strip sides for fold types 4, 6 and 7.
    /// </summary>
    public string Templates
    {
      get { Get<string>("Templates"); _originalDict.Get<string>("Templates");return Get<string>("Templates"); }
      set {
            // Stored first so that every check and preview call below reads the new template.
            Set<string>("Templates", value);
            // Reads BindFoldPrintType and writes the same value back, so whatever Set does on a
            // write runs again for that key while its value stays unchanged.
            string strBindFoldPrintType = Get<string>("BindFoldPrintType");
            Set<string>("BindFoldPrintType", strBindFoldPrintType);
            
            // Each check re-derives whether one group of fields is enabled for the new template;
            // they all run before the previews are rebuilt.
            BleedWidthEnableCheck();
            PageMarkEnableCheck();
            GrooveEnableCheck();
            SpineEnableCheck();
            GapEnableCheck();
            CreepEnableCheck();
            ImageShiftEnableCheck();

            // InitPreview runs before both sides are refreshed. ChangePreview takes 1 for the
            // first side and 2 for the second, the same pair of calls used by every layout setter.
            InitPreview();
            ChangePreview(1);
            ChangePreview(2);

            // Both of these getters read Templates, so the bindings are told to re-read them.
            OnPropertyChanged("IsEnable_Subset");
            OnPropertyChanged("IsEnableForeground_Subset");
          }
    }
    /// <summary>
    /// Bindings get the list held in _TemplateList; assignments are discarded by the empty setter.
    /// </summary>
    public ObservableCollection<string> TemplateList
    {
      get { return _TemplateList; }
      set { }
    }

    //---------------description: Приодерживает и скобит
    public Visibility IsVisible_2x1SaddleStichOption
    {
      // Collapsed unless BindFoldPrintType is "0" or "1"; the stored value must not be null,
      // because Equals is called on it.
      get {
        Visibility visibility = Visibility.Collapsed;
        string binding = Get<string>("BindFoldPrintType");
        //0:Бук.-Фальцев(Внутр. фальц)
        //1:Бук.-Фальцев(Внешн. фальц)
        if (binding.Equals("0") || binding.Equals("1"))
        {
          visibility = Visibility.Visible;
        }
        return visibility;
      }
      set { }
    }
    /// <summary>
    /// Stores the mode, copies its numeric value into _impItem.nBothX1SaddleStitchOptions and
    /// notifies the four properties that test it. At most one of the two count fields can be
    /// enabled at a time, since the mode holds only one value.
    /// </summary>
    public COMM_FASICLE_MODE FascicleMode
    {
      get { return Get<COMM_FASICLE_MODE>("FascicleMode"); }
      set {
        Set<COMM_FASICLE_MODE>("FascicleMode", value);
        _impItem.nBothX1SaddleStitchOptions = (int)value;

        OnPropertyChanged("IsEnable_NumberOfFascicle");
        OnPropertyChanged("IsEnableForeground_SheetSubset");
        OnPropertyChanged("IsEnable_MaxNumberOfFascicle");
        OnPropertyChanged("IsEnableForeground_SheetSubsetMax");
          }
    }
    public int NumberOfFascicle
    {
      get { return Get<int>("NumberOfFascicle"); }
      set { Set<int>("NumberOfFascicle", value); }
    }
    public int MaxNumberOfFascicle
    {
      get { return Get<int>("MaxNumberOfFascicle"); }
      set { Set<int>("MaxNumberOfFascicle", value); }
    }

    /// <summary>
    /// True only when Templates is exactly "0"; a null template would throw in Equals.
    /// </summary>
    public bool IsEnable_Subset
    {
      get
      {
        bool bRet = false;
        string binding = Get<string>("Templates");
        if (binding.Equals("0"))
        {
          bRet = true;
        }
        return bRet;
      }
      set { }
    }
    /// <summary>
    /// Same test as IsEnable_Subset, mapped to colour code 0 when enabled and 1 when disabled, so
    /// the text colour always matches the enabled state.
    /// </summary>
    public Brush IsEnableForeground_Subset
    {
      get
      {
        int iColor = 1;//1:forecolorのグレー　0:黒（有効）
        string binding = Get<string>("Templates");
        if (binding.Equals("0"))
        {
          iColor = 0;
        }
        return CheckForeGroundColor(iColor);
      }
      set { }
    }

    /// <summary>
    /// Enabled only in SUBSET mode. MAX_SHEET_SUBSET enables MaxNumberOfFascicle instead, and any
    /// other mode disables both.
    /// </summary>
    public bool IsEnable_NumberOfFascicle
    {
      get
      {
        bool bRet = false;
        COMM_FASICLE_MODE binding = Get<COMM_FASICLE_MODE>("FascicleMode");
        if (binding == COMM_FASICLE_MODE.SUBSET)
        {
          bRet = true;
        }
        return bRet;
      }
      set { }
    }
    /// <summary>
    /// Colour counterpart of IsEnable_NumberOfFascicle; FascicleMode raises both together.
    /// </summary>
    public Brush IsEnableForeground_SheetSubset
    {
      get
      {
        int iColor = 1;//1:forecolorのグレー　0:黒（有効）
        COMM_FASICLE_MODE binding = Get<COMM_FASICLE_MODE>("FascicleMode");
        if (binding == COMM_FASICLE_MODE.SUBSET)
        {
          iColor = 0;
        }
        return CheckForeGroundColor(iColor);
      }
      set { }
    }
    public bool IsEnable_MaxNumberOfFascicle
    {
      get
      {
        bool bRet = false;
        COMM_FASICLE_MODE binding = Get<COMM_FASICLE_MODE>("FascicleMode");
        if (binding == COMM_FASICLE_MODE.MAX_SHEET_SUBSET)
        {
          bRet = true;
        }
        return bRet;
      }
      set { }
    }
    /// <summary>
    /// Colour counterpart of IsEnable_MaxNumberOfFascicle.
    /// </summary>
    public Brush IsEnableForeground_SheetSubsetMax
    {
      get
      {
        int iColor = 1;//1:forecolorのグレー　0:黒（有効）
        COMM_FASICLE_MODE binding = Get<COMM_FASICLE_MODE>("FascicleMode");
        if (binding == COMM_FASICLE_MODE.MAX_SHEET_SUBSET)
        {
          iColor = 0;
        }
        return CheckForeGroundColor(iColor);
      }
      set { }
    }

    //ページレイアウト
    public COMM_N_UP_LAYOUT NupLayout
    {
      // Stores the layout, mirrors it as an int into _impItem.nNupPrintDirection and redraws both
      // side previews.
      get { return Get<COMM_N_UP_LAYOUT>("NupLayout"); }
      set
      {
        Set<COMM_N_UP_LAYOUT>("NupLayout", value);
        _impItem.nNupPrintDirection = (int)value;
       
        ChangePreview(1);
        ChangePreview(2);
      }
    }
    //ページオーダ
    public Visibility IsVisible_PageOrder
    {
      get
      {
        // Only the value "6" shows the page order controls; every other value collapses them.
        Visibility visibility = Visibility.Collapsed;
        string binding = Get<string>("BindFoldPrintType");
        //6:ページオーダー
        if (binding.Equals("6"))
        {
          visibility = Visibility.Visible;
        }
        return visibility;
      }
      set { }
    }

    //割り付けのページ数
    public int LayoutRepeatY
    {
      // A change in the repeat count reruns the page mark and gap enable checks before both
      // previews are redrawn; LayoutRepeatX follows the same order.
      get { return Get<int>("LayoutRepeatY"); }
      set
      {
        Set<int>("LayoutRepeatY", value);
        PageMarkEnableCheck();
        GapEnableCheck();
        
        ChangePreview(1);
        ChangePreview(2);
      }
    }
    public int LayoutRepeatX
    {
      get { return Get<int>("LayoutRepeatX"); }
      set
      {
        Set<int>("LayoutRepeatX", value);
        PageMarkEnableCheck();
        GapEnableCheck();

        ChangePreview(1);
        ChangePreview(2);
      }
    }
    //ページ数自動計算
    public bool LayoutRepeatAutoCalculatation
    {
      get { return Get<bool>("LayoutRepeatAutoCalculatation"); }
      set { Set<bool>("LayoutRepeatAutoCalculatation", value); }
    }

    //用紙サイズ
    public string FixedForm    //SheetSize SheetSizeWidth SheetSizeHeight
    {
      // The setter only notifies the custom size properties; the sheet width and length are left
      // as they are.
      get { return Get<string>("FixedForm"); }
      set
      {
        Set<string>("FixedForm", value);
        OnPropertyChanged("IsEnable_CustomSize");
        OnPropertyChanged("IsEnableForeground_CustomSize");
      }
    }
    public double ImpositionPaperSizeWidth
    {
      // Stored as an unsigned internal-unit value under SheetSizeWidth. The getter formats it with
      // ConvertCepToUi and parses that text as a double in the current culture.
      get { double dR = double.Parse(InternationalPreference.Current.ConvertCepToUi((int)Get<uint>("SheetSizeWidth"), 2u)); return dR; }
      set 
      { 
        double dV = value; 
        string strV1 = InternationalPreference.Current.ConvertCepToUi((int)Get<uint>("SheetSizeWidth"), 2u);
        // Skips the write when the new value prints the same as the stored one. Otherwise it
        // converts back with ConvertUiToCep, mirrors the result into _impItem and writes
        // _modifiedDict directly rather than through Set; nothing here redraws the previews.
        if (dV.ToString() != strV1)
        {
          int iV = InternationalPreference.Current.ConvertUiToCep(dV.ToString());
          _impItem.nOutputPaperSizeWidth = iV;

          _modifiedDict.Set<uint>("SheetSizeWidth", (uint)iV);
        }
      }
    }
    public double ImpositionPaperSizeLength
    {
      // Same conversion and unchanged-value test as ImpositionPaperSizeWidth, applied to
      // SheetSizeHeight and mirrored into _impItem.nOutputPaperSizeLength.
      get { double dR = double.Parse(InternationalPreference.Current.ConvertCepToUi((int)Get<uint>("SheetSizeHeight"), 2u)); return dR; }
      set 
      { 
        double dV = value;
        string strV1 = InternationalPreference.Current.ConvertCepToUi((int)Get<uint>("SheetSizeHeight"), 2u);
        if (dV.ToString() != strV1)
        {
          int iV = InternationalPreference.Current.ConvertUiToCep(dV.ToString());
          _impItem.nOutputPaperSizeLength = iV;

          _modifiedDict.Set<uint>("SheetSizeHeight", (uint)iV);
        }
      }
    }

    public bool IsEnable_CustomSize
    {
      // Enabled only when FixedForm parses to 20. FixedForm must hold an integer string, because
      // int.Parse throws on anything else, including null.
      get
      {
        bool bRet = false;
        string binding = Get<string>("FixedForm");
        if (int.Parse(binding) == 20)
        {
          bRet = true;
        }
        return bRet;
      }
      set { }
    }
    public Brush IsEnableForeground_CustomSize
    {
      // Colour counterpart of IsEnable_CustomSize, using the same parse of FixedForm.
      get
      {
        int iColor = 1;//1:forecolorのグレー　0:黒（有効）
        string binding = Get<string>("FixedForm");
        if (int.Parse(binding) == 20)
        {
          iColor = 0;
        }
        return CheckForeGroundColor(iColor);
      }
      set { }
    }

    //排紙方向
    public COMM_SHEET_DIRECTION SheetDirection
    {
      get { return Get<COMM_SHEET_DIRECTION>("SheetDirection"); }
      // Stores the output direction and redraws both previews.
      set
      {
        Set<COMM_SHEET_DIRECTION>("SheetDirection", value);
        
        ChangePreview(1);
        ChangePreview(2);
      }
    }

    //仕上がり形式 仕上がりサイズ 仕上がりサイズ縦　 仕上がりサイズ横 
    public string FinishFixedForm
    {
      get { return Get<string>("FinishFixedForm"); }
      // The setter only notifies the finished-size enable properties; the finished width and
      // height are left as they are.
      set
      {
        Set<string>("FinishFixedForm", value);
        OnPropertyChanged("IsEnable_TrimCustomSize");
        OnPropertyChanged("IsEnableForeground_TrimCustomSize");
      }
    }
    public double FinishedSizeWidth
    {
      // Same pattern as the sheet sizes for the FinishedSizeWidth key, mirrored into
      // _impItem.nTrimSettingsWidth; FinishedSizeHeight goes to nTrimSettingsLength.
      get { double dR = double.Parse(InternationalPreference.Current.ConvertCepToUi((int)Get<uint>("FinishedSizeWidth"), 2u)); return dR; }
      set 
      { 
        double dV = value;
        string strV1 = InternationalPreference.Current.ConvertCepToUi((int)Get<uint>("FinishedSizeWidth"), 2u);
        if (dV.ToString() != strV1)
        {
          int iV = InternationalPreference.Current.ConvertUiToCep(dV.ToString());
          _impItem.nTrimSettingsWidth = iV;
          _modifiedDict.Set<uint>("FinishedSizeWidth", (uint)iV); 
        }
      }
    }
    public double FinishedSizeHeight
    {
      get { double dR = double.Parse(InternationalPreference.Current.ConvertCepToUi((int)Get<uint>("FinishedSizeHeight"), 2u)); return dR; }
      set 
      { 
        double dV = value;
        string strV1 = InternationalPreference.Current.ConvertCepToUi((int)Get<uint>("FinishedSizeHeight"), 2u);
        if (dV.ToString() != strV1)
        {
          int iV = InternationalPreference.Current.ConvertUiToCep(dV.ToString());
          _impItem.nTrimSettingsLength = iV;
          _modifiedDict.Set<uint>("FinishedSizeHeight", (uint)iV); 
        }
      }
    }
    public bool IsEnable_TrimCustomSize
    {
      // Same rule as IsEnable_CustomSize, applied to FinishFixedForm.
      get {
        bool bRet = false;
        string binding = Get<string>("FinishFixedForm");
        if (int.Parse(binding) == 20)
        {
          bRet = true;
        }
        return bRet;
      }
      set { }
    }
    public Brush IsEnableForeground_TrimCustomSize
    {
      get
      {
        int iColor = 1;//1:forecolorのグレー　0:黒（有効）
        string binding = Get<string>("FinishFixedForm");
        if (int.Parse(binding) == 20)
        {
          iColor = 0;
        }
        return CheckForeGroundColor(iColor);
      }
      set { }
    }
    //仕上がり用紙方向
    public COMM_FINISH_SHEET_DIRECTION FinishSheetDirection
    {
      get { return Get<COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection"); }
      // The portrait value selects FXInformation.png and every other value selects the landscape
      // image. Only the image path changes; _ImpositionInfoText and _bImpositionInfo keep what the
      // last bleed or virtual page edit set.
      set
      {
        Set<COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection", value);
        if (Get<COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection") == COMM_FINISH_SHEET_DIRECTION.PORTRAIT)
        {
          _ImpositionInfo = "/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/FXInformation.png";
        }
        else
        {
          _ImpositionInfo = "/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/info_landscape.png";
        }

        ChangePreview(1);
        ChangePreview(2);

        // Raised after the previews so the binding reloads the new image path.
        OnPropertyChanged("ImpositionInfo");
      }
    }
    //仕上がりの向き
    public COMM_FINISH_ROTATE FinishedRotate
    {
      get { return Get<COMM_FINISH_ROTATE>("FinishedRotate"); }
      set
      {
        Set<COMM_FINISH_ROTATE>("FinishedRotate", value);
        
        ChangePreview(1);
        ChangePreview(2);
      }
    }

    //用紙に合わせて拡大縮小
    public bool Fitting
    {
      get { return Get<bool>("Fitting"); }
      // IsEnable_FitParam equals Fitting and IsEnable_ErrorOverSize is its inverse. Turning
      // fitting on enables the fit parameters and disables the oversize error option, and turning
      // it off does the reverse.
      set
      {
        Set<bool>("Fitting", value);
        OnPropertyChanged("IsEnable_FitParam");
        OnPropertyChanged("IsEnable_ErrorOverSize");
      }
    }
    public COMM_FITTING FittingMethod
    {
      get { return Get<COMM_FITTING>("FittingMethod"); }
      set { Set<COMM_FITTING>("FittingMethod", value); }
    }
    public bool PageSizeErrStop
    {
      get { return Get<bool>("PageSizeErrStop"); }
      set { Set<bool>("PageSizeErrStop", value); }
    }

    //裁ち落とし 裁ち落とし幅 裁ち落とし幅で入力
    public double BleedSize
    {
      get { double dR = double.Parse(InternationalPreference.Current.ConvertCepToUi((int)Get<uint>("BleedSize"), 2u)); return dR; }
      // Accepts a value only if it lies within the UI-unit form of -276661 to 276661 internal
      // units and prints differently from the current bleed; any other value is dropped without
      // feedback.
      set 
      { 
        double dV = value;
        int iCep = (int)Get<uint>("BleedSize");
        double dMaxV = double.Parse(InternationalPreference.Current.ConvertCepToUi(276661, 2u));
        double dMinV = double.Parse(InternationalPreference.Current.ConvertCepToUi(-276661, 2u));
        if (dV.ToString() != InternationalPreference.Current.ConvertCepToUi(iCep, 2u) && dV >= dMinV && dV <= dMaxV)
        {
          // Compares against the stored virtual page size in internal units. For example, with
          // VirtualPageSize 100 and a new bleed of 150, 100 < 150 selects the warning image and
          // text and clears _bImpositionInfo. A bleed of 100 or less restores the information
          // image.
          uint bindingVir = Get<uint>("VirtualPageSize");
          int iV = InternationalPreference.Current.ConvertUiToCep(dV.ToString());
          if (bindingVir < iV)
          {
            _ImpositionInfo = "/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/alert_vrtl_pg_w_more_bld_w.png";
            _ImpositionInfoText = JobPropertyStrings.Imposition_Warn_BleedSize;
            _bImpositionInfo = false;
          }
          else
          {
            _ImpositionInfo = "/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/FXInformation.png";
            _ImpositionInfoText = JobPropertyStrings.Imposition_Information;
            _bImpositionInfo = true;
          }

          string strV = iV.ToString();
          _impItem.nPageSettingBleed = int.Parse(strV);

          // Written to _modifiedDict and mirrored into _impItem.nPageSettingBleed; the three
          // notifications then refresh the information area shared with VirtualPageSizeUI.
          _modifiedDict.Set<uint>("BleedSize", (uint)iV); 

          OnPropertyChanged("ImpositionInfo");
          OnPropertyChanged("ImpositionInfoText");
          OnPropertyChanged("IsImpositionInfo_Warning");
        }
      }
    }
    public Brush IsEnableForeground_BleedWidth
    {
      // Colour follows _IsBleedWidth, the same flag that IsEnable_BleedWidth returns.
      get
      {
        int iColor = 0;//1:forecolorのグレー　0:黒（有効）
        if (!_IsBleedWidth)
        {
          iColor = 1;
        }
        return CheckForeGroundColor(iColor);
      }
      set { }
    }
    public bool IsEnable_BleedWidth
    {
      get { return _IsBleedWidth; }
      set { }
    }

    public bool IsEnable_FitParam
    {
      get
      {
        bool bRet = false;
        bool binding = Get<bool>("Fitting");
        if (binding)
        {
          bRet = true;
        }
        return bRet;
      }
      set { }
    }

    public bool IsEnable_ErrorOverSize
    {
      get
      {
        bool bRet = true;
        bool binding = Get<bool>("Fitting");
        if (binding)
        {
          bRet = false;
        }
        return bRet;
      }
      set { }
    }

    public double VirtualPageSizeUI
    {
      get { double dR = double.Parse(InternationalPreference.Current.ConvertCepToUi((int)Get<uint>("VirtualPageSize"), 2u)); return dR; }
      // Mirror of BleedSize with the comparison reversed, so both setters apply the same rule from
      // either side. With BleedSize 150 and a new virtual size of 100, 150 > 100 shows the
      // warning.
      set 
      {
        double dV = value;
        int iCep = (int)Get<uint>("VirtualPageSize");
        double dMaxV = double.Parse(InternationalPreference.Current.ConvertCepToUi(276661, 2u));
        double dMinV = double.Parse(InternationalPreference.Current.ConvertCepToUi(-276661, 2u));
        if (dV.ToString() != InternationalPreference.Current.ConvertCepToUi(iCep, 2u) && dV >= dMinV && dV <= dMaxV)
        {
          uint bindingVir = Get<uint>("BleedSize");
          int iV            = InternationalPreference.Current.ConvertUiToCep(dV.ToString());
          if (bindingVir > iV)
          {
            _ImpositionInfo = "/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/alert_vrtl_pg_w_more_bld_w.png";
            _ImpositionInfoText = JobPropertyStrings.Imposition_Warn_BleedSize;
            _bImpositionInfo = false;
          }
          else
          {
            _ImpositionInfo = "/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/Job/Imposition/FXInformation.png";
            _ImpositionInfoText = JobPropertyStrings.Imposition_Information;
            _bImpositionInfo = true;
          }
          
          string strV = iV.ToString();
          _impItem.nPageSettingVirtualPage = int.Parse(strV);

          // Written to _modifiedDict and mirrored into _impItem.nPageSettingVirtualPage, as
          // BleedSize does for its own field.
          _modifiedDict.Set<uint>("VirtualPageSize", (uint)iV); 

          OnPropertyChanged("ImpositionInfo");
          OnPropertyChanged("ImpositionInfoText");
          OnPropertyChanged("IsImpositionInfo_Warning");
        }
      }
    }

    //回転角
    public COMM_ROTATE RotationAngle
    {
      get { return Get<COMM_ROTATE>("RotationAngle"); }
      // Stores the angle and redraws both previews.
      set
      {
        Set<COMM_ROTATE>("RotationAngle", value);
        
        ChangePreview(1);
        ChangePreview(2);
      }
    }

    //印刷マーカー
    //ポジショニングレジマーク
    public bool PositioningRegiMark
    {
      get { return Get<bool>("PositioningRegiMark"); }
      // OutsideTrim becomes enabled when at least one of CropRegiMark, PositioningRegiMark and
      // FoldRegiMark is on. The same three-way test is repeated in FoldRegiMark and CropRegiMark,
      // and the copies must stay alike. Page marks on both sides are then redrawn with the current
      // sheet counts.
      set { 
        Set<bool>("PositioningRegiMark", value);
        if(!Get<bool>("CropRegiMark") &&
          !Get<bool>("PositioningRegiMark") && 
          !Get<bool>("FoldRegiMark"))
        {
          _IsEnable_PageNumber_OutsideTrim = false;
        }
        else
        {
          _IsEnable_PageNumber_OutsideTrim = true;
        }

        SetPageMark(1, _SheetNum_X, _SheetNum_Y);
        SetPageMark(2, _SheetNum_X, _SheetNum_Y);
        OnPropertyChanged("OutsideTrim"); 
          }
    }
    public bool IsEnable_PositioningRegiMark
    {
      // Returns the flag that CropPage maintains, so positioning marks are disabled while CropPage
      // is on.
      get { return _IsEnable_Position_CropMark; }
      set { }
    }
    //折りレジマーク
    public bool FoldRegiMark
    {
      get { return Get<bool>("FoldRegiMark"); }
      // Same steps as PositioningRegiMark.
      set {
        Set<bool>("FoldRegiMark", value);
        if(!Get<bool>("CropRegiMark") &&
          !Get<bool>("PositioningRegiMark") && 
          !Get<bool>("FoldRegiMark"))
        {
          _IsEnable_PageNumber_OutsideTrim = false;
        }
        else
        {
          _IsEnable_PageNumber_OutsideTrim = true;
        }

        SetPageMark(1, _SheetNum_X, _SheetNum_Y);
        SetPageMark(2, _SheetNum_X, _SheetNum_Y);
        OnPropertyChanged("OutsideTrim"); 
          }
    }
    public bool IsEnable_Fold_CropMark
    {
      get { return _IsEnable_Fold_CropMark; }
      set { }
    }
    //繰り返しレジマーク
    public bool RepeatRegiMark
    {
      get { return Get<bool>("RepeatRegiMark"); }
      // Does not affect OutsideTrim; it only redraws the page marks on both sides.
      set { 
        Set<bool>("RepeatRegiMark", value);

        SetPageMark(1, _SheetNum_X, _SheetNum_Y);
        SetPageMark(2, _SheetNum_X, _SheetNum_Y);
          }
    }
    public bool IsEnable_Repeat_CropMark
    {
      get { return _IsEnable_Repeat_CropMark; }
      set { }
    }
    //背間印刷
    public bool BackMark
    {
      get { return Get<bool>("BackMark"); }
      // When the mark is off, zero counts go to SetBackMark; when it is on, the current
      // _SheetNum_X and _SheetNum_Y go to it.
      set { 
        Set<bool>("BackMark", value);

        if (!Get<bool>("BackMark"))
        {
          SetBackMark(0, 0);
        }
        else
        {
          SetBackMark(_SheetNum_X, _SheetNum_Y);
        }
          }
    }
    public bool IsEnable_Back_Mark
    {
      get { return _IsEnable_Back_Mark; }
      set { }
    }
    public bool BackSignature
    {
      get { return Get<bool>("BackSignature"); }
      // Same zero-or-sheet-count rule as BackMark, applied through SetBackSignature. It also
      // toggles _IsEnable_FontSizeOne so the font size field and its title brush follow the
      // checkbox.
      set { 
        Set<bool>("BackSignature", value);

        if (!Get<bool>("BackSignature"))
        {
          _IsEnable_FontSizeOne = false;
          SetBackSignature(0,0);
        }
        else
        {
          _IsEnable_FontSizeOne = true;
          SetBackSignature(_SheetNum_X, _SheetNum_Y);
        }
        OnPropertyChanged("IsEnable_FontSizeOne"); 
        OnPropertyChanged("IsEnable_FontSizeOne_Title"); 
          }
    }
    public bool IsEnable_Back_Signature
    {
      get { return _IsEnable_Back_Signature; }
      set { }
    }

    public bool JobInformation
    {
      // Backed by the ImpositionJobInformation key. The property named ImpositionJobInformation
      // returns the flag _IsEnable_JobInfo instead.
      get { 
        return Get<bool>("ImpositionJobInformation"); }
      set { 
        Set<bool>("ImpositionJobInformation", value);
        // When switched off, _JobInfo[0] shows on both sides and the font size field is disabled.
        if (!Get<bool>("ImpositionJobInformation"))
        {
          _IsEnable_FontSizeTwo = false;
          _Preview_Side1_JobInfo = _JobInfo[0];
          _Preview_Side2_JobInfo = _JobInfo[0];
        }
        else
        {
          _IsEnable_FontSizeTwo = true;

          string binding = Get<string>("BindFoldPrintType");
          //0:Bind.(Inner Fold) 1:Bind.(Outer Fold) 2:Fold(Z) 3:Fold(2 Parallel Folds) 4:Fold(Cut Off)
          //5:Fold(Comb Fold) 6:Page Order 7:Cover Sheet
          switch (binding)
          {
            case "0":
            case "1":
            case "2":
            case "3":
            case "5":
              _Preview_Side1_JobInfo = _JobInfo[0];
              _Preview_Side2_JobInfo = _JobInfo[1];
              break;
            case "4":
            case "6":
            case "7":
              string strTemplates = Get<string>("Templates");
              if (strTemplates.Equals("0"))
              {
                _Preview_Side1_JobInfo = _JobInfo[1];
                _Preview_Side2_JobInfo = _JobInfo[0];
              }
              else
              {
                _Preview_Side1_JobInfo = _JobInfo[0];
                _Preview_Side2_JobInfo = _JobInfo[1];
              }
              break;
          }
        }

        OnPropertyChanged("Preview_Side1_JobInfo");
        OnPropertyChanged("Preview_Side2_JobInfo");
        OnPropertyChanged("IsEnable_FontSizeTwo"); 
        OnPropertyChanged("IsEnable_FontSizeTwo_Title");
          }
    }
    public bool ImpositionJobInformation
    {
      get { return _IsEnable_JobInfo; }
      set { }
    }
    public bool ImpositionColorPatch
    {
      get { return Get<bool>("ImpositionColorPatch"); }
      // Chooses the colour strip images by the same rule as JobInformation, using _ColorPatch
      // instead of _JobInfo. When switched off, _ColorPatch[0] shows on both sides.
      set { 
        Set<bool>("ImpositionColorPatch", value);
        if (!Get<bool>("ImpositionColorPatch"))
        {
          _Preview_Side1_ColorPatch = _ColorPatch[0];
          _Preview_Side2_ColorPatch = _ColorPatch[0];
        }
        else
        {
          string binding = Get<string>("BindFoldPrintType");
          //0:Bind.(Inner Fold) 1:Bind.(Outer Fold) 2:Fold(Z) 3:Fold(2 Parallel Folds) 4:Fold(Cut Off)
          //5:Fold(Comb Fold) 6:Page Order 7:Cover Sheet
          switch (binding)
          {
            case "0":
            case "1":
            case "2":
            case "3":
            case "5":
              _Preview_Side1_ColorPatch = _ColorPatch[0];
              _Preview_Side2_ColorPatch = _ColorPatch[1];
              break;
            case "4":
            case "6":
            case "7":
              string strTemplates = Get<string>("Templates");
              if (strTemplates.Equals("0"))
              {
                _Preview_Side1_ColorPatch = _ColorPatch[1];
                _Preview_Side2_ColorPatch = _ColorPatch[0];
              }
              else
              {
                _Preview_Side1_ColorPatch = _ColorPatch[0];
                _Preview_Side2_ColorPatch = _ColorPatch[1];
              }
              break;
          }
        }

        OnPropertyChanged("Preview_Side1_ColorPatch");
        OnPropertyChanged("Preview_Side2_ColorPatch");
          }
    }
    public bool IsEnable_ColorStrip
    {
      get { return _IsEnable_ColorStrip; }
      set { }
    }

    //-----------description:設定の詳細---------
    //トリムの外に印刷する
    public bool PrintPageNumberOutsideTrim
    {
      get { return Get<bool>("PrintPageNumberOutsideTrim"); }
      set { Set<bool>("PrintPageNumberOutsideTrim", value); }
    }
    public bool OutsideTrim
    {
      // Enable flag for PrintPageNumberOutsideTrim, kept current by the three registration mark
      // setters.
      get { return _IsEnable_PageNumber_OutsideTrim; }
      set { }
    }


    public bool CropRegiMark
    {
      get { return Get<bool>("CropRegiMark"); }
      // Turns the crop mark type and crop page controls on and off together with the checkbox,
      // updates OutsideTrim with the three-way test, then redraws the page marks.
      set
      {
        Set<bool>("CropRegiMark", value);
        if (!Get<bool>("CropRegiMark"))
        {
          _IsEnable_CropMark_Type = false;
          _IsEnable_CropMark_AllSigunature = false;
        }
        else
        {
          _IsEnable_CropMark_Type = true;
          _IsEnable_CropMark_AllSigunature = true;
        }

        if(!Get<bool>("CropRegiMark") &&
          !Get<bool>("PositioningRegiMark") && 
          !Get<bool>("FoldRegiMark"))
        {
          _IsEnable_PageNumber_OutsideTrim = false;
        }
        else
        {
          _IsEnable_PageNumber_OutsideTrim = true;
        }

        SetPageMark(1, _SheetNum_X, _SheetNum_Y);
        // Side 2 is redrawn unless BindFoldPrintType is "4", "6" or "7" and Templates is "0",
        // both read from _originalDict rather than through Get. Templates is read only for those
        // three types.
        string binding = _originalDict.Get<string>("BindFoldPrintType");
        if (!((binding == "4" || binding == "6" || binding == "7") &&
              _originalDict.Get<string>("Templates") == "0"))
        {
          SetPageMark(2, _SheetNum_X, _SheetNum_Y);
        }

        OnPropertyChanged("IsEnable_CropMark"); 
        OnPropertyChanged("IsEnable_CropMark_Title"); 
        OnPropertyChanged("IsEnable_CropMark_Type"); 
        OnPropertyChanged("IsEnable_CropPage");
        OnPropertyChanged("OutsideTrim");
      }
    }

    public COMM_CROP_REGI_MARK_TYPE CropRegiMarkType
    {
      get { return Get<COMM_CROP_REGI_MARK_TYPE>("CropRegiMarkType"); }
      set
      {
        Set<COMM_CROP_REGI_MARK_TYPE>("CropRegiMarkType", value);

        SetPageMark(1, _SheetNum_X, _SheetNum_Y);
        SetPageMark(2, _SheetNum_X, _SheetNum_Y);
      }
    }

    public bool CropPage
    {
      get { return Get<bool>("CropPage"); }
      // While CropPage is on, positioning registration marks are disabled; the page marks on both
      // sides are redrawn either way.
      set
      {
        Set<bool>("CropPage", value);

        if (Get<bool>("CropPage"))
        {
          _IsEnable_Position_CropMark = false;
        }
        else
        {
          _IsEnable_Position_CropMark = true;
        }

        SetPageMark(1, _SheetNum_X, _SheetNum_Y);
        SetPageMark(2, _SheetNum_X, _SheetNum_Y);

        OnPropertyChanged("IsEnable_PositioningRegiMark");
      }
    }

    public bool IsEnable_CropMark
    {
      get { return _IsEnable_CropMark; }
      set { }
    }

    public bool IsEnable_CropMark_Type
    {
      get { return _IsEnable_CropMark_Type; }
      set { }
    }

    public bool IsEnable_CropPage
    {
      // Follows _IsEnable_CropMark_AllSigunature, which CropRegiMark sets together with the type
      // flag.
      get { return _IsEnable_CropMark_AllSigunature; }
      set { }
    }

    public Brush IsEnable_CropMark_Title
    {
      // Greys the crop mark title whenever the crop mark type is disabled.
      get
      {
        int iColor = 0;//1:forecolorのグレー　0:黒（有効）
        if (!_IsEnable_CropMark_Type)
        {
          iColor = 1;
        }
        return CheckForeGroundColor(iColor);
      }
      set { }
    }

    public uint BackSignatureFontSize
    {
      get { return Get<uint>("BackSignatureFontSize"); }
      set
      {
        Set<uint>("BackSignatureFontSize", value);

      }
    }

    public bool IsEnable_FontSizeOne 
    {
      get { return _IsEnable_FontSizeOne; }
      set { }
    }

    public Brush IsEnable_FontSizeOne_Title
    {
      // Brush counterpart of IsEnable_FontSizeOne; BackSignature raises both.
      get
      {
        int iColor = 0;//1:forecolorのグレー　0:黒（有効）
        if (!_IsEnable_FontSizeOne)
        {
          iColor = 1;
        }
        return CheckForeGroundColor(iColor);
      }
      set { }
    }

    public uint JobInformationFontSize
    {
      get { return Get<uint>("JobInformationFontSize"); }
      set
      {
        Set<uint>("JobInformationFontSize", value);


      }
    }
    /// <summary>
    /// Unlike the other enable flags, this setter writes its field, but it raises no notification
    /// itself. JobInformation sets the same field and raises the notifications.
    /// </summary>
    public bool IsEnable_FontSizeTwo
    {
      get { return _IsEnable_FontSizeTwo; }
      set { _IsEnable_FontSizeTwo = value;}
    }
  }
}
