/*
 * Holds the print settings for one named job template and turns the chosen paper size and
 * orientation into n-up or saddle-stitch booklet layout values. Load and Apply both query the
 * template through ServiceLocator.Queue. Apply also converts the edited properties and then writes
 * the pending entries of _modifiedDict back as a user template. InitializeJobProperty chains three
 * steps in order: it fills the paper-size list, reads the current settings, and then strips
 * AutoTray entries from the first device's tray lists. SetNupProperties and SetBookletProperties
 * follow the same sequence: reset the layout keys, restore the user's values, resolve the sheet
 * size, and then derive the finished size, orientation and repeats.
 */
using System;
using System.Linq;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.Localizability;
using static TalviTec.PPSP.Services.CommonInfoEnum;
using System.Collections.Generic;
using System.Reflection;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;

namespace TalviTec.ClientTool
{
    /// <summary>
    /// モデルクラス
    /// </summary>
    public partial class PropModel : JobPropsBaseModel
    {
        /// <summary>
        /// Shared logger from CLogger.GetInstance, used for the BindingUI trace lines; errors go
        /// through the separate Logger member instead.
        /// </summary>
        private CLogger m_Logger;

        /// <summary>
        /// iniファイル読込み用ファクトリー
        /// </summary>
        private PropFactory _factory;

        /// <summary>
        /// Name sent as "Name" in every template query and in the save request. The constructor
        /// replaces this initial value.
        /// </summary>
        private string _templateName = "default";

        /// <summary>
        /// Sets OptionKind so the base class treats this model as the driver variant; no
        /// service call happens here.
        /// </summary>
        public PropModel(string templateName)
            : base()
        {
            m_Logger = CLogger.GetInstance();
            _templateName = templateName;
            // 拡張属性編集ダイアログのModelだと認識させるため
            OptionKind = PrintOptionKind.Driver;
        }

        /// <summary>
        /// 印刷設定情報変換用のファクトリオブジェクトを登録する
        /// </summary>
        /// <param name="factory"></param>
        public void SetPropFactory(PropFactory factory)
        {
            _factory = factory;
        }

        /// <summary>
        /// Saves the edits through a chain of callbacks, and completed is called exactly once on
        /// each path. If nothing was modified it reports true without any service call. If
        /// validation fails it reports false. Otherwise it converts the properties, reads the
        /// template, and then writes it.
        /// </summary>
        public override void Apply(Action<bool> completed) 
        {
            //変更なしなら何もしない
            if (!this.Modified)
            {
                completed(true);
                return;
            }

            //値の検証
            if (!ValidateProperty())
            {
                Logger.Error("ValidateProperty failed.");
                completed(false);
                return;
            }

            // Every service step below runs inside this callback, so the save starts only after
            // the properties have been converted for the service setter.
            ConvertPropertyForServiceSetter(
                (res) =>
                {
                    if (!res)
                    {
                        Logger.Error("ConvertPropertyForServiceSetter failed.");
                        completed(false);
                        return;
                    }

                    // Query for the named template; CallDefault is true here, while the save
                    // request below sends it as false.
                    var dict = new PropDict();
                    dict.Add("CallPath", false);
                    dict.Add("CallDefault", true);
                    dict.Add("Name", _templateName);
                    dict.Add("RscSet", "");
                    dict.Add("VpType", "");
                    ServiceLocator.Queue.GetTemplateJobProps(dict,
                        (serviceResult, queryResult) =>
                        {
                            // Save request: it targets the same name and marks the object type as
                            // a user template, so the edits are stored under _templateName.
                            var list = new PropDict();
                            list.Add("CallPath", false);
                            list.Add("CallDefault", false);
                            list.Add("Name", _templateName);
                            list.Add("VpType", "");
                            list.Add("ObjectType", (Int32)CommonInfoEnum.JOB_PROP_OBJECT_TYPE.JOB_PROP_OBJECT_TYPE_USER_TEMPLATE);
                            list.Add("Category", "");

                            // Details holds a copy of every entry in _modifiedDict, so everything
                            // queued by the Set calls in the layout methods is sent, not only the
                            // values the user edited directly.
                            var details = new PropDict();
                            details.Merge(_modifiedDict);
                            list.Add("Details", details);

                            ServiceLocator.Queue.SetTemplateJobProps(list,
                                (result) =>
                                {
                                    // On ServiceResult.OK the merged settings go back to the
                                    // factory through Save, which then reports; any other
                                    // result reports false.
                                    if (result == ServiceResult.OK)
                                    {
                                        Save(completed);
                                    }
                                    else
                                    {
                                        completed(false);
                                    }
                                }
                                );
                        }
                    );
                }
            );
        }

        /// <summary>
        /// 指定されたテンプレート名より印刷設定を取得します
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            // Same query as the one Apply issues before saving: CallDefault true, with RscSet and
            // VpType empty.
            var dict = new PropDict();
            dict.Add("CallPath", false);
            dict.Add("CallDefault", true);
            dict.Add("Name", _templateName);
            dict.Add("RscSet", "");
            dict.Add("VpType", "");
            ServiceLocator.Queue.GetTemplateJobProps(dict,
                (serviceResult, queryResult) =>
                {
                    //見せ掛けのテンプレートを読み込むだけ
                    completed(true);
                }
            );
        }

        /// <summary>
        /// 印刷設定オブジェクトの初期化をする
        /// </summary>
        /// <param name="completed"></param>
        public void InitializeJobProperty(Action<bool> completed)
        {
            // The paper-size collection is filled first; the service settings are converted only
            // inside its callback, and the trays are trimmed after that.
            InitializePaperSizeCollection((res2) =>
            {
                            ConvertPropertyFromServiceGetter((res3) =>
                            {
                                // 前回値排出部Auto Trayを消す
                                if (DeviceInfo.Items[0].AutoTrays.Count != 0)
                                {
                                    // FirstOrDefault removes at most one AutoTray entry per list.
                                    // The code reads DeviceInfo.Items[0], so it expects at least
                                    // one device item to exist.
                                    var res = DeviceInfo.Items[0].AutoTrays.FirstOrDefault(x => x.SourceType == COMM_TRAY.TRAY_AUTO);
                                    if (res != null) DeviceInfo.Items[0].AutoTrays.Remove(res);
                                }
                                // 1枚目Auto Trayを消す
                                if (DeviceInfo.Items[0].FirstPageTray.Count != 0)
                                {
                                    // Same trimming for the first-page tray list.
                                    var res = DeviceInfo.Items[0].FirstPageTray.FirstOrDefault(x => x.SourceType == COMM_TRAY.TRAY_AUTO);
                                    if (res != null) DeviceInfo.Items[0].FirstPageTray.Remove(res);
                                }
                                // 挿入給紙Auto Trayを消す
                                if (DeviceInfo.Items[0].InsertTrays.Count != 0)
                                {
                                    // Same trimming for the insert tray list.
                                    var res = DeviceInfo.Items[0].InsertTrays.FirstOrDefault(x => x.SourceType == COMM_TRAY.TRAY_AUTO);
                                    if (res != null) DeviceInfo.Items[0].InsertTrays.Remove(res);
                                }
                                //Auto Trayは表示しない

                                completed(true);
                            });
            });
        }

        /// <summary>
        /// n-up用プロパティ設定
        /// </summary>
        protected override void SetNupProperties(Action<bool> completed)
        {
            // Captured before the resets below write Z under the NupLayout key, and
            // assigned back after them.
            var oldNupLayout = NupLayout;

            // The n-up path uses BookBind "4", while SetBookletProperties uses "1". Both use
            // BindTemplate "0", but only the booklet path takes BindOrientation from BindingUI.
            BookBind = "4";
            BindOrientation = "0";
            BindTemplate = "0";
            Duplex = 0;//片面で設定
            EvenRotate = false;
            // Traces the current method name, found by reflection, together with BindingUI.
            m_Logger.LogWrite("{0} BindingUI={1}", System.Reflection.MethodBase.GetCurrentMethod().Name,
                BindingUI);
            // Resets every layout key to a fixed baseline before the values derived below
            // overwrite many of them. The same baseline is written by SetBookletProperties, except
            // for the base file name.
            _modifiedDict.Set<string>("LayoutBaseFile", "NUp-1side.json");
            _modifiedDict.Set<COMM_FASICLE_MODE>("FascicleMode",
                COMM_FASICLE_MODE.NONE);
            _modifiedDict.Set<int>("NumberOfFascicle", 16);
            _modifiedDict.Set<bool>("CreepSetting", false);
            _modifiedDict.Set<int>("CreepTotalOffset", 0);
            _modifiedDict.Set<int>("CreepInitialOffsetX", 0);
            _modifiedDict.Set<int>("CreepInitialOffsetY", 0);
            _modifiedDict.Set<TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection",
                (TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION)0);
            _modifiedDict.Set<string>("FinishFixedForm", "3");
            _modifiedDict.Set<string>("FinishedSizeName", "");
            _modifiedDict.Set<uint>("FinishedSizeHeight", 168377);
            _modifiedDict.Set<uint>("FinishedSizeWidth", 119055);
            _modifiedDict.Set<COMM_SHEET_DIRECTION>("SheetDirection", COMM_SHEET_DIRECTION.LANDSCAPE);
            _modifiedDict.Set<string>("FixedForm", "1");
            _modifiedDict.Set<string>("SheetSizeName", "");
            _modifiedDict.Set<uint>("SheetSizeHeight", 238110);
            _modifiedDict.Set<uint>("SheetSizeWidth", 168378);
            _modifiedDict.Set<COMM_ROTATE>("RotationAngle", COMM_ROTATE.ROTATE_0);
            _modifiedDict.Set<int>("LayoutRepeatX", 1);
            _modifiedDict.Set<int>("LayoutRepeatY", 1);
            _modifiedDict.Set<TalviTec.PPSP.Services.CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout",
                TalviTec.PPSP.Services.CommonInfoEnum.COMM_N_UP_LAYOUT.Z);
            _modifiedDict.Set<bool>("ImpositionAutoDuplex", true);


            // passing value
            var passingValue = uint.Parse(FinishSheetDirectionUI);
            if (passingValue > 1)
            {
                Logger.Error("FinishSheetDirectionUI is out of range.");
                completed(false);
                return;
            }
            // The checked 0 or 1 is cast straight to the enum. Only the two members tested further
            // down select a layout.
            FinishSheetDirection = (COMM_FINISH_SHEET_DIRECTION)passingValue;
            NupLayout = oldNupLayout;
            // The dictionary baseline above stores true for this key, while the property is set to
            // false here.
            ImpositionAutoDuplex = false;

            // The finished size is always derived from the sheet below, so its fixed form is the
            // SIZE_CUSTOM code and its name is left blank.
            FinishFixedForm = ((int)COMM_MEDIA_SIZE.SIZE_CUSTOM).ToString();
            FinishedSizeName = "";

            // Sheet-size resolution needs a selected paper item. Without one, the method reports
            // false after the resets above have already been written.
            if (SelectedPaperSizeItem == null)
            {
                Logger.Error("SelectedPaperSizeItem is null");
                completed(false);
                return;
            }

            // type holds the sheet width and length holds its height; both remain 0 only if a
            // branch below assigns nothing.
            uint type = 0, length = 0;
            // A SIZE_NO_CHANGE selection means the document's original paper size is used
            // instead of a listed size.
            if (SelectedPaperSizeItem.PaperSizeValue == COMM_MEDIA_SIZE.SIZE_NO_CHANGE)
            {
                if (OrgPaperSizeType == (int)COMM_MEDIA_SIZE.SIZE_CUSTOM)
                {
                    FixedForm = ((int)COMM_MEDIA_SIZE.SIZE_CUSTOM).ToString();
                    type = (uint)OrgPaperSizeWidth;
                    length = (uint)OrgPaperSizeLength;
                }
                else
                {
                    var exist = false;
                    // Looks up the original size code among the enabled sizes. The loop does not
                    // break, so if the code appears twice, the last match supplies the dimensions.
                    foreach (var ps in PaperSizeInfo.Current.EnabledPaperSizes)
                    {
                        if ((int)ps.PaperSizeValue == OrgPaperSizeType)
                        {
                            FixedForm = ((int)ps.PaperSizeValue).ToString();
                            type = ps.nPaperSizeWidth;
                            length = ps.nPaperSizeHeight;
                            exist = true;
                        }
                    }
                    // An original size code that is not among the enabled sizes falls back to the
                    // original width and length, labelled as SIZE_CUSTOM.
                    if (!exist)
                    {
                        FixedForm = ((int)COMM_MEDIA_SIZE.SIZE_CUSTOM).ToString();
                        type = (uint)OrgPaperSizeWidth;
                        length = (uint)OrgPaperSizeLength;
                    }
                }
                SheetSizeName = "";
            }
            else
            {
                // A listed size supplies its own dimensions, and the checks below may replace
                // them.
                type = SelectedPaperSizeItem.nPaperSizeWidth;
                length = SelectedPaperSizeItem.nPaperSizeHeight;

                if (SelectedPaperSizeItem.PaperSizeValue == COMM_MEDIA_SIZE.SIZE_CUSTOM)
                {
                    FixedForm = ((int)COMM_MEDIA_SIZE.SIZE_CUSTOM).ToString();
                    // The generic "any size" entry, identified by its display string, takes the
                    // change-print dimensions. Any other ANY-valued entry keeps its own dimensions
                    // and passes its name on as SheetSizeName.
                    if (SelectedPaperSizeItem.PaperSizeName ==
                        EnumUtility.GetString(COMM_MEDIA_SIZE.SIZE_CUSTOM))
                    {
                        SheetSizeName = "";
                        type = (uint)ChgPrintPaperSizeWidth;
                        length = (uint)ChgPrintPaperSizeLength;
                    }
                    else
                    {
                        SheetSizeName = SelectedPaperSizeItem.PaperSizeName;
                    }

                }
                else
                {
                    FixedForm = ((int)SelectedPaperSizeItem.PaperSizeValue).ToString();
                    SheetSizeName = "";
                }
            }

            // When the change-print name is empty or the SIZE_CUSTOM code, and its type is
            // SIZE_CUSTOM too, the change-print dimensions override every choice made above.
            if (ChgPrintPaperSizeName == ((int)COMM_MEDIA_SIZE.SIZE_CUSTOM).ToString()
                || ChgPrintPaperSizeName == "")
            {
                if (ChgPrintPaperSizeType == (int)COMM_MEDIA_SIZE.SIZE_CUSTOM)
                {
                    type = (uint)ChgPrintPaperSizeWidth;
                    length = (uint)ChgPrintPaperSizeLength;
                }
            }

            SheetSizeHeight = length;
            SheetSizeWidth = type;

            // Orientation is handled separately below, so the layout splits the long and short
            // sides. For example, with a 2000 × 3000 sheet in either order, longField is 3000 and
            // shortField is 2000.
            var longField = Math.Max(type, length);
            var shortField = Math.Min(type, length);

            // The repeat counts and the split of the sheet sides swap between the two finish
            // orientations. An NupTypeUI value outside 2, 4, 8, 16 and 32 matches no case and
            // leaves these properties unchanged.
            if (FinishSheetDirection == COMM_FINISH_SHEET_DIRECTION.PORTRAIT)
            {
                switch (NupTypeUI)
                {
                    // For 2-up on a 2000 × 3000 sheet: a landscape sheet, finished height 2000 and
                    // width 3000 / 2 = 1500. The division is unsigned and truncates, so 3001 would
                    // also give 1500.
                    case "2":
                        LayoutRepeatX = 2;
                        LayoutRepeatY = 1;
                        SheetDirection = COMM_SHEET_DIRECTION.LANDSCAPE;
                        FinishedSizeHeight = shortField;
                        FinishedSizeWidth = longField / 2;
                        break;
                    // For 4-up: a portrait sheet, height 3000 / 2 = 1500 and width 2000 / 2 =
                    // 1000.
                    case "4":
                        LayoutRepeatX = 2;
                        LayoutRepeatY = 2;
                        SheetDirection = COMM_SHEET_DIRECTION.PORTRAIT;
                        FinishedSizeHeight = longField / 2;
                        FinishedSizeWidth = shortField / 2;
                        break;
                    // For 8-up: four across and two down on a landscape sheet, height 1000 and
                    // width 3000 / 4 = 750.
                    case "8":
                        LayoutRepeatX = 4;
                        LayoutRepeatY = 2;
                        SheetDirection = COMM_SHEET_DIRECTION.LANDSCAPE;
                        FinishedSizeHeight = shortField / 2;
                        FinishedSizeWidth = longField / 4;
                        break;
                    // For 16-up: a portrait 4 × 4 grid, height 3000 / 4 = 750 and width 2000 / 4 =
                    // 500.
                    case "16":
                        LayoutRepeatX = 4;
                        LayoutRepeatY = 4;
                        SheetDirection = COMM_SHEET_DIRECTION.PORTRAIT;
                        FinishedSizeHeight = longField / 4;
                        FinishedSizeWidth = shortField / 4;
                        break;
                    // For 32-up: eight across and four down, height 2000 / 4 = 500 and width 3000
                    // / 8 = 375.
                    case "32":
                        LayoutRepeatX = 8;
                        LayoutRepeatY = 4;
                        SheetDirection = COMM_SHEET_DIRECTION.LANDSCAPE;
                        FinishedSizeHeight = shortField / 4;
                        FinishedSizeWidth = longField / 8;
                        break;
                }
            }
            else if (FinishSheetDirection == COMM_FINISH_SHEET_DIRECTION.LANDSCAPE)
            {
                // The landscape finish swaps the repeat counts and flips the sheet direction of
                // each portrait case above. The finished height and width formulas stay identical.
                switch (NupTypeUI)
                {
                    // For 2-up on a 2000 × 3000 sheet: one across and two down on a portrait
                    // sheet; the finished size is still 2000 × 1500.
                    case "2":
                        LayoutRepeatX = 1;
                        LayoutRepeatY = 2;
                        SheetDirection = COMM_SHEET_DIRECTION.PORTRAIT;
                        FinishedSizeHeight = shortField;
                        FinishedSizeWidth = longField / 2;
                        break;
                    case "4":
                        LayoutRepeatX = 2;
                        LayoutRepeatY = 2;
                        SheetDirection = COMM_SHEET_DIRECTION.LANDSCAPE;
                        FinishedSizeHeight = longField / 2;
                        FinishedSizeWidth = shortField / 2;
                        break;
                    case "8":
                        LayoutRepeatX = 2;
                        LayoutRepeatY = 4;
                        SheetDirection = COMM_SHEET_DIRECTION.PORTRAIT;
                        FinishedSizeHeight = shortField / 2;
                        FinishedSizeWidth = longField / 4;
                        break;
                    case "16":
                        LayoutRepeatX = 4;
                        LayoutRepeatY = 4;
                        SheetDirection = COMM_SHEET_DIRECTION.LANDSCAPE;
                        FinishedSizeHeight = longField / 4;
                        FinishedSizeWidth = shortField / 4;
                        break;
                    case "32":
                        LayoutRepeatX = 4;
                        LayoutRepeatY = 8;
                        SheetDirection = COMM_SHEET_DIRECTION.PORTRAIT;
                        FinishedSizeHeight = shortField / 4;
                        FinishedSizeWidth = longField / 8;
                        break;
                }
            }

            // Reached for every valid direction, including the case where no layout branch
            // applied.
            completed(true);
        }

        /// <summary>
        /// 製本用プロパティ設定
        /// </summary>
        protected override void SetBookletProperties(Action<bool> completed)
        {
            //規定値取得
            TalviTec.PPSP.Services.ServiceLocator.Job.GetImpositionDefaultJobProps(
                (serviceResult, queryResult) =>
                {
                }
            );

            // The fascicle settings the user chose are saved before the baseline below resets
            // them, and restored afterwards.
            var oldFascicleMode = FascicleMode;
            var oldNumberOfFascicle = NumberOfFascicle;

            BookBind = "1";
            // Binding orientation follows BindingUI. "0" selects the left-binding base file, and
            // any other value selects the right-binding file.
            BindOrientation = BindingUI;
            BindTemplate = "0";
            Duplex = 0;//片面で設定
            EvenRotate = false;
            m_Logger.LogWrite("{0} BindingUI={1}", System.Reflection.MethodBase.GetCurrentMethod().Name,
                BindingUI);
            if (BindingUI == "0")
            {
                _modifiedDict.Set<string>("LayoutBaseFile", "SaddleStiching2x1(LeftBinding).json");
            }
            else
            {
                _modifiedDict.Set<string>("LayoutBaseFile", "SaddleStiching2x1(RightBinding).json");
            }
            // Same baseline as in SetNupProperties.
            _modifiedDict.Set<COMM_FASICLE_MODE>("FascicleMode",
                COMM_FASICLE_MODE.NONE);
            _modifiedDict.Set<int>("NumberOfFascicle", 16);
            _modifiedDict.Set<bool>("CreepSetting", false);
            _modifiedDict.Set<int>("CreepTotalOffset", 0);
            _modifiedDict.Set<int>("CreepInitialOffsetX", 0);
            _modifiedDict.Set<int>("CreepInitialOffsetY", 0);
            _modifiedDict.Set<TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection",
                (TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION)0);
            _modifiedDict.Set<string>("FinishFixedForm", "3");
            _modifiedDict.Set<string>("FinishedSizeName", "");
            _modifiedDict.Set<uint>("FinishedSizeHeight", 168377);
            _modifiedDict.Set<uint>("FinishedSizeWidth", 119055);
            _modifiedDict.Set<COMM_SHEET_DIRECTION>("SheetDirection", COMM_SHEET_DIRECTION.LANDSCAPE);
            _modifiedDict.Set<string>("FixedForm", "1");
            _modifiedDict.Set<string>("SheetSizeName", "");
            _modifiedDict.Set<uint>("SheetSizeHeight", 238110);
            _modifiedDict.Set<uint>("SheetSizeWidth", 168378);
            _modifiedDict.Set<COMM_ROTATE>("RotationAngle", COMM_ROTATE.ROTATE_0);
            _modifiedDict.Set<int>("LayoutRepeatX", 1);
            _modifiedDict.Set<int>("LayoutRepeatY", 1);
            _modifiedDict.Set<TalviTec.PPSP.Services.CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout",
                COMM_N_UP_LAYOUT.Z);
            _modifiedDict.Set<bool>("ImpositionAutoDuplex", true);

            // The saved fascicle values are restored. Creep is turned on, with both the total
            // offset and the initial X offset set to the negated MarginUI, so a MarginUI of 5
            // gives -5.
            FascicleMode = oldFascicleMode;
            NumberOfFascicle = oldNumberOfFascicle;
            CreepSetting = true;
            CreepTotalOffset = -MarginUI;
            CreepInitialOffsetX =  -MarginUI;

            FinishFixedForm = ((int)COMM_MEDIA_SIZE.SIZE_CUSTOM).ToString();
            FinishedSizeName = "";

            // Null check before resolution; on failure, the baseline and creep values above are
            // already written.
            if (SelectedPaperSizeItem == null)
            {
                Logger.Error("SelectedPaperSizeItem is null");
                completed(false);
                return;
            }

            // The paper resolution below is the same as in SetNupProperties and yields the sheet
            // width in type and its height in length.
            uint type = 0, length = 0;
            if (SelectedPaperSizeItem.PaperSizeValue == COMM_MEDIA_SIZE.SIZE_NO_CHANGE)
            {
                if (OrgPaperSizeType == (int)COMM_MEDIA_SIZE.SIZE_CUSTOM)
                {
                    FixedForm = ((int)COMM_MEDIA_SIZE.SIZE_CUSTOM).ToString();
                    type = (uint)OrgPaperSizeWidth;
                    length = (uint)OrgPaperSizeLength;
                }
                else
                {
                    var exist = false;
                    foreach (var ps in PaperSizeInfo.Current.EnabledPaperSizes)
                    {
                        if ((int)ps.PaperSizeValue == OrgPaperSizeType)
                        {
                            FixedForm = ((int)ps.PaperSizeValue).ToString();
                            type = ps.nPaperSizeWidth;
                            length = ps.nPaperSizeHeight;
                            exist = true;
                        }
                    }
                    if (!exist)
                    {
                        FixedForm = ((int)COMM_MEDIA_SIZE.SIZE_CUSTOM).ToString();
                        type = (uint)OrgPaperSizeWidth;
                        length = (uint)OrgPaperSizeLength;
                    }
                }
                SheetSizeName = "";
            }
            else
            {
                type = SelectedPaperSizeItem.nPaperSizeWidth;
                length = SelectedPaperSizeItem.nPaperSizeHeight;

                if (SelectedPaperSizeItem.PaperSizeValue == COMM_MEDIA_SIZE.SIZE_CUSTOM)
                {
                    FixedForm = ((int)COMM_MEDIA_SIZE.SIZE_CUSTOM).ToString();
                    if (SelectedPaperSizeItem.PaperSizeName ==
                        EnumUtility.GetString(COMM_MEDIA_SIZE.SIZE_CUSTOM))
                    {
                        SheetSizeName = "";
                        type = (uint)ChgPrintPaperSizeWidth;
                        length = (uint)ChgPrintPaperSizeLength;
                    }
                    else
                    {
                        SheetSizeName = SelectedPaperSizeItem.PaperSizeName;
                    }

                }
                else
                {
                    FixedForm = ((int)SelectedPaperSizeItem.PaperSizeValue).ToString();
                    SheetSizeName = "";
                }
            }

            if (ChgPrintPaperSizeName == ((int)COMM_MEDIA_SIZE.SIZE_CUSTOM).ToString()
                || ChgPrintPaperSizeName == "")
            {
                if (ChgPrintPaperSizeType == (int)COMM_MEDIA_SIZE.SIZE_CUSTOM)
                {
                    type = (uint)ChgPrintPaperSizeWidth;
                    length = (uint)ChgPrintPaperSizeLength;
                }
            }

            SheetSizeHeight = length;
            SheetSizeWidth = type;

            // A booklet always uses a landscape sheet and a portrait finish, folded once across
            // the long side.
            SheetDirection = COMM_SHEET_DIRECTION.LANDSCAPE;
            FinishSheetDirection = COMM_FINISH_SHEET_DIRECTION.PORTRAIT;
            // The finished height is the short side and the width is half the long side. For
            // example, a 2000 × 3000 sheet gives 2000 × 1500 in either order. With equal sides,
            // the else branch halves the width.
            if (length > type)
            {
                FinishedSizeHeight = type;
                FinishedSizeWidth = length / 2;
                RotationAngle = COMM_ROTATE.ROTATE_0;
            }
            else
            {
                FinishedSizeHeight = length;
                FinishedSizeWidth = type / 2;
            }
            // RotationAngle is finally taken from FinishSheetDirectionUI. Any value other than 0
            // or 1 reports false, and everything assigned above stays changed. A string that is
            // not a number throws in uint.Parse instead.
            switch (uint.Parse(FinishSheetDirectionUI))
            {
                //縦(Portrait)
                case 0:
                    RotationAngle = COMM_ROTATE.ROTATE_0;
                    break;
                //横(Landscape)
                case 1:
                    RotationAngle = COMM_ROTATE.ROTATE_90;
                    break;
                default:
                    Logger.Error("FinishSheetDirectionUI is out of range.");
                    completed(false);
                    return;
            }

            // Reached only after a valid rotation was chosen.
            completed(true);
        }
    }
}
