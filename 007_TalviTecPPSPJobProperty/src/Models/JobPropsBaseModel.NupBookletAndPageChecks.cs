/*
 * Converts the dialog's N-up and booklet choices into absolute sheet, finished-size, layout and
 * rotation properties, and handles side effects when page ranges or imposition change.
 * SetNupProperties and SetBookletProperties work the same way. Each first fetches the service's
 * imposition defaults and copies them onto the model. It then forces fixed binding values, works
 * out the sheet size from the selected or original paper and derives the finished size from it,
 * reporting the outcome through a completion callback. SetMySettings and AddViewContents rebuild
 * two shared static panel collections from a comma-separated name list. The remaining helpers
 * chain asynchronous service calls: checks for sheet breaks and thumbnail data, an optional user
 * prompt, deletion, and special-page submission, each ending in exactly one callback.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager;

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// ジョブプロパティ画面画面M。
    /// </summary>
    public abstract partial class JobPropsBaseModel : PropsDialogModel, ICustomStockModel
    {
        /// <summary>
        /// 割付プロパティを絶対サイズにする
        /// </summary>
        protected virtual void SetNupProperties(System.Action<bool> completed)
        {
            // NupLayout is captured before the defaults are applied, because the defaults loop may
            // overwrite it; it is restored further down.
            var nupPageOrder = this.NupLayout;
            // Everything below runs in the service callback, so the caller learns the outcome only
            // through completed; every exit path calls it exactly once.
            ServiceLocator.Job.GetImpositionDefaultJobProps((result, dict) =>
            {
                if (result != ServiceResult.OK)
                {
                    Logger.Error("GetImpositionDefaultJobProps failed.");
                    completed(false);
                    return;
                }
                // Only values whose runtime type is string, double, int, uint or bool are copied
                // onto the model; entries of any other type are skipped without a message. Each
                // setter runs only when the stored value differs from the default.
                if (dict.Length != 0)
                {
                    foreach (var prop in dict.item)
                    {
                        if (prop.val is string)
                        {
                            if ((string)(prop.val) != Get<string>(prop.key))
                            {
                                Set<string>(prop.key, (string)(prop.val));
                            }
                        }
                        else if (prop.val is double)
                        {
                            if ((double)(prop.val) != Get<double>(prop.key))
                            {
                                Set<double>(prop.key, (double)(prop.val));
                            }
                        }
                        else if (prop.val is int)
                        {
                            if ((int)(prop.val) != Get<int>(prop.key))
                            {
                                Set<int>(prop.key, (int)(prop.val));
                            }
                        }
                        else if (prop.val is uint)
                        {
                            if ((uint)(prop.val) != Get<uint>(prop.key))
                            {
                                Set<uint>(prop.key, (uint)(prop.val));
                            }
                        }
                        else if (prop.val is bool)
                        {
                            if ((bool)(prop.val) != Get<bool>(prop.key))
                            {
                                Set<bool>(prop.key, (bool)(prop.val));
                            }
                        }
                    }
                }

                // These fixed values are written after the defaults so that the defaults cannot
                // override them. If a later check fails, the values already written stay on the
                // model even though completed(false) is reported.
                this.BookBind = "4";
                this.BindOrientation = "0";
                this.BindTemplate = "0";
                this.Duplex = 0;
                this.EvenRotate = false;
                // FinishSheetDirectionUI must parse as an unsigned number, and only 0 and 1 are
                // accepted; any larger value ends the method with completed(false).
                uint fssd = uint.Parse(FinishSheetDirectionUI);
                if (fssd > 1)
                {
                    Logger.Error("FinishSheetDirectionUI is out of range.");
                    completed(false);
                    return;
                }
                this.FinishSheetDirection = (CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION)fssd;
                // Puts back the NupLayout captured before the service call, undoing any overwrite
                // by the defaults.
                this.NupLayout = nupPageOrder;
                this.ImpositionAutoDuplex = false;
                // The finished size is set numerically below, so the finished form is always
                // marked custom and its name is cleared.
                this.FinishFixedForm = ((int)CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM).ToString();
                this.FinishedSizeName = "";
                // A selected paper item is required to work out the sheet size; without it the
                // method stops after the defaults and fixed values have already been applied.
                if (this.SelectedPaperSizeItem == null)
                {
                    Logger.Error("SelectedPaperSizeItem is null");
                    completed(false);
                    return;
                }
                uint w = 0;
                uint h = 0;
                // In automatic paper selection the sheet comes from the original document paper
                // (OrgPaperSizeType and its width and length) rather than from the selected item.
                if (this.SelectedPaperSizeItem.PaperSizeValue == CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_NO_CHANGE)
                {
                    if (this.OrgPaperSizeType == (int)CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM)
                    {
                        this.FixedForm = ((int)CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM).ToString();
                        w = (uint)this.OrgPaperSizeWidth;
                        h = (uint)this.OrgPaperSizeLength;
                    }
                    else
                    {
                        // The enabled paper list is searched for the original size type. The loop
                        // never breaks, so if several entries match, the last one sets FixedForm,
                        // w and h. If none matches, the original width and length are used as a
                        // custom size.
                        bool sizeFound = false;
                        foreach (var mediaSize in PaperSizeInfo.Current.EnabledPaperSizes)
                        {
                            if ((int)mediaSize.PaperSizeValue == this.OrgPaperSizeType)
                            {
                                this.FixedForm = ((int)mediaSize.PaperSizeValue).ToString();
                                w = mediaSize.nPaperSizeWidth;
                                h = mediaSize.nPaperSizeHeight;
                                sizeFound = true;
                            }
                        }
                        if (!sizeFound)
                        {
                            this.FixedForm = ((int)CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM).ToString();
                            w = (uint)this.OrgPaperSizeWidth;
                            h = (uint)this.OrgPaperSizeLength;
                        }
                    }
                    this.SheetSizeName = "";
                }
                else
                {
                    // A concrete selection supplies its own dimensions, which the custom branch
                    // below may replace.
                    w = this.SelectedPaperSizeItem.nPaperSizeWidth;
                    h = this.SelectedPaperSizeItem.nPaperSizeHeight;
                    if (this.SelectedPaperSizeItem.PaperSizeValue == CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM)
                    {
                        this.FixedForm = ((int)CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM).ToString();
                        // 不定サイズ(MEDIA_CUSTOM)を選択したとき、PaperSizeNameに登録名がセットされます。
                        if (this.SelectedPaperSizeItem.PaperSizeName == EnumUtility.GetString(CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM))
                        {
                            // When the item's name equals the generic custom label, it is not a
                            // registered size, so the name is cleared and the ChgPrint width and
                            // length are used in place of the item's dimensions.
                            this.SheetSizeName = "";
                            w = (uint)this.ChgPrintPaperSizeWidth;
                            h = (uint)this.ChgPrintPaperSizeLength;
                        }
                        else
                        {
                            // For a registered custom size the item's own dimensions are kept and
                            // its name is passed on as the sheet size name.
                            this.SheetSizeName = this.SelectedPaperSizeItem.PaperSizeName;
                        }
                    }
                    else
                    {
                        this.FixedForm = ((int)(this.SelectedPaperSizeItem.PaperSizeValue)).ToString();
                        this.SheetSizeName = "";
                    }
                }
                // This override runs after every branch above. When ChgPrintPaperSizeName is empty
                // or the custom code as a string, and the type is custom, the ChgPrint dimensions
                // replace w and h. FixedForm and SheetSizeName keep whatever the branches set.
                if (ChgPrintPaperSizeName == ((int)CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM).ToString() || ChgPrintPaperSizeName == "")
                {
                    if (ChgPrintPaperSizeType == (int)CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM)
                    {
                        w = (uint)this.ChgPrintPaperSizeWidth;
                        h = (uint)this.ChgPrintPaperSizeLength;
                    }
                }
                // The sheet size is stored before the swap below, so it keeps the orientation it
                // was given; the swap affects only the finished-size arithmetic.
                this.SheetSizeHeight = h;
                this.SheetSizeWidth = w;
                uint tmp;
                // After the swap, w is always the short side and h the long side, so each case
                // below can divide a known edge regardless of how the paper was described.
                if (w > h)
                {
                    tmp = w;
                    w = h;
                    h = tmp;
                }
                // In each case the grid, multiplied out, equals the N-up count, and the sheet
                // direction alternates so that every cell keeps the finished direction. Example,
                // portrait on a 297×420 sheet: 2-up gives a 2×1 grid on a landscape sheet with
                // height 297 and width 210; 4-up gives 2×2 with height 210 and width 148, because
                // integer division truncates 297/2.
                if (this.FinishSheetDirection == CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT)
                {
                    // Any NupTypeUI value other than 2, 4, 8, 16 or 32 matches the default case,
                    // which leaves the layout grid, sheet direction and finished size as the
                    // defaults set them.
                    switch (NupTypeUI)
                    {
                        case "2":
                            this.LayoutRepeatX = 2;
                            this.LayoutRepeatY = 1;
                            this.SheetDirection = CommonInfoEnum.COMM_SHEET_DIRECTION.LANDSCAPE;
                            this.FinishedSizeHeight = w;
                            this.FinishedSizeWidth = h / 2;
                            break;
                        case "4":
                            this.LayoutRepeatX = 2;
                            this.LayoutRepeatY = 2;
                            this.SheetDirection = CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT;
                            this.FinishedSizeHeight = h / 2;
                            this.FinishedSizeWidth = w / 2;
                            break;
                        // Example with w=297 and h=420: a 4×2 grid on a landscape sheet, finished
                        // height 297/2=148 and width 420/4=105.
                        case "8":
                            this.LayoutRepeatX = 4;
                            this.LayoutRepeatY = 2;
                            this.SheetDirection = CommonInfoEnum.COMM_SHEET_DIRECTION.LANDSCAPE; ;
                            this.FinishedSizeHeight = w / 2;
                            this.FinishedSizeWidth = h / 4;
                            break;
                        case "16":
                            this.LayoutRepeatX = 4;
                            this.LayoutRepeatY = 4;
                            this.SheetDirection = CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT;
                            this.FinishedSizeHeight = h / 4;
                            this.FinishedSizeWidth = w / 4;
                            break;
                        // Example with w=297 and h=420: an 8×4 grid, finished height 297/4=74 and
                        // width 420/8=52, both truncated.
                        case "32":
                            this.LayoutRepeatX = 8;
                            this.LayoutRepeatY = 4;
                            this.SheetDirection = CommonInfoEnum.COMM_SHEET_DIRECTION.LANDSCAPE;
                            this.FinishedSizeHeight = w / 4;
                            this.FinishedSizeWidth = h / 8;
                            break;
                        default:
                            break;
                    }
                }
                else if (this.FinishSheetDirection == CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.LANDSCAPE)
                {
                    // The landscape grids transpose the portrait ones (for example 1×2 instead of
                    // 2×1) and flip the sheet direction, while the finished height and width use
                    // the same divisions as the portrait case.
                    switch (NupTypeUI)
                    {
                        case "2":
                            this.LayoutRepeatX = 1;
                            this.LayoutRepeatY = 2;
                            this.SheetDirection = CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT;
                            this.FinishedSizeHeight = w;
                            this.FinishedSizeWidth = h / 2;
                            break;
                        case "4":
                            this.LayoutRepeatX = 2;
                            this.LayoutRepeatY = 2;
                            this.SheetDirection = CommonInfoEnum.COMM_SHEET_DIRECTION.LANDSCAPE;
                            this.FinishedSizeHeight = h / 2;
                            this.FinishedSizeWidth = w / 2;
                            break;
                        case "8":
                            this.LayoutRepeatX = 2;
                            this.LayoutRepeatY = 4;
                            this.SheetDirection = CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT;
                            this.FinishedSizeHeight = w / 2;
                            this.FinishedSizeWidth = h / 4;
                            break;
                        case "16":
                            this.LayoutRepeatX = 4;
                            this.LayoutRepeatY = 4;
                            this.SheetDirection = CommonInfoEnum.COMM_SHEET_DIRECTION.LANDSCAPE;
                            this.FinishedSizeHeight = h / 4;
                            this.FinishedSizeWidth = w / 4;
                            break;
                        case "32":
                            this.LayoutRepeatX = 4;
                            this.LayoutRepeatY = 8;
                            this.SheetDirection = CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT;
                            this.FinishedSizeHeight = w / 4;
                            this.FinishedSizeWidth = h / 8;
                            break;
                        default:
                            break;
                    }
                }
                // Reached only when every check passed; both finish directions fall through to
                // here, including the default switch case.
                completed(true);
            });
        }

        /// <summary>
        /// 製本プロパティ絶対サイズにする
        /// </summary>
        protected virtual void SetBookletProperties(System.Action<bool> completed)
        {
            // FascicleMode and NumberOfFascicle are captured before the defaults are applied and
            // restored afterwards, just as NupLayout is in SetNupProperties.
            var fm = this.FascicleMode;
            var nf = this.NumberOfFascicle;
            ServiceLocator.Job.GetImpositionDefaultJobProps((result, dict) =>
            {
                if (result != ServiceResult.OK)
                {
                    Logger.Error("GetImpositionDefaultJobProps failed.");
                    completed(false);
                    return;
                }
                // The same defaults copy as in SetNupProperties: only string, double, int, uint
                // and bool values are applied, and only when they differ from the current value.
                if (dict.Length != 0)
                {
                    foreach (var prop in dict.item)
                    {
                        if (prop.val is string)
                        {
                            if ((string)(prop.val) != Get<string>(prop.key))
                            {
                                Set<string>(prop.key, (string)(prop.val));
                            }
                        }
                        else if (prop.val is double)
                        {
                            if ((double)(prop.val) != Get<double>(prop.key))
                            {
                                Set<double>(prop.key, (double)(prop.val));
                            }
                        }
                        else if (prop.val is int)
                        {
                            if ((int)(prop.val) != Get<int>(prop.key))
                            {
                                Set<int>(prop.key, (int)(prop.val));
                            }
                        }
                        else if (prop.val is uint)
                        {
                            if ((uint)(prop.val) != Get<uint>(prop.key))
                            {
                                Set<uint>(prop.key, (uint)(prop.val));
                            }
                        }
                        else if (prop.val is bool)
                        {
                            if ((bool)(prop.val) != Get<bool>(prop.key))
                            {
                                Set<bool>(prop.key, (bool)(prop.val));
                            }
                        }
                    }
                }

                this.BookBind = "1";
                // Unlike the N-up path, the binding orientation comes from the user's BindingUI
                // choice rather than a fixed value.
                this.BindOrientation = this.BindingUI;
                this.BindTemplate = "0";
                this.Duplex = 0;
                this.EvenRotate = false;
                this.FascicleMode = fm;
                this.NumberOfFascicle = nf;

                // Creep is switched on, and both the total offset and the initial X offset are the
                // negated MarginUI; for example, a margin of 3 gives offsets of -3.
                this.CreepSetting = true;
                this.CreepTotalOffset = -MarginUI;
                this.CreepInitialOffsetX = -MarginUI;
                this.FinishFixedForm = ((int)CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM).ToString();
                this.FinishedSizeName = "";
                // As in the N-up path, a missing selected paper item ends the method with
                // completed(false) after the fixed values above have already been written.
                if (this.SelectedPaperSizeItem == null)
                {
                    Logger.Error("SelectedPaperSizeItem is null");
                    completed(false);
                    return;
                }
                uint w = 0;
                uint h = 0;
                // The sheet size is resolved exactly as in SetNupProperties: automatic selection
                // uses the original paper, otherwise the selected item, with the same ChgPrint
                // override afterwards.
                if (this.SelectedPaperSizeItem.PaperSizeValue == CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_NO_CHANGE)
                {
                    if (this.OrgPaperSizeType == (int)CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM)
                    {
                        this.FixedForm = ((int)CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM).ToString();
                        w = (uint)this.OrgPaperSizeWidth;
                        h = (uint)this.OrgPaperSizeLength;
                    }
                    else
                    {
                        bool sizeFound = false;
                        foreach (var mediaSize in PaperSizeInfo.Current.EnabledPaperSizes)
                        {
                            if ((int)mediaSize.PaperSizeValue == this.OrgPaperSizeType)
                            {
                                this.FixedForm = ((int)mediaSize.PaperSizeValue).ToString();
                                w = mediaSize.nPaperSizeWidth;
                                h = mediaSize.nPaperSizeHeight;
                                sizeFound = true;
                            }
                        }
                        if (!sizeFound)
                        {
                            this.FixedForm = ((int)CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM).ToString();
                            w = (uint)this.OrgPaperSizeWidth;
                            h = (uint)this.OrgPaperSizeLength;
                        }
                    }
                    this.SheetSizeName = "";
                }
                else
                {
                    w = this.SelectedPaperSizeItem.nPaperSizeWidth;
                    h = this.SelectedPaperSizeItem.nPaperSizeHeight;
                    if (this.SelectedPaperSizeItem.PaperSizeValue == CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM)
                    {
                        this.FixedForm = ((int)CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM).ToString();
                        // 不定サイズ(MEDIA_CUSTOM)を選択したとき、PaperSizeNameに登録名がセットされます。
                        if (this.SelectedPaperSizeItem.PaperSizeName == EnumUtility.GetString(CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM))
                        {
                            this.SheetSizeName = "";
                            w = (uint)this.ChgPrintPaperSizeWidth;
                            h = (uint)this.ChgPrintPaperSizeLength;
                        }
                        else
                        {
                            this.SheetSizeName = this.SelectedPaperSizeItem.PaperSizeName;
                        }
                    }
                    else
                    {
                        this.FixedForm = ((int)(this.SelectedPaperSizeItem.PaperSizeValue)).ToString();
                        this.SheetSizeName = "";
                    }
                }
                if (ChgPrintPaperSizeName == ((int)CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM).ToString() || ChgPrintPaperSizeName == "")
                {
                    if (ChgPrintPaperSizeType == (int)CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM)
                    {
                        w = (uint)this.ChgPrintPaperSizeWidth;
                        h = (uint)this.ChgPrintPaperSizeLength;
                    }
                }
                this.SheetSizeHeight = h;
                this.SheetSizeWidth = w;
                // A booklet always uses a landscape sheet folded to a portrait finished page,
                // whatever the N-up settings were.
                this.SheetDirection = CommonInfoEnum.COMM_SHEET_DIRECTION.LANDSCAPE;
                this.FinishSheetDirection = CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT; 

                // There is no swap here; the long edge is halved directly. Example: 297×420 (h>w)
                // gives finished height 297 and width 210. Example: 420×297 gives finished height
                // 297 and width 210 as well. A square sheet takes the else branch.
                if (h > w)
                {
                    this.FinishedSizeHeight = w;
                    this.FinishedSizeWidth = h / 2;
                    // This rotation is replaced below by the value chosen from
                    // FinishSheetDirectionUI on every path that reaches completed(true).
                    RotationAngle = CommonInfoEnum.COMM_ROTATE.ROTATE_0;

                }
                else
                {
                    this.FinishedSizeHeight = h;
                    this.FinishedSizeWidth = w / 2;
                }
                // The same 0/1 range check as in the N-up path, here run after the sizes have
                // already been written; a value of 1 selects 90-degree rotation, and 0 selects
                // none.
                uint fssd = uint.Parse(FinishSheetDirectionUI);
                if (fssd > 1)
                {
                    Logger.Error("FinishSheetDirectionUI is out of range.");
                    completed(false);
                    return;
                }
                if (fssd == 1)
                {
                    RotationAngle = CommonInfoEnum.COMM_ROTATE.ROTATE_90;
                }
                else
                {
                    RotationAngle = CommonInfoEnum.COMM_ROTATE.ROTATE_0;
                }

                completed(true);
            });
        }
        #region 共通メソッド

        /// <summary>
        /// MYSETTINGS_CONTENTSより保存された目次情報の取得
        /// </summary>
        public static void SetMySettings()
        {
            // Both collections are replaced with new empty ones on every call, so panels from an
            // earlier call are dropped and bindings to the old instances no longer see updates.
            ViewContents = new ObservableCollection<FrameworkElement>();
            ViewContentsReadOnly = new ObservableCollection<FrameworkElement>();
            // A stored setting other than DEFAULT_VALUE is used directly. Otherwise the defaults
            // are requested from the service, and the collections are filled only when that
            // asynchronous reply arrives.
            if (AppSettings.Product.MySettings != DEFAULT_VALUE)
            {
                string[] MySettings = AppSettings.Product.MySettings.Split(',');
                if (MySettings.Length != 0)
                {
                    // 登録順
                    foreach (var pName in MySettings)
                    {
                        // Each name produces two separate instances, one editable and one
                        // read-only, in the same order as the list. Empty entries, such as those
                        // from a trailing comma, are ignored by AddViewContents.
                        AddViewContents(pName);
                        AddViewContents(pName, true);
                    }
                }
            }
            else
            {
                // The defaults are keyed by input type: the text "Touch" for touch devices,
                // otherwise the engine type of the first device entry.
                string inputType = SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch
                                        ? PointingDeviceType.Touch.ToString()
                                        : DeviceInfo.Items[0].EngineType.ToString();
                ServiceLocator.Job.GetDefaultMySettings(inputType, (result, props) =>
                {
                    if (result != ServiceResult.OK)
                    {
                        Logger.Error("GetDefaultMySettings failed.");
                        return;
                    }
                    // The reply is read for a MySettings string holding the same comma-separated
                    // form as the stored setting.
                    string[] MySettings = props.Get<string>("MySettings").Split(',');
                    if (MySettings.Length != 0)
                    {
                        // 登録順
                        foreach (var pName in MySettings)
                        {
                            AddViewContents(pName);
                            AddViewContents(pName, true);
                        }
                    }
                });
            }
        }


        /// <summary>
        /// 指定名ユーザーコントロール設定保存メソッド
        /// </summary>
        /// <param name="title">保存したユーザーコントロールを取得した文字列</param>
        /// <param name="isTargetReadOnly">リードオンリーで返すか</param>
        public static void AddViewContents(string title, bool isTargetReadOnly = false)
        {
            // Blank titles are ignored. The title is appended to HEADER_PATH to name the type to
            // instantiate; if the created object is not a FrameworkElement, nothing is added.
            if (!string.IsNullOrWhiteSpace(title))
            {
                FrameworkElement fe = TalviTec.PPSP.Controls.Helper.Reflection.ObjectExproler.CreateObject(HEADER_PATH + title) as FrameworkElement;
                if (fe == null)
                {
                    return;
                }
                // Every panel gets the same margins and left alignment. The width is 750 for touch
                // and 600 otherwise, unless a positive MinWidth on an inner PropertyItemUnit takes
                // precedence.
                fe.Margin = new Thickness { Left = 5, Top = 10, Right = 5, Bottom = 10 };
                fe.HorizontalAlignment = HorizontalAlignment.Left;
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                {
                    fe.Width = 750;
                }
                else
                {
                    fe.Width = 600;
                }

                if (fe is TalviTec.PPSP.Controls.UserControl)
                {
                    var view = fe as TalviTec.PPSP.Controls.UserControl;
                    if (((ContentControl)view).Content is PropertyItemUnit)
                    {
                        var pu = (((ContentControl)view).Content as PropertyItemUnit);
                        if (pu.MinWidth > 0)
                        {
                            fe.Width = pu.MinWidth;
                        }
                    }
                }
                // Appends to one of the static collections, so SetMySettings must have created
                // them before this runs.
                if (isTargetReadOnly)
                {
                    ViewContentsReadOnly.Add(fe);
                }
                else
                {
                    ViewContents.Add(fe);
                }
            }
        }
        #endregion

        /// <summary>
        /// 改丁を削除
        /// </summary>
        protected void RemoveBreakPage(uint jobId, System.Action<bool> completed)
        {
            // Sheet breaks are removed only when the imposition type was changed in this dialog,
            // its new numeric value is not 2, and the target is the job itself (MemberId 0). In
            // every other case the method reports success without calling the service.
            if (_modifiedDict.Contains("ImpositionTypeUI")
                && int.Parse(this.ImpositionTypeUI) != 2
                && MemberId == 0)
            {
                // The service is asked first so that the remove call is made only when the job
                // actually has sheet breaks.
                ServiceLocator.Job.GetHaveSheetBreakPage(jobId, delegate(ServiceResult res3, PropDict dict)
                {
                    if (res3 != ServiceResult.OK)
                    {
                        Logger.Error("GetHaveSheetBreakPage is failed. id:{0}", jobId);
                        completed(false);
                        return;
                    }
                    //取得したHaveSheetBreakPageプロパティがtrueならば
                    if (!dict.Get<bool>("HaveSheetBreakPage")) {
                        completed(true);
                        return;
                    }

                    // The removal request names the job and sets HaveSheetBreakPage to false; it
                    // is sent with this client's unique ID.
                    var propDict = new PropDict();
                    propDict.Add<uint>("JobID", jobId);
                    propDict.Add<bool>("HaveSheetBreakPage", false);
                    ServiceLocator.Job.RemoveSheetBreakPage(SystemConfiguration.Current.ClientUniqueID, propDict, delegate(ServiceResult res4)
                    {
                        if (res4 != ServiceResult.OK)
                        {
                            Logger.Error("RemoveSheetBreakPage is failed. id:{0}", jobId);
                            completed(false);
                            return;
                        }
                        completed(true);
                        return;
                    });
                });
            }
            else
            {
                completed(true);
                return;
            }
        }

        /// <summary>
        /// プレビュー用情報の存在チェックしてメッセージ表示(single)
        /// </summary>
        protected void CheckThumnailInfo(uint jobId, bool alreadyCheck,  System.Action<bool, bool /* alreadyCheck */> completed)
        {
            // Only changes to the page-range mode or the page range can make existing preview data
            // stale; otherwise the callback gets (true, false), meaning continue with nothing to
            // delete.
            if (!_modifiedDict.Contains("LogicalPageRangeMode") && !_modifiedDict.Contains("LogicalPageRange"))
            {
                completed(true, false);
                return;
            }
            // The flag is set before the service query, so it stays set even if the query fails or
            // the user cancels.
            isUpdatePageOrder = true;
            ServiceLocator.Job.GetHaveThumbnailInfo(jobId, delegate(ServiceResult res, PropDict dict)
            {
                if (res != ServiceResult.OK)
                {
                    Logger.Error("GetHaveThumbnailInfo is failed. id:{0}", jobId);
                    completed(false, false);
                    return;
                }
                //取得したHaveThumbnailInfoプロパティがtrueならば
                if (!dict.Get<bool>("HaveThumbnailInfo"))
                {
                    completed(true, false);
                    return;
                }

                // When the caller has already confirmed once, passing alreadyCheck skips the
                // prompt and returns (true, true) directly.
                if (alreadyCheck) {
                    completed(true, true);
                    return;
                }

                // ユーザー確認メッセージ表示する場合
                AsyncMessageViewBase.NotifyEventHandler callback = (sender, e) =>
                {
                    // OK continues with deletion as (true, true); any other answer, such as
                    // Cancel, returns (false, true) so that the caller can stop.
                    var result = e.result;
                    if (result == AsyncMessageResult.OK)
                    {
                        completed(true, true);
                        return;
                    }
                    else
                    {
                        completed(false, true);
                        return;
                    }
                };
                AsyncMessage.ShowWarningMessage(callback, "jobProps_setJobProps_DeleteThumnailInfo");

            });
        }

        /// <summary>
        /// プレビュー用情報の存在チェックしてメッセージ表示(multi)
        /// </summary>
        protected void CheckThumnailInfoMulti(uint jobId, bool alreadyChecked, bool isSkip, bool unShowAsk, System.Action<bool, bool /* alreadyCheck */, bool /* isSkip */, bool /* unShowAsk */> completed)
        {
            // Multi-job variant: the four callback values are proceed, has-thumbnails, skip and
            // don't-ask-again. With no page-range change, skip is reset to false and unShowAsk is
            // passed through unchanged. Unlike the single variant, this one does not set
            // isUpdatePageOrder.
            if (!_modifiedDict.Contains("LogicalPageRangeMode") && !_modifiedDict.Contains("LogicalPageRange"))
            {
                completed(true, false, false, unShowAsk);
                return;
            }

            ServiceLocator.Job.GetHaveThumbnailInfo(jobId, delegate(ServiceResult res, PropDict dict)
            {
                if (res != ServiceResult.OK)
                {
                    Logger.Error("GetHaveThumbnailInfo is failed. id:{0}", jobId);
                    completed(false, false, false, unShowAsk);
                    return;
                }
                //取得したHaveThumbnailInfoプロパティがtrueならば
                if (!dict.Get<bool>("HaveThumbnailInfo"))
                {
                    // With no thumbnail data, the incoming isSkip and unShowAsk are passed through
                    // so that the caller's choice carries on to the next job.
                    completed(true, false, isSkip, unShowAsk);
                    return;
                }

                // A "do not ask again" answer from an earlier job, or a prior confirmation,
                // suppresses the dialog; the incoming isSkip is then reused.
                if (unShowAsk || alreadyChecked)
                {
                    completed(true, true, isSkip, unShowAsk); // ユーザー確認メッセージ表示しない場合
                    return;
                }

                // ユーザー確認メッセージ表示する場合
                AsyncMessageViewBase.NotifyEventHandler callback = (sender, e) =>
                {
                    // sameway is the dialog's "apply to the rest" check and becomes the new
                    // unShowAsk value for later jobs. OK means proceed without skipping, and Yes
                    // means proceed with skip. Any other answer stops and keeps the previous
                    // unShowAsk, ignoring the check.
                    var sameway = e.sameway;
                    var result = e.result;

                    if (result == AsyncMessageResult.OK)
                    {
                        completed(true, true, false, sameway);
                        return;
                    }
                    else if (result == AsyncMessageResult.Yes) // Skipしてセット
                    {
                        completed(true, true, true, sameway);
                        return;
                    }
                    else
                    {
                        completed(false, true, false, unShowAsk);
                        return;
                    }
                };
                AsyncMessage.ShowWarningMessageWithCustomOptionLong(callback, "jobProps_setJobProps_DeleteThumnailInfo_multi", "jobProps_setJobProps_DeleteRun_multi_check", jobId);
            });
        }

        /// <summary>
        /// プレビュー用情報を削除
        /// </summary>
        protected void RemoveThumnailInfo(uint jobId, System.Action<bool> completed, bool haveThumnail = true)
        {
            // With haveThumnail false there is nothing to delete; this lets callers pass the
            // has-thumbnails result from CheckThumnailInfo straight through.
            if (!haveThumnail)
            {
                completed(true);
                return;
            }

            // bPM is true only for build jobs and member jobs, and it is passed to ResetPageOrder
            // together with an empty property array.
            var bPM = (OptionKind == PrintOptionKind.BuildJob || OptionKind == PrintOptionKind.MemberJob) ? true : false;
	        ServiceLocator.Job.ResetPageOrder(SystemConfiguration.Current.ClientUniqueID, jobId, bPM, new PropArray(), delegate(ServiceResult res2)
	        {
		        if (res2 != ServiceResult.OK)
		        {
		        Logger.Error("ResetPageOrder is failed. id:{0}", jobId);
		                completed(false);
		                return;
		        }
		        completed(true);
		        return;
	        });
        }

        /// <summary>
        /// 指定ページSetJobProps
        /// </summary>
        protected void SetSpecialPages(uint id, uint memId, PropArray arry, System.Action<bool> completed)
        {
            // In multi-selection mode special pages are sent only when SpecialPagesViewPreIcon is
            // set; otherwise this step reports success without calling the service.
            if (OptionKind == PrintOptionKind.MultiSelection && !SpecialPagesViewPreIcon)
            {
                completed(true);
                return;
            }
            
	        // An empty array also reports success without a service call.
	        if(arry.Length > 0 ) {
		        ServiceLocator.Job.SetSpecialPagesProps(id, memId, arry, delegate(ServiceResult res4)
		        {
		                if (res4 == ServiceResult.OK)
		                {
		                        Logger.Info("SetSpecialPagesProps succeeded: id={0} memId={1}", id, memId);
		                        completed(true);
		                        return;
		                }
		                Logger.Error("SetSpecialPagesProps failed: id={0} memId={1}", id, memId);
		                // On failure an error message is shown: with the job ID alone when memId
		                // is 0, otherwise with both job and member IDs. completed(false) runs only
		                // after the user dismisses the message.
		                if (memId == 0)
		                {
		                        // Jobが対象の場合
		                        AsyncMessage.ShowErrorMessage((sender, e) =>
		                        {
		                                completed(false);
		                                return;
		                        }, "jobProps_setJobProps_failed", id);
		                }
		                else
		                {
		                        // MemはJob配下の場合
		                        AsyncMessage.ShowErrorMessage((sender, e) =>
		                        {
		                                completed(false);
		                                return;
		                        }, "jobProps_setMemberJobProps_failed", id, memId);
		                }
		        });
            } else {
		        completed(true);
	        }
        }
    }
}
