/*
 * Drives an imposition layout editor in two modes: template mode, where a layout resource is read
 * from and written to a resource set on the print server, and job mode (built from a job id),
 * which hands Load and Apply to the base class. In template mode Load fetches the template job id,
 * then a default or named resource list, runs InitializeProps, then loads user marks and the
 * custom layout and pushes the settings into SettingObserver. SetupImpositionLayout sends the
 * merged props to the server, rebuilds PhysicalPageModel from the returned pages and, through
 * UpdateBlankSpaceInfo, sets the sheet and image sizes, error flags and the message shown to the
 * user. Save validates, picks an add or an edit request from _mgrModel, and turns each server
 * error code into an error dialog or an overwrite prompt that can rerun the save. Every operation
 * is callback based and reports through an Action<bool> once its server calls have finished.
 */
using System.Windows.Media.Imaging;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.ResourceManager.Job.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models;
using TalviTec.PPSP.Foundation.Attrs;
using TalviTec.PPSP.Foundation.Localizability;
using System.Windows;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Models
{
    public class ImpositionEditorModel : LayoutPropsModel
    {
        /// <summary>
        /// Severity of the layout message in InfoOrWarning; UpdateBlankSpaceInfo sets None on a
        /// clean layout result and Error on every other outcome.
        /// </summary>
        public enum MessageType
        {
            None,
            Error,
        }

        /// <summary>
        /// Name of the resource set that GetResourceSetList moves to the front of ResourceSetList.
        /// </summary>
        private const string DEFAULT_RSC_SET_NAME = "SYSTEM_DEFAULT";
        private PROPS_SETTING_MODE _propsSettingMode;
        private ImpositionManagerModel _mgrModel;
        /// <summary>
        /// Callback into the caller's property set, used by Apply when the editor was opened from
        /// another context; Apply calls it with a null key and the whole merged dictionary.
        /// </summary>
        private Action<string, object> SetFactoryProps;
        private MessageType _mType;
        private bool _sizeOverError;
        private bool _printableAreaError;
        private string _InfoOrWarning;
        /// <summary>
        /// Starts true; only the job id constructor sets it to false, which sends Load, Apply and
        /// GetImpositionLayout down the job path instead of the template path.
        /// </summary>
        private readonly bool isTemplateMode = true;

        /// <summary>
        /// Job-mode constructor: it builds only the settings-mode dictionary and an empty
        /// PhysicalPageModel, so CustomLayout, UsermarkManager and _mgrModel stay null and no event
        /// handlers are attached. NotifyPropsConfigChange and LoadUserMarkFile check for those nulls
        /// and return early.
        /// </summary>
        public ImpositionEditorModel(uint jobId)
            : base(jobId)
        {
            isTemplateMode = false;
            PhysicalPageModel = new ObservableCollection<PhysicalPagePreviewModel>();
            PropsSettingModeDict = new Dictionary<PROPS_SETTING_MODE, string>();
            PropsSettingModeDict.Add(PROPS_SETTING_MODE.LIGHT_USER, EnumUtility.GetString(PROPS_SETTING_MODE.LIGHT_USER));
            PropsSettingModeDict.Add(PROPS_SETTING_MODE.PROFESSIONAL_USER, EnumUtility.GetString(PROPS_SETTING_MODE.PROFESSIONAL_USER));
        }

        /// <summary>
        /// Template editor for a new or selected list: chains to the private constructor with an
        /// empty PropDict, then writes the given name and comment as props.
        /// </summary>
        public ImpositionEditorModel(PropsDialogModel model, string jobRecListName, string jobRecListComment)
            : this(model, new PropDict())
        {

            Set("JobRecListName", jobRecListName);
            Set("JobRecListComment", jobRecListComment);
        }

        /// <summary>
        /// Used when another dialog embeds this editor: no manager model is passed, so
        /// GetMgrInstance creates one, and Apply later hands the result to setFactoryProps instead
        /// of saving to the server.
        /// </summary>
        public ImpositionEditorModel(PropDict dict, Action<string, object> setFactoryProps)
            : this(null, dict, true)
        {
            // SetDefault is used here, not Set, so the relative page count starts at 1 only as a
            // default value.
            SetDefault("NumberOfRelativePage", 1u);
            InvokedOtherContext = true;
            SetFactoryProps = setFactoryProps;
            InitSelectedPaperSizeItem();
            UpdateItemsEnabled();
        }

        private ImpositionEditorModel(PropsDialogModel model, PropDict dict, bool invokedOther = false)
            : base(dict)
        {

            // Must run before anything reads _mgrModel; in this constructor it is never null,
            // because GetMgrInstance falls back to a new manager.
            _mgrModel = GetMgrInstance(model);
            InvokedOtherContext = invokedOther;
            // The embedded case reads no resource set name from the manager, so the user mark
            // manager is created with an empty set name.
            string rscSetName = InvokedOtherContext ? "" : _mgrModel.JobRecSetSelect.JobRecSetName;
            PhysicalPageModel = new System.Collections.ObjectModel.ObservableCollection<PhysicalPagePreviewModel>();
            // UsermarkManager is created before CustomLayout because the custom layout model takes
            // it as a constructor argument.
            UsermarkManager = new UserMarkFileManager(rscSetName);
            CustomLayout = new CustomLayoutModel(UsermarkManager, BindingObserver, SettingObserver);
            PropsSettingModeDict = new Dictionary<PROPS_SETTING_MODE, string>();
            PropsSettingModeDict.Add(PROPS_SETTING_MODE.LIGHT_USER, EnumUtility.GetString(PROPS_SETTING_MODE.LIGHT_USER));
            PropsSettingModeDict.Add(PROPS_SETTING_MODE.PROFESSIONAL_USER, EnumUtility.GetString(PROPS_SETTING_MODE.PROFESSIONAL_USER));
            // Runs last because it subscribes to CustomLayout and BindingObserver events, which
            // would fail on a null CustomLayout if called earlier.
            SetEventHandler();
        }

        /// <summary>
        /// Reuses the passed model when it is an ImpositionManagerModel; otherwise (including null)
        /// builds a fresh one with JobRecOperate 1, which CanSave and SaveImpositionResource treat
        /// as the add case.
        /// </summary>
        private ImpositionManagerModel GetMgrInstance(PropsDialogModel model)
        {
            var retVal = model as ImpositionManagerModel;
            return retVal ?? new ImpositionManagerModel { JobRecOperate = 1 };
        }

        private void SetEventHandler()
        {
            // Any imposition property change re-pushes all current settings into SettingObserver,
            // so the custom layout sees the new sheet size, duplex and page counts.
            ImpositionProperyStateChanged += (s, e) =>
            {
                NotifyPropsConfigChange();
            };

            CustomLayout.OnCustomLayoutModified += (s, e) =>
            {
                // Only reports the change when the layout flags itself as updated, so views bound
                // to CustomLayout are not refreshed for unchanged edits.
                if (CustomLayout.Updated)
                {
                    OnPropertyChanged("CustomLayout");
                }
            };

            BindingObserver.OnBindingMethodChanged += OnBindingMethodChangedHandler;
        }

        /// <summary>
        /// Rebuilds the custom layout whenever the user switches binding method; the previous
        /// layout content is replaced by a fresh template, not carried over.
        /// </summary>
        private void OnBindingMethodChangedHandler(object sender, BindingMethodChangedEventArgs e)
        {
            switch (e.NextMethod)
            {
                case CustomLayoutEnum.BookBindingEnum.Method.Custom:
                    CustomLayout.Initialize(CustomLayoutPropsHelper.CreateCustomLayoutTemplate());
                    // LoadUserMarkFile ignores its argument and reads "UsermarkList" through this
                    // model's own Contains and Get, so the marks come back from the loaded props.
                    LoadUserMarkFile(_originalDict);
                    break;
                case CustomLayoutEnum.BookBindingEnum.Method.Default:
                    CustomLayout.Initialize(CustomLayoutPropsHelper.CreateDefaultLayoutTemplate());
                    //DefaultモードはUsermarkを使用しないため
                    UsermarkManager.Initialize();
                    break;
            }
        }

        #region CommonProps
        /// <summary>
        /// The setter always notifies, even when the value is unchanged, then refreshes every
        /// mode-dependent visibility property and the setting list.
        /// </summary>
        public PROPS_SETTING_MODE PropsSettingMode
        {
            get { return _propsSettingMode; }
            set
            {
                _propsSettingMode = value;
                OnPropertyChanged("PropsSettingMode");
                UpdateVisibilityOnSettingModeChanged();
                UpdateSettingList();
            }
        }

        private bool InvokedOtherContext
        {
            get;
            set;
        }
        public IDictionary<PROPS_SETTING_MODE, string> PropsSettingModeDict
        {
            get;
            set;
        }
        
        /// <summary>
        /// Computed from PropsSettingMode and refreshed only through
        /// UpdateVisibilityOnSettingModeChanged, because it has no setter of its own.
        /// </summary>
        public Visibility ProfessionalSettingsVisibility
        {
            get
            {
                return PropsSettingMode == PROPS_SETTING_MODE.PROFESSIONAL_USER ?
                    Visibility.Visible : Visibility.Collapsed;
            }
        }

        public bool RunTouchUI
        {
            get
            {
                // True only when the system configuration reports a touch pointing device; read on
                // every get, not cached.
                return SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch;
            }
        }
        #endregion
        #region intance

        public CustomLayoutModel CustomLayout
        {
            get;
            private set;
        }

        private UserMarkFileManager UsermarkManager
        {
            get;
            set;
        }


        /// <summary>
        /// Copies the current template name, binding orientation, duplex, rotation, page counts and
        /// output sheet size into SettingObserver, which the custom layout was built with. Returns
        /// early in job mode, where CustomLayout is never created.
        /// </summary>
        public void NotifyPropsConfigChange()
        {
            if (CustomLayout == null)
            {
                return;
            }
            // SheetSizeConfig is updated in place before being passed to OutputPaperSize, so the
            // observer receives the same object with the new width and height.
            SheetSizeConfig.Width = SheetSizeWidth;
            SheetSizeConfig.Height = SheetSizeHeight;
            //テンプレート名
            SettingObserver.TempalteName.Update(JobRecListName);
            //方向
            SettingObserver.BindOrientation.Update(BindOrientation);
            //両面印刷
            SettingObserver.Duplex.Update(Duplex);
            SettingObserver.EvenRotate.Update(EvenRotate);
            //原紙枚数
            SettingObserver.NumberOfCustomSheet.Update(NumberOfCustomSheet);
            //相対ページ数
            SettingObserver.NumberOfRelativePage.Update(NumberOfRelativePage);
            SettingObserver.RotationAngle.Update(RotationAngle);
            SettingObserver.TempalteName.Update(JobRecListName);
            SettingObserver.OutputPaperSize.Update(SheetSizeConfig);
        }

        #endregion
        #region ResourceList
        /// <summary>
        /// Backed by the "JobRecListName" prop; setting it also updates the observer's template
        /// name so the custom layout shows the new name at once.
        /// </summary>
        public string JobRecListName
        {
            get
            {
                return Get<string>("JobRecListName");
            }
            set
            {
                SetValue("JobRecListName", value);
                SettingObserver.TempalteName.Update(value);
            }
        }

        public string JobRecListComment
        {
            get
            {
                return Get<string>("JobRecListComment");
            }
            set
            {
                SetValue("JobRecListComment", value);
            }
        }
        #endregion

        #region Layout

        /// <summary>
        /// 断裁区切りありの場合に空白ページの枚数計算の時に必要なparameters:ブレイク位置
        /// </summary>
        /// <param name="upToBreak"></param>
        /// <returns></returns>
        public int GetSystemBlankPageNum(int upToBreak)
        {
            // Automatic duplex mode uses the Duplex prop, otherwise the manually chosen
            // DuplexMode; either is cast to int before going to the helper with the layout repeat
            // counts and the break position.
            int duplex = (ImpositionAutoDuplex) ? (int)Duplex : (int)DuplexMode;
            return LayoutPropsHelper.GetSystemBlankPageNum(duplex, LayoutRepeatX, LayoutRepeatY, upToBreak);
        }

        /// <summary>
        /// 帯付き冊子の場合のブレイク位置が存在するかのチェック
        /// </summary>
        public void GetHaveSheetBreakPage(uint jobId, Action<bool> completed)
        {
            bool haveSheetBreak = false;
            // Stored so that ResetSheetBreak can later query and clear breaks on the same job.
            SelectJobId = jobId;
            ServiceLocator.Job.GetHaveSheetBreakPage(SelectJobId,
                (res, dict) =>
                {
                    // Any service error is logged and reported as "no break" through
                    // completed(false), so callers cannot tell a failure from a job without
                    // breaks.
                    if (res != ServiceResult.None)
                    {
                        Logger.Error("GetHaveSheetBreakPage is failed. id:{0}", jobId);
                        completed(false);
                        return;
                    }

                    haveSheetBreak = dict.Get<bool>("HaveSheetBreakPage");
                    completed(haveSheetBreak);
                });
        }

        public MessageType MsgType
        {
            get { return _mType; }
            set
            {
                _mType = value;
                OnPropertyChanged("MsgType");
            }
        }

        public bool SizeOverError
        {
            get { return _sizeOverError; }
            set
            {
                _sizeOverError = value;
                OnPropertyChanged("SizeOverError");
            }
        }

        public bool PrintableAreaError
        {
            get { return _printableAreaError; }
            set
            {
                _printableAreaError = value;
                OnPropertyChanged("PrintableAreaError");
            }
        }
        public uint ImageWidth
        {
            get;
            set;
        }

        public uint ImageHeight
        {
            get;
            set;
        }

        public uint SheetWidth
        {
            get;
            set;
        }

        public uint SheetHeight
        {
            get;
            set;
        }

        /// <summary>
        /// Clamps a negative blank space to zero unless a size error is active, so an overflow
        /// shows as a negative margin only while SizeOverError or PrintableAreaError is set.
        /// Example: the helper returns -3.5; with no error flag the result is 0.0, with
        /// SizeOverError it stays -3.5.
        /// </summary>
        private double GetBlankSpace(uint sheetSize, uint imageSize, bool isSplitPaper = false)
        {
            double retVal = LayoutPropsHelper.GetBlankSpace(sheetSize, imageSize, isSplitPaper);
            if (SizeOverError || PrintableAreaError)
            {
                return retVal;
            }

            if (retVal < 0.0)
            {
                return 0.0;
            }

            return retVal;
        }

        public double BlankSpaceUpDown
        {
            get
            {
                // Vertical blank space compares SheetHeight with ImageHeight, both last set by
                // UpdateBlankSpaceInfo from a layout response.
                return GetBlankSpace(SheetHeight, ImageHeight);
            }
        }

        public double BlankSpaceLeftRight
        {
            get
            {
                // IsSplitPaper always returns false, so the horizontal space is always computed
                // with the non-split rule.
                return GetBlankSpace(SheetWidth, ImageWidth, IsSplitPaper);
            }
        }

        public bool IsSplitPaper
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Only UpdateBlankSpaceInfo writes this: it is emptied on a clean result and set to a
        /// localized error text otherwise.
        /// </summary>
        public string InfoOrWarning
        {
            get { return _InfoOrWarning; }
            private set
            {
                _InfoOrWarning = value;
                OnPropertyChanged("InfoOrWarning");
            }
        }

        /// <summary>
        /// Rebuilt in full by SetupImpositionLayout on each successful layout request; its
        /// non-blank count is also sent back to the server as PreTotalPageCount.
        /// </summary>
        public ObservableCollection<PhysicalPagePreviewModel> PhysicalPageModel
        {
            get;
            private set;
        }

        /// <summary>
        /// Raised after PhysicalPageModel has been cleared and refilled from a layout response,
        /// never on failure.
        /// </summary>
        public event EventHandler<EventArgs> PhygicalPageChangedEventHandler;


        /// <summary>
        /// Sent to the server as "IsInitialized" before being set to true, so the first layout
        /// request after construction sends the starting value and every later one sends true.
        /// </summary>
        [DefaultValue(false)]
        public bool IsInitialized
        {
            get;
            set;
        }
        /// <summary>
        /// Job mode defers entirely to the base class. Template mode must first obtain the template
        /// job id, because JobId is later used for layout requests, and only then loads either the
        /// server default list (add, JobRecOperate 1) or the named list chosen in the manager.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            if (!isTemplateMode)
            {
                base.Load(completed);
                return;
            }

            SetImpositionTemplateJobId(
                res =>
                {
                    if (!res)
                    {
                        completed.Invoke(false);
                        return;
                    }

                    if (_mgrModel.JobRecOperate == 1)
                    {
                        GetDefaultResourceList(completed);
                    }
                    else
                    {
                        GetSpecifiedResourceList(_mgrModel.JobRecSetName, _mgrModel.JobRecListName, completed);
                    }
                });
        }

        /// <summary>
        /// Loads the server's default imposition list for a new template and prepares it before
        /// InitializeLayoutProps; a false "bResult" ends with completed(false).
        /// </summary>
        private void GetDefaultResourceList(Action<bool> completed)
        {
            ServiceLocator.Job.GetDefaultJobResourceList(ImpositionResourceId,
                res =>
                {
                    if (!res.Get<bool>("bResult"))
                    {
                        completed.Invoke(false);
                        return;
                    }

                    // A new template gets a time-based default name: two-digit year, month and
                    // day, a dash, then hour, minute and second in 24-hour form.
                    res.Set("JobRecListName", DateTime.Now.ToString("yyMMdd-HHmmss"));
                    // ImpositionMode is forced to the TABLOID template mode value, stored as a
                    // string; GetPropDictToSave strips it again before a template-mode save.
                    res.Set("ImpositionMode",
                        (EnumExtentions.GetValue<CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE>(CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.TABLOID)).ToString());
                    // Only the first device item is checked; when it uses continuous sheets, the
                    // new template starts as a custom layout.
                    if (Printer.DeviceInfo.Items[0].IsContinuousSheet)
                    {
                        SetDefaultOfCustomLayout(res);
                    }
                    InitializeLayoutProps(res, completed);
                });
        }

        /// <summary>
        /// Switches the loaded props to the custom binding method with a custom media size; the
        /// size name comes from the enum's string and the fixed width and height are written as
        /// uint props.
        /// </summary>
        private static void SetDefaultOfCustomLayout(PropDict res)
        {
            res.Set("BookBind",
                (CustomLayoutEnum.BookBindingEnum.Method.Custom.GetNumber()).ToString());
            res.Set("FixedForm",
                (EnumExtentions.GetValue<CommonInfoEnum.COMM_MEDIA_SIZE>(CommonInfoEnum.COMM_MEDIA_SIZE.CUSTOM)).ToString());
            res.Set("SheetSizeName",
                (EnumExtentions.GetString<CommonInfoEnum.COMM_MEDIA_SIZE>(CommonInfoEnum.COMM_MEDIA_SIZE.CUSTOM)));
            res.Set("SheetSizeWidth", 259200u);
            res.Set("SheetSizeHeight", 172800u);
        }

        /// <summary>
        /// Also used by LoadResourceSetting to copy settings from another list; on success the
        /// props always get the TABLOID mode and are passed to InitializeLayoutProps.
        /// </summary>
        public void GetSpecifiedResourceList(string rscSetName, string rscName, Action<bool> completed)
        {
            ServiceLocator.Job.GetSelectJobResourcList(ImpositionResourceId, rscSetName, rscName,
                res =>
                {
                    if (!res.Get<bool>("bResult"))
                    {
                        completed.Invoke(false);
                        return;
                    }

                    res.Set("ImpositionMode",
                        (EnumExtentions.GetValue<CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE>(CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.TABLOID)).ToString());
                    // A stored sheet size of 0 by 0 is taken as a default (non-custom) imposition,
                    // so BookBind is overridden to the Default method before the props are
                    // applied.
                    if (IsDefaultImposition(res))
                    {
                        res.Set("BookBind",
                            (CustomLayoutEnum.BookBindingEnum.Method.Default.GetNumber()).ToString());
                    }
                    InitializeLayoutProps(res, completed);
                });
        }

        private static bool IsDefaultImposition(PropDict res)
        {
            // True only when both stored sheet sizes are zero; one zero dimension is not enough.
            return res.Get<UInt32>("SheetSizeWidth") == 0 &&
                res.Get<UInt32>("SheetSizeHeight") == 0;
        }

        /// <summary>
        /// Rejects a null or empty dictionary with completed(false). After InitializeProps, the
        /// order matters: user marks and the custom layout are loaded first, and LoadCustomLayout
        /// reads BookBind, which InitializeProps has just set; then the binding observer gets its
        /// default method and the settings are pushed. completed gets InitializeProps' own result.
        /// </summary>
        private void InitializeLayoutProps(PropDict dict, Action<bool> completed)
        {
            if (dict == null || dict.Length == 0)
            {
                completed.Invoke(false);
                return;
            }
            InitializeProps(dict,
                res =>
                {
                    LoadUserMarkFile(dict);
                    LoadCustomLayout(dict);
                    BindingObserver.SetDefaultMethod((CustomLayoutEnum.BookBindingEnum.Method)BookBind);
                    NotifyPropsConfigChange();
                    completed(res);
                });

        }

        /// <summary>
        /// The dict argument is not read; the marks come from this model's "UsermarkList" prop.
        /// Missing marks or a missing manager leave the current marks unchanged.
        /// </summary>
        private void LoadUserMarkFile(PropDict dict)
        {
            if (!Contains("UsermarkList"))
            {
                return;
            }
            if (UsermarkManager == null)
            {
                return;
            }
            UsermarkManager.Initialize(Get<PropArray>("UsermarkList"));

        }
        /// <summary>
        /// Does nothing in job mode, where CustomLayout is null.
        /// </summary>
        private void LoadCustomLayout(PropDict dict)
        {
            if (CustomLayout == null)
            {
                return;
            }

            // When the loaded props carry no custom layout, a fresh template is stored into the
            // original dictionary before the CustomLayout entry is read.
            if (!Contains("CustomLayout"))
            {
                _originalDict.Set("CustomLayout", CustomLayoutPropsHelper.CreateCustomLayoutTemplate());
            }
            CustomLayout.Initialize(Get<PropDict>("CustomLayout"));
            // SetDefault only provides a default, so an existing NumberOfCustomSheet value from
            // the props is kept.
            SetDefault("NumberOfCustomSheet", (uint)CustomLayout.SheetList.Count());

            CustomLayoutEnum.BookBindingEnum.Method method = (CustomLayoutEnum.BookBindingEnum.Method)BookBind;
            // Default binding has its own page rules: relative page count is capped at 2, sheets
            // run parallel to the binding, and the layout is rebuilt to satisfy the page
            // condition.
            if (method.Is(CustomLayoutEnum.BookBindingEnum.Method.Default))
            {
                uint relativePageNum = CustomLayoutPropsHelper.GetNumberOfRelativePageByDuplex(CustomLayout.SheetList.NumberOfPages, Duplex);
                // Example: the helper returns 4 relative pages for the sheet list and duplex
                // setting, so the default becomes 2; a result of 1 stays 1.
                SetDefault("NumberOfRelativePage", relativePageNum > 2 ? (UInt32)2 : relativePageNum);
                SetDefault("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.BIND_PARALLEL);
                // The layout is serialized, adjusted by SatisfyLayoutPageCondition and loaded
                // back, so CustomLayout ends up holding only the adjusted version.
                var savedLayout = CustomLayout.ToPropDict();
                CustomLayout.Initialize(CustomLayoutPropsHelper.SatisfyLayoutPageCondition(savedLayout));
            }

        }

        #region rest api
        /// <summary>
        /// Stores the server's imposition template job id in JobId on success; any service error
        /// gives completed(false) and leaves JobId unchanged.
        /// </summary>
        public void SetImpositionTemplateJobId(Action<bool> completed)
        {
            ResourceProxy.GetImpositionTemplateJobId(
                (result, resp) =>
                {
                    if (result == ServiceResult.None)
                    {
                        JobId = resp.Get<uint>("ImpositionTemplateJobId");
                        completed.Invoke(true);
                    }
                    else
                    {
                        completed.Invoke(false);

                    }
                });
        }

        public void UpdateImpositionLayout(Action<bool> completed)
        {
            // Skips the server request when no layout update is pending and reports success
            // immediately.
            if (!_needUpdateLayout)
            {
                completed.Invoke(true);
                return;
            }

            SetupImpositionLayout(completed);

        }
        public void SetupImpositionLayout(Action<bool> completed)
        {
            // Custom layouts are drawn from CustomLayout on the client, so no preview request is
            // sent and the call succeeds at once.
            if (IsCategoryOfCustom)
            {
                completed.Invoke(true);
                return;
            }
            PropDict reqDict = new PropDict();
            reqDict.Add("JobId", JobId);

            // One merged snapshot is used for the finished size, the FinishFixedForm code and the
            // LayoutPropsData payload, so all three describe the same settings.
            PropDict impositionProps = GetMergedDict();
            reqDict.Add("FinishFixedFormWidth", CalcFinishFixedFormWidth(impositionProps));
            reqDict.Add("FinishFixedFormHeight", CalcFinishFixedFormHeight(impositionProps));
            // FinishFixedForm is stored as a string; UInt32.Parse throws if it is not a plain
            // unsigned number.
            reqDict.Add("FinishFixedFormSize", UInt32.Parse(impositionProps.Get<string>("FinishFixedForm")));
            reqDict.Add("LayoutPropsData", impositionProps);
            // The auto-duplex flag is added to the same dictionary object that was already placed
            // in the request, after the Add, but before the request is sent.
            if (!impositionProps.Contains("ImpositionAutoDuplex"))
            {
                impositionProps.Add("ImpositionAutoDuplex", true);
            }
            reqDict.Add("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
            reqDict.Add("IsInitialized", IsInitialized);
            IsInitialized = true;
            reqDict.Add("IsExistThumbnailEditInfo", false);
            reqDict.Add("IsExistLayoutEditInfo", LayoutModified);
            // Counts the preview pages from the previous response that are not blank sheets; for
            // example 5 pages with 2 blank ones send 3.
            reqDict.Add("PreTotalPageCount", PhysicalPageModel.Where(m => !m.IsBlankSheet).Count());
            reqDict.Add("CropRegiMarkType", (int)CropRegiMarkType);

            GetImpositionLayout(JobId, reqDict,
                (result, resp) =>
                {
                    if (result != ServiceResult.None)
                    {
                        completed.Invoke(false);
                        return;
                    }

                    //リスト初期化
                    if (PhysicalPageModel.Any())
                    {
                        // The old preview pages are cleared only after a successful response; a
                        // failed request keeps the previous preview.
                        PhysicalPageModel.Clear();
                    }
                    //作成
                    var l = resp.Get<PropArray>("PhysicalPageArray");
                    for (int i = 0; i < l.Length; i++)
                    {
                        // Each page gets its own empty bitmap cache and the current binding, frame
                        // visibility and crop/registration mark type.
                        var elm = new PhysicalPagePreviewModel(l.Get<PropDict>(i),
                            new Dictionary<uint, BitmapImage>(), BookBind, PageFrameVisible, CropRegiMarkType);
                        // The response's single PrintSide value is applied to every page.
                        elm.Printing = (PhysicalPagePrinting)resp.Get<int>("PrintSide");
                        elm.ChangeItemDisplayMode(DISPLAY_MODE.PAGE_NUMBER);
                        PhysicalPageModel.Add(elm);
                    }

                    if (PhygicalPageChangedEventHandler != null)
                    {
                        PhygicalPageChangedEventHandler(this, EventArgs.Empty);
                    }
                    
                    completed.Invoke(true);
                });

        }
        /// <summary>
        /// Template mode sends the request straight away. Job mode first reloads the job's
        /// imposition props, mapping a load failure to Failure_GetJobResourceList with a null
        /// response.
        /// </summary>
        public void GetImpositionLayout(uint jobid, PropDict req, Action<ServiceResult, PropDict> callback)
        {
            if (isTemplateMode)
            {
                GetImpositionLayoutReq(jobid, req,
                    (result, resp) =>
                    {
                        callback.Invoke(result, resp);
                    });
                return;
            }
            LoadImpositionProps(jobid,
            res =>
            {
                if (!res)
                {
                    callback.Invoke(ServiceResult.Failure_GetJobResourceList, null);
                    return;
                }

                // For a template import, the imported template overwrites only keys already in the
                // original props; keys the job does not have are not added.
                if (IsTemplateImport)
                {
                    PropDict tempDict = new PropDict();
                    if (ImpositionTemplatetDict != null)
                    {
                        foreach (var item in ImpositionTemplatetDict.item)
                        {
                            if (_originalDict.Contains(item.key))
                            {
                                _originalDict.Set(item.key, item.val);
                            }
                        }
                    }
                    // The request's LayoutPropsData is replaced with the merged dictionary that
                    // now carries the imported values, since the one built by
                    // SetupImpositionLayout predates the import.
                    tempDict = GetMergedDict();
                    req.Remove("LayoutPropsData");
                    req.Add("LayoutPropsData", tempDict);
                }
                GetImpositionLayoutReq(jobid, req,
                    (result, resp) =>
                    {
                        callback.Invoke(result, resp);
                    });

            });

        }

        /// <summary>
        /// Wraps the process call: shows a timeout dialog only for failures flagged as timeouts,
        /// replaces a null response with an empty dictionary so later steps always get a
        /// dictionary, and updates the size and error state before handing the result on.
        /// </summary>
        private void GetImpositionLayoutReq(uint jobid, PropDict req, Action<ServiceResult, PropDict> callback)
        {
            ImpositionProcess.GetImpositionLayout(jobid, req,
                (result, isTimeout, resp) =>
                {
                    if (result != ServiceResult.None)
                    {
                        //error time out
                        if (isTimeout)
                        {
                            AsyncMessage.ShowErrorMessage(null, "imposition_getLayout_timeout");
                        }
                    }
                    if (resp == null)
                    {
                        resp = new PropDict();
                    }

                    // These visibility notifications are raised once when the request is issued
                    // and again when it finishes, so bindings re-read them in both states.
                    OnPropertyChanged("VisiblityInfoOrWarning");
                    OnPropertyChanged("VisiblityProcessingInfo");
                    UpdateBlankSpaceInfo(result, resp);
                    callback.Invoke(result, resp);
                },
                () =>
                {
                    // Progress callback from the layout process: it only tells bindings to re-read
                    // ProgressMax and Progress.
                    OnPropertyChanged("ProgressMax");
                    OnPropertyChanged("Progress");
                });

            OnPropertyChanged("VisiblityInfoOrWarning");
            OnPropertyChanged("VisiblityProcessingInfo");
        }

        /// <summary>
        /// Three outcomes: job mode applies through the base class, a stand-alone template editor
        /// saves to the server, and an embedded editor passes the merged props to its caller and
        /// always reports success.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (!isTemplateMode)
            {
                base.Apply(completed);
                return;
            }

            if (!InvokedOtherContext)
            {
                Save(completed);
                return;
            }

            //呼出し元プロパティ５人衆に反映
            if (SetFactoryProps != null)
            {
                SetFactoryProps(null, GetMergedDict());
            }
            completed(true);
        }
        /// <summary>
        /// All three checks run before ShowResult, so the user sees every failing field at once.
        /// The name is checked by byte count, up to 48 bytes, and the comment by character count,
        /// up to 80; custom layouts add their own checks.
        /// </summary>
        private bool IsValid()
        {
            var validator = new PropertyValidatorAdapter();
            validator.ValidateMandatory(JobRecListName, "imposition_jobRscName_empty_invalid");
            validator.ValidateByteCount(JobRecListName, 48, "imposition_jobRscName_length_invalid");
            validator.ValidateStringLength(JobRecListComment, 80, "imposition_jobRscComment_length_invalid");

            if (IsCategoryOfCustom)
            {
                CustomLayout.Validate(validator);
            }
            // Only a Failed result blocks saving; any other validation result lets the save
            // continue.
            return validator.ShowResult() != Framework.ValidationResult.Failed;
        }



        /// <summary>
        /// A custom layout counts as modified when either the base props or the layout itself
        /// changed; for other categories only the base props count.
        /// </summary>
        public override bool Modified
        {
            get
            {
                if (base.Modified)
                {
                    return true;
                }
                return IsCategoryOfCustom ? CustomLayout.Updated : false;
            }
        }

        private bool CanSave()
        {
            //リストの追加の場合は、レイアウトがデフォルトから変更されていなくても保存できるようにする。
            if (_mgrModel.JobRecOperate == 1)
            {
                return true;
            }

            //編集の場合は変更があったら保存
            return Modified;
        }

        /// <summary>
        /// Users at plain User logon level get success without anything being saved.
        /// </summary>
        public void Save(Action<bool> completed)
        {
            if (SystemState.LogonState.CurrentLevel == States.LogonLevel.User)
            {
                completed.Invoke(true);
                return;
            }
            // An unchanged edit returns success without a server call, unless the props came from
            // a template import, which is always saved.
            if (!CanSave() && !IsTemplateImport)
            {
                completed.Invoke(true);
                return;
            }

            if (!IsValid())
            {
                completed.Invoke(false);
                return;
            }
            SaveImpositionResource(completed);
        }

        /// <summary>
        /// Reruns from the overwrite prompts with overwrite true. The resource set comes from the
        /// manager when there is one, otherwise from the set selected in ResourceSetList.
        /// </summary>
        private void SaveImpositionResource(Action<bool> completed, bool overwrite = false)
        {
            var rscSetName = (_mgrModel != null) ? _mgrModel.JobRecSetSelect.JobRecSetName : RscSetName;
            int resourceType = (int)ResourceType.IMPOSITION_RESOURCE;

            if (UsermarkManager != null)
            {
                // Non-custom layouts do not keep user marks, so the manager is emptied and an
                // empty list is saved.
                if (!IsCategoryOfCustom)
                {
                    UsermarkManager.Initialize();
                }
                Set("UsermarkList", UsermarkManager.ToPropArray());
            }
            // Custom layouts are always saved with fitting off and the custom fixed-form code,
            // whatever those props held before.
            if (IsCategoryOfCustom)
            {
                Set("Fitting", false);
                Set("FixedForm", CommonInfoEnum.COMM_MEDIA_SIZE.CUSTOM.GetNumber().ToString());
            }

            // No manager or JobRecOperate 1 means a new list, which is added; otherwise the edit
            // request sends _originalDict as the version being replaced. The list refresh
            // afterwards happens only in template mode.
            if (_mgrModel == null || _mgrModel.JobRecOperate == 1)
            {
                SetJobResourceList(resourceType, rscSetName, GetPropDictToSave(), overwrite, completed, isTemplateMode);

            }
            else
            {
                EdiJobResourceList(resourceType, rscSetName, _originalDict, GetPropDictToSave(), overwrite, completed, isTemplateMode);
            }

        }
        /// <summary>
        /// Builds the saved props from the merged dictionary: only custom layouts carry a
        /// serialized "CustomLayout", and template mode drops the ImpositionMode value that Load
        /// injects.
        /// </summary>
        private PropDict GetPropDictToSave()
        {
            var props = GetMergedDict();
            if (IsCategoryOfCustom)
            {
                props.Set("CustomLayout", CustomLayout.ToPropDict());
            }
            else if (props.Contains("CustomLayout"))
            {
                props.Remove("CustomLayout");
            }

            if (isTemplateMode && props.Contains("ImpositionMode"))
            {
                props.Remove("ImpositionMode");
            }
            return props;
        }

        /// <summary>
        /// Makes the saved list the manager's selected item before asking it to reload its list.
        /// </summary>
        private void RefreshResourceList(PropDict dict)
        {
            _mgrModel.orgSelItem = new ImpositionListItemModel(dict);
            _mgrModel.JobResourceListRefresh(null);
        }

        private void SetJobResourceList(int type, string rscSetName, PropDict dict, bool overwrite, Action<bool> completed, bool listRefresh = false)
        {
            ServiceLocator.Job.SetJobResourceList(type, rscSetName, dict, overwrite,
                SystemConfiguration.Current.ClientUniqueID,
                res =>
                {
                    // The error detail is read before checking bResult, so it is available to the
                    // failure handler.
                    var detail = res.Get<SettingCommonModel.JOB_RESOURCE_ERROR>("nDetail");
                    if (!res.Get<bool>("bResult"))
                    {
                        NotifySetJobResourceFailed(rscSetName, overwrite, detail, completed);
                        return;
                    }
                    if (listRefresh)
                    {
                        RefreshResourceList(dict);
                    }
                    completed.Invoke(true);
                });
        }

        private void EdiJobResourceList(int type, string rscSetName, PropDict original, PropDict modified,
            bool force, Action<bool> completed, bool listRefresh = false)
        {
            // Keeping the same name turns the edit into a forced update; a renamed list is sent
            // unforced, so the server can still reject a clash with an existing name.
            if (original.Get<string>("JobRecListName").Equals(modified.Get<string>("JobRecListName")))
            {
                //リソース名が変更されていない場合は強制更新
                force = true;
            }

            ServiceLocator.Job.EditJobResourceList(type, rscSetName, original, modified, force,
                SystemConfiguration.Current.ClientUniqueID,
                res =>
                {
                    var detail = res.Get<SettingCommonModel.JOB_RESOURCE_ERROR>("nDetail");
                    if (!res.Get<bool>("bResult"))
                    {
                        // Name conflicts and not-modifiable errors name the new list in the
                        // message; all other errors name the list as it was before editing.
                        if (detail == SettingCommonModel.JOB_RESOURCE_ERROR.RSC_MODIFY_NG ||
                            detail == SettingCommonModel.JOB_RESOURCE_ERROR.RSC_EXIST)
                        {
                            NotifyEditJobResourceFailed(detail, modified.Get<string>("JobRecListName"), completed);
                            return;
                        }
                        NotifyEditJobResourceFailed(detail, original.Get<string>("JobRecListName"), completed);
                        return;
                    }
                    if (listRefresh)
                    {
                        RefreshResourceList(modified);
                    }
                    completed.Invoke(true);
                });
        }

        /// <summary>
        /// Turns an add or overwrite failure into a dialog. Missing name and comment props are
        /// first filled from ResourceName and Comment so the messages have a list name to show.
        /// </summary>
        private void NotifySetJobResourceFailed(string rscSetName, bool overwrite, SettingCommonModel.JOB_RESOURCE_ERROR errCode, Action<bool> completed)
        {
            string msgResource = "";
            if (!Contains("JobRecListName"))
            {
                Set("JobRecListName", ResourceName);
            }
            if (!Contains("JobRecListComment"))
            {
                Set("JobRecListComment", Comment);
            }

            switch (errCode)
            {
                case SettingCommonModel.JOB_RESOURCE_ERROR.RSC_EXIST:
                    // An existing name prompts for overwrite; on OK the whole save runs again
                    // through SaveImpositionResource with overwrite set, on cancel the save
                    // reports false.
                    msgResource = "saveFile_overwrite_check";
                    ShowWarningMessage(
                        (rec) =>
                        {
                            if (rec)
                            {
                                SaveImpositionResource(completed, true);
                                return;
                            }
                            completed(false);
                        }, msgResource, JobRecListName);
                    break;
                case SettingCommonModel.JOB_RESOURCE_ERROR.RSC_MAXENTRY:
                    msgResource = "jobRes_ResourceList_MaxEntry_Add_Error";
                    ShowErrorMessage(completed, msgResource, JobRecListName);
                    break;
                case SettingCommonModel.JOB_RESOURCE_ERROR.DISKFULL:
                    msgResource = "jobRes_ResourceList_DiskFull_Add_Error";
                    ShowErrorMessage(completed, msgResource, JobRecListName);
                    break;
                case SettingCommonModel.JOB_RESOURCE_ERROR.RSCSET_NOT_EXIST:
                    // Whether this was an overwrite selects the edit or add wording; this message
                    // also names the resource set.
                    msgResource = overwrite ? "jobRes_ResourceList_Recset_NotExist_Edit_Error" : "jobRes_ResourceList_Recset_NotExist_Add_Error";
                    ShowErrorMessage(completed, msgResource, rscSetName, JobRecListName);
                    break;
                case SettingCommonModel.JOB_RESOURCE_ERROR.RSC_USING:
                    msgResource = "jobRes_ResourceList_RscUsing_Edit_Error";
                    ShowErrorMessage(completed, msgResource, JobRecListName);
                    break;
                case SettingCommonModel.JOB_RESOURCE_ERROR.RSC_LOCKED:
                    msgResource = "jobRes_ResourceList_Locked_Edit_Error";
                    ShowErrorMessage(completed, msgResource, JobRecListName);
                    break;
                case SettingCommonModel.JOB_RESOURCE_ERROR.RSC_MODIFY_NG:
                    msgResource = "jobRes_ResourceList_Modify_NG_Edit_Error";
                    ShowErrorMessage(completed, msgResource, JobRecListName);
                    break;
                default:
                    msgResource = overwrite ? "jobRes_ResourceList_Edit_Error" : "jobRes_ResourceList_Add_Error";
                    ShowErrorMessage(completed, msgResource, JobRecListName);
                    break;

            }

        }

        /// <summary>
        /// Edit-path counterpart of NotifySetJobResourceFailed; it returns the message resource key
        /// it used, and every branch ends by calling completed.
        /// </summary>
        private string NotifyEditJobResourceFailed(SettingCommonModel.JOB_RESOURCE_ERROR errCode, string originRecListName, Action<bool> completed)
        {
            string msgResource = "";
            switch (errCode)
            {
                case SettingCommonModel.JOB_RESOURCE_ERROR.RSC_MODIFY_NG:
                    msgResource = "jobRes_ResourceList_Modify_NG_Edit_Error";
                    ShowErrorMessage(completed, msgResource, originRecListName);

                    break;
                case SettingCommonModel.JOB_RESOURCE_ERROR.RSC_EXIST:
                    msgResource = "saveFile_overwrite_check";
                    ShowWarningMessage(
                        (rec) =>
                        {
                            if (rec)
                            {
                                SaveImpositionResource(completed, true);
                                return;
                            }
                            completed(false);
                        }, msgResource, originRecListName);
                    break;
                case SettingCommonModel.JOB_RESOURCE_ERROR.RSC_USING:
                    // A list in use prompts for a forced edit instead of failing outright; on OK
                    // the save reruns with overwrite set.
                    msgResource = "jobRes_ResourceList_RscUsing_Force_Edit";
                    ShowWarningMessage(
                        (rec) =>
                        {
                            if (rec)
                            {
                                //direct updateでE_USER_NO_RESを返されるため、強制Saveに切り替え
                                SaveImpositionResource(completed, true);
                                return;
                            }
                            completed(false);
                        },
                        msgResource,
                        originRecListName);
                    break;
                case SettingCommonModel.JOB_RESOURCE_ERROR.RSC_LOCKED:
                    msgResource = "jobRes_ResourceList_Locked_Edit_Error";
                    ShowErrorMessage(completed, msgResource, originRecListName);
                    break;

                default:
                    msgResource = "jobRes_ResourceList_Edit_Error";
                    ShowErrorMessage(completed, msgResource, originRecListName);
                    break;
            }
            return msgResource;
        }

        /// <summary>
        /// Error dialogs always end the operation with false once the user closes the dialog.
        /// </summary>
        private void ShowErrorMessage(Action<bool> completed, string msgResource, params object[] args)
        {
            AsyncMessage.ShowErrorMessage((sender, e) => completed.Invoke(false),
                msgResource, args);
        }

        private void ShowWarningMessage(Action<bool> completed, string msgResource, params object[] args)
        {
            // Warning dialogs report true only when the user picks OK; any other answer gives
            // false.
            AsyncMessage.ShowWarningMessage((sender, e) => completed(e.result == AsyncMessageResult.OK),
                msgResource, args);
        }
        /// <summary>
        /// After the base reset, a custom layout reloads its marks and layout from the original
        /// props and sets the binding method with SetMethod, not SetDefaultMethod; then paper size
        /// selection, enabled states, the layout and the setting list are refreshed for every
        /// category.
        /// </summary>
        public override void Reset()
        {

            base.Reset();
            if (IsCategoryOfCustom)
            {
                LoadUserMarkFile(_originalDict);
                LoadCustomLayout(_originalDict);
                BindingObserver.SetMethod((CustomLayoutEnum.BookBindingEnum.Method)BookBind);
                NotifyPropsConfigChange();
            }

            InitSelectedPaperSizeItem();
            UpdateItemsEnabled();
            LayoutPropsChanged();
            UpdateSettingItemList();
        }
        public void UpdateSettingItemList()
        {
            // Change markers are cleared before the list is rebuilt, so the rebuilt list starts
            // with no items marked as changed.
            ResetSettingItemListChanged();
            UpdateSettingList();
        }
        public string ResourceName
        {
            get;
            set;
        }

        public string Comment
        {
            get;
            set;
        }

        public List<string> ResourceSetList
        {
            get;
            set;
        }
        [DefaultValue(0)]
        public int SelectedItemIndex
        {
            get;
            set;
        }

        /// <summary>
        /// Needs GetResourceSetList to have filled ResourceSetList and SelectedItemIndex to be
        /// within its range; the list indexer throws otherwise.
        /// </summary>
        private string RscSetName
        {
            get
            {
                return ResourceSetList[SelectedItemIndex];
            }
        }

        public void GetResourceSetList(Action<bool> completed)
        {
            // Two failure paths: a service failure shows an error dialog, while an empty or null
            // set list only reports false.
            ServiceLocator.Job.GetJobResourceSetList(ImpositionResourceId, (result, bRes) =>
            {
                if (bRes)
                {
                    if (result == null || result.Length == 0)
                    {
                        completed(false);
                        return;
                    }
                    System.Collections.Generic.List<JobResourceSetItemModel> set =
                        result.item.Select(i => new JobResourceSetItemModel((PropDict)i)).ToList();
                    // Moves every SYSTEM_DEFAULT entry to the front and keeps the rest in server
                    // order. Example: A, SYSTEM_DEFAULT, B becomes SYSTEM_DEFAULT, A, B; several
                    // default entries are inserted at indexes 0, 1 and so on in their original
                    // order.
                    System.Collections.Generic.List<JobResourceSetItemModel> defSet =
                        set.Where(r => r.JobRecSetName == DEFAULT_RSC_SET_NAME).ToList();
                    
                    if (defSet != null && defSet.Count() > 0)
                    {
                        set.RemoveAll(r => r.JobRecSetName == DEFAULT_RSC_SET_NAME);
                        foreach (var kv in defSet.Select((t, i) => new { i, t }))
                        {
                            set.Insert(kv.i, kv.t);
                        }
                    }
                    ResourceSetList = set.Select(l => l.JobRecSetName).ToList();
                    completed.Invoke(true);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    completed.Invoke(false);
                }

            });
        }

        /// <summary>
        /// Dispatches the list-refresh server event whether or not the save succeeded, then passes
        /// the save result on.
        /// </summary>
        public void AddNewResource(Action<bool> completed)
        {
            SaveResource(result =>
                {
                    ServerEvent evt = new ServerEvent { type = "JobResourceListRefresh", id = 2 };
                    ServiceLocator.Event.DispatchEvent(evt);
                    completed(result);
                });
        }

        /// <summary>
        /// Same save as AddNewResource with forceUpdate set, and no refresh event.
        /// </summary>
        public void OverwirteResource(Action<bool> completed)
        {
            SaveResource(completed, true);
        }

        /// <summary>
        /// Copies the settings of the list named by ResourceName in the selected set, while the
        /// current list name and comment survive the reload.
        /// </summary>
        public void LoadResourceSetting(Action<bool> completed)
        {
            string rscName = null;
            string rscComment = null;
            bool restore = false;
            if (Contains("JobRecListName"))
            {
                restore = true;
                rscName = Get<string>("JobRecListName");
                rscComment = Get<string>("JobRecListComment");
            }
            GetSpecifiedResourceList(RscSetName, ResourceName, res =>
            {
                if (res)
                {

                    if (restore)
                    {
                        // Restored with SetDefault and announced by hand, so the copied settings
                        // do not replace the name and comment being edited.
                        SetDefault("JobRecListName", rscName);
                        SetDefault("JobRecListComment", rscComment);
                        OnPropertyChanged("JobRecListName");
                        OnPropertyChanged("JobRecListComment");
                    }
                    // Undo history is cleared because it refers to the settings before the copy;
                    // the commands are re-announced so their enabled state refreshes.
                    DeleteUndoRedo();
                    OnPropertyChanged("UndoCommand");
                    OnPropertyChanged("RedoCommand");
                    // Marks the layout as edited; SetupImpositionLayout sends this flag as
                    // IsExistLayoutEditInfo.
                    LayoutModified = true;
                    LayoutChanged();
                }
                completed.Invoke(res);

            });
        }

        /// <summary>
        /// Saves under ResourceName and Comment instead of the edited name and comment props, using
        /// ImpositionResourceId as the resource type, with no list refresh.
        /// </summary>
        private void SaveResource(Action<bool> completed, bool forceUpdate = false)
        {
            var dict = GetMergedDict();
            dict.Set("JobRecListName", ResourceName);
            dict.Set("JobRecListComment", Comment);
            SetJobResourceList(ImpositionResourceId, RscSetName, dict, forceUpdate, completed);
        }
        #endregion
        #endregion

        /// <summary>
        /// Copies only the size keys present in the response, so missing keys keep their previous
        /// values. Both error flags are reset on every call and set again only for the two
        /// size-related error codes.
        /// </summary>
        public void UpdateBlankSpaceInfo(ServiceResult result, PropDict resp)
        {
            if (resp != null)
            {
                if (resp.Contains("ImageWidth"))
                {
                    ImageWidth = resp.Get<uint>("ImageWidth");
                }
                if (resp.Contains("ImageHeight"))
                {
                    ImageHeight = resp.Get<uint>("ImageHeight");
                }
                if (resp.Contains("SheetWidth"))
                {
                    SheetWidth = resp.Get<uint>("SheetWidth");
                }
                if (resp.Contains("SheetHeight"))
                {
                    SheetHeight = resp.Get<uint>("SheetHeight");
                }

            }

            SizeOverError = false;
            PrintableAreaError = false;
            // Success needs both a service result of None and an ErrorCode of 0; a successful call
            // with a nonzero code still ends as an Error message.
            if (result == ServiceResult.None && resp.Get<int>("ErrorCode") == 0)
            {
                MsgType = MessageType.None;
                InfoOrWarning = "";
                return;
            }

            MsgType = MessageType.Error;
            if (resp != null && resp.Contains("ErrorCode"))
            {
                int errorCode = resp.Get<int>("ErrorCode");
                if (errorCode == (int)ImpositionErrorCode.PAGE_SIZE_ERROR)
                {
                    InfoOrWarning = MessageStrings.imposition_pagefile_error;
                }
                else if (errorCode == (int)ImpositionErrorCode.PRINTING_SIZE_OVER)
                {
                    // This flag and PrintableAreaError below let GetBlankSpace return negative
                    // margins to show the overflow.
                    SizeOverError = true;
                    InfoOrWarning = MessageStrings.imposition_sizeover_error;
                }
                else if (errorCode == (int)ImpositionErrorCode.PRINT_FRAME_OVER)
                {
                    PrintableAreaError = true;
                    InfoOrWarning = MessageStrings.imposition_printablareaover_error;
                }
                else if (errorCode == (int)ImpositionErrorCode.LONG_PAPER_SIZE_ERROR)
                {
                    InfoOrWarning = MessageStrings.imposition_lpsizeover_error;
                }
                else if (errorCode == (int)ImpositionErrorCode.CATALOG_PAGE_ERROR)
                {
                    InfoOrWarning = MessageStrings.imposition_catalog_page_notcorrect;
                }
                else
                {
                    // Any unknown error code, like a response with no ErrorCode at all, falls back
                    // to the general layout failure text.
                    InfoOrWarning = MessageStrings.imposition_getLayout_fail;
                }
            }
            else
            {
                InfoOrWarning = MessageStrings.imposition_getLayout_fail;
            }
        }

        /// <summary>
        /// 断裁後サイズ幅の取得
        /// スーパーセットコードで良い
        /// </summary>
        /// <param name="dict"></param> props "FinishFixedForm"
        /// <returns></returns>
        private UInt32 CalcFinishFixedFormWidth(PropDict dict)
        {
            uint result = 0;
            // FinishFixedForm is read from this model, not from the dict argument, parsed as an
            // unsigned number and cast to the media size enum.
            var finishFixedSize = (CommonInfoEnum.COMM_MEDIA_SIZE)(int)uint.Parse(Get<string>("FinishFixedForm"));

            switch (finishFixedSize)
            {
                // Auto-detected sizes send 0, custom sizes the stored finished width, and every
                // other media size the width from the printer's media size table.
                case CommonInfoEnum.COMM_MEDIA_SIZE.AUTO_DETECT:
                    break;

                case CommonInfoEnum.COMM_MEDIA_SIZE.CUSTOM:
                    result = dict.Get<uint>("FinishedSizeWidth");
                    break;
                default:
                    result = Printer.MediaSizeInfo.GetInfo(finishFixedSize).Width14400;
                    break;
            }

            return result;
        }

        /// <summary>
        /// 断裁後サイズ高さの取得
        ///　スーパーセットコードで良い
        /// </summary>
        /// <param name="dict"></param> props "FinishFixedForm"
        /// <returns></returns>
        private uint CalcFinishFixedFormHeight(PropDict dict)
        {
            uint result = 0;
            // Same lookup as CalcFinishFixedFormWidth: 0 for auto-detect, the stored finished
            // height for custom, the media table height otherwise.
            var finishFixedSize = (CommonInfoEnum.COMM_MEDIA_SIZE)(int)uint.Parse(Get<string>("FinishFixedForm"));

            switch (finishFixedSize)
            {
                case CommonInfoEnum.COMM_MEDIA_SIZE.AUTO_DETECT:
                    break;

                case CommonInfoEnum.COMM_MEDIA_SIZE.CUSTOM:
                    result = dict.Get<uint>("FinishedSizeHeight");
                    break;

                default:
                    result = Printer.MediaSizeInfo.GetInfo(finishFixedSize).Height14400;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Re-announces every visibility property that depends on the settings mode, so bound
        /// controls re-read them after PropsSettingMode changes.
        /// </summary>
        private void UpdateVisibilityOnSettingModeChanged()
        {
            OnPropertyChanged("ProfessionalSettingsVisibility");
            OnPropertyChanged("EvenRotateVisibility");
            OnPropertyChanged("BindTemplateVisibility");
            OnPropertyChanged("TemplateListVisibility");
            OnPropertyChanged("CatalogTemplateListVisibility");
            OnPropertyChanged("RepeatFlipHalfVisibility");
            OnPropertyChanged("BackMarkVisibility");
            OnPropertyChanged("AllSignaturesVisibility");
            OnPropertyChanged("FoldRegiMarkVisibility");
            OnPropertyChanged("PositioningCropMarkVisibility");
            OnPropertyChanged("RepeatRegiMarkVisibility");
            OnPropertyChanged("MarkAddJobInfomationVisibility");
            OnPropertyChanged("BackMarginVisibility");
            OnPropertyChanged("BindingMarginVisibility");
            OnPropertyChanged("CleepVisibility");
            OnPropertyChanged("FacicleModeVisibility");
            OnPropertyChanged("AutoInsertWhitePaperPositionVisibility");
            OnPropertyChanged("AddmarkPrintPageNumberOutsideTrimVisibility");
        }


        //ブレイク位置の解除
        public void ResetSheetBreak()
        {
            // Relies on SelectJobId from an earlier GetHaveSheetBreakPage call. Custom binding and
            // jobs without a break are left alone; otherwise the server is asked to clear the
            // break, and a failure is only logged.
            GetHaveSheetBreakPage(SelectJobId, breakPage =>
            {
                if (BookBind == (uint)CustomLayoutEnum.BookBindingEnum.Method.Custom)
                {
                    return;
                }
                if (!breakPage)
                {
                    return;
                }

                PropDict dict = new PropDict();
                dict.Add("JobID", SelectJobId);
                dict.Add("HaveSheetBreakPage", false);
                ServiceLocator.Job.RemoveSheetBreakPage(SystemConfiguration.Current.ClientUniqueID, dict,
                    res =>
                    {
                        if (res != ServiceResult.None)
                        {
                            Logger.Error("RemoveSheetBreakPage failed.");
                        }
                    });

            });
        }

        private uint SelectJobId
        {
            get;
            set;
        }

        /// <summary>
        /// ２回目の参照で見た目の紙サイズイベント発火がされないため、強制的にUIへ通知
        /// </summary>
        public void UpdateAllProperties()
        {
            UpdateItemsEnabled();
            // A null property name tells WPF bindings that every property has changed; the paper
            // size item is selected again afterwards so its own change fires after that refresh.
            OnPropertyChanged(null);
            InitSelectedPaperSizeItem();
        }
    }
}
