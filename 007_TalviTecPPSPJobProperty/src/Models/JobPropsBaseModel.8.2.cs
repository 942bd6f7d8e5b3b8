/*
 * Adds multi-edit "pre-icon" flags to the original and modified property dictionaries that the
 * foundation model keeps for job-property items. The unit layout is read on first use from the
 * items-settings root "JobPropertyUnitConstituents" and cached in _unitRoot. In that layout each
 * Unit element has a Name and Item children that carry a Mainkey. Flags are keyed by unit Name
 * plus "PreIcon". UpdateOverwriteProperty copies a unit's flag from _overwriteModifiedDict onto
 * each of its items' "Overwrite" keys in _modifiedDict. UpdateMultiEditProperty commits
 * _modifiedDict into _originalDict and then refills _modifiedDict with only the items of units
 * marked in _multiEditDict, which the SetOn methods fill; the many bool and Int32 properties wrap
 * PreIconGet, PreIconSet and PreIconTypeGet under their own names.
 */
using Talvitec.PPSP.DataDefine.Common;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.JobProperty.ViewModels.Devices;
using TalviTec.PPSP.PrintService;
using System;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.DataDefine.Common.FX5000;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using System.Xml.Linq;

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// ジョブプロパティ設定項目Model基底クラス  
    /// 以下のクラスでは使用しない  
    ///     プリントテンプレート保管  
    ///     共通設定  
    /// </summary>
    public abstract class JobPropsBaseModel : JobPropsFoundationModel, ICustomStockModel
    {
        /// <summary>
        /// Overwrite属性のキー接尾辞  
        /// </summary>
        protected const string OVERWRITE = "Overwrite";

        /// <summary>
        /// Preicon属性使用可能なこと  
        /// </summary>
        protected const string PREICON = "PreIcon";

        /// <summary>
        /// ジョブの名前  
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 前回に適用したテンプレート名 FK-1054
        /// </summary>
        public string AppliedTemplateName { get; set; }

        /// <summary>
        /// TemplateStatus
        /// </summary>
        public bool TemplateStatus { get; set; }

        /// <summary>
        /// テンプレート名が空かどうかをチェック
        /// trueの場合は空ではない
        /// </summary>
        public bool NeedTemplateStatusRefresh = false;

        /// <summary>
        /// unit root 
        /// </summary>
        private XElement _unitRoot = null;

        /// <summary>
        /// MultiEdit時、編集対象
        /// </summary>
        protected PropDict _multiEditDict;

        /// <summary>
        /// MultiEdit時、前アイコンを更新
        /// </summary>
        protected PropDict _overwriteModifiedDict;

        /// <summary>
        /// 更新する値をチェック
        /// </summary>
        protected void UpdateOverwriteProperty()
        {
            // Copies each flagged unit's pre-icon value onto the overwrite flag of every item in
            // that unit. For example, if _overwriteModifiedDict holds "APreIcon" = true and unit A
            // lists items with Mainkeys X and Y, then _modifiedDict receives "XOverwrite" = true
            // and "YOverwrite" = true. An empty dictionary returns here before the unit layout is
            // ever loaded.
            if (_overwriteModifiedDict.Length == 0)
            {
                return;
            }
           
            // The layout is loaded once per instance and then reused. The same lazy-load block
            // appears in all three unit-walking methods, so any one of them may be called first.
            if (_unitRoot == null)
            {
                var itemsReader = new ItemsReader();
                // The settings name selects the tree whose Unit and Item elements say which item
                // keys belong to each unit.
                _unitRoot = itemsReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
            }

            // Each Unit needs a Name attribute. Attribute returns null when it is absent, and
            // reading .Value on that null throws outside the try block below, which ends the whole
            // loop.
            foreach (var unitElm in _unitRoot.Elements(XName.Get("Unit")))
            {
                var unitName = unitElm.Attribute(XName.Get("Name")).Value;
                // Only units whose pre-icon key is present are touched. Items of other units keep
                // whatever overwrite value _modifiedDict already has.
                if (_overwriteModifiedDict.Contains(unitName + PREICON))
                {
                    foreach (var itemElm in unitElm.Elements(XName.Get("Item")))
                    {
                        // Mainkey is the item's property key; its overwrite key is built by adding
                        // the Overwrite suffix, so "X" becomes "XOverwrite".
                        var itemKey = itemElm.Attribute(XName.Get("Mainkey")).Value;
                        // The try covers only this Get/Set pair. An exception for one item is
                        // logged, and the loop goes on with the next item and unit.
                        try
                        {
                            // The value is read from the unit's key, not the item's, so every item
                            // in one unit ends up with the same overwrite value.
                            _modifiedDict.Set<bool>(itemKey + OVERWRITE, _overwriteModifiedDict.Get<bool>(unitName + PREICON));
                        }
                        catch (Exception e)
                        {
                            // Because the loop carries on after logging, a failing item keeps its
                            // previous overwrite value while its siblings are updated.
                            Logger.Error(e.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Marks every unit in the layout as a multi-edit target. For each unit it stores true
        /// under Name plus PreIcon in _multiEditDict and raises a change notification for that key,
        /// so a later UpdateMultiEditProperty selects the items of all units.
        /// </summary>
        public void SetOnAllMultiEditProperty()
        {
            if (_unitRoot == null)
            {
                var itemsReader = new ItemsReader();
                _unitRoot = itemsReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
            }

            // Units are visited in document order, and each one is handled on its own.
            foreach (var unitElm in _unitRoot.Elements(XName.Get("Unit")))
            {
                var unitName = unitElm.Attribute(XName.Get("Name")).Value;
                try
                {
                    // An exception while storing or notifying is logged, and the next unit is
                    // still processed. A unit that fails here is left unmarked.
                    this._multiEditDict.Set<bool>(unitName + PREICON, true);
                    // The notified name uses the same key format as the bool properties below; for
                    // example, a unit named Copies gives "CopiesPreIcon", which is the name of
                    // CopiesPreIcon.
                    this.OnPreIconPropertyChanged(unitName + PREICON);
                }
                catch (Exception e)
                {
                    Logger.Error(e.Message);
                }
            }
        }

        /// <summary>
        /// MultiEdit基底属性を設定（プレアイコンのみ）
        /// </summary>
        public void SetOnMultiEditProperty(PropDict props)
        {
            // A null or empty props does nothing. Keys are chosen by a substring test for
            // "PreIcon", so keys ending in "PreIconType" also match. The value in props is ignored
            // and true is always stored, so a key passed with false still marks its unit.
            if (props != null && props.Length > 0)
            {
                foreach (var prop in props.item)
                {
                    if (prop.key.IndexOf(PREICON) > -1)
                    {
                        // The flag is stored before the notification is raised for the same key,
                        // mirroring the order in SetOnAllMultiEditProperty.
                        this._multiEditDict.Set<bool>(prop.key, true);
                        this.OnPreIconPropertyChanged(prop.key);
                    }
                }
            }
        }

        /// <summary>
        /// 更新する値をチェック
        /// </summary>
        protected void UpdateMultiEditProperty()
        {
            // Commits pending edits, then rebuilds the pending set from the committed values of
            // the selected units' items. Whether AppliedTemplateName was pending is recorded
            // first, because _modifiedDict is replaced a few lines below and the key would no
            // longer be visible.
            bool isAppliedTemplateName = false;
            if (_modifiedDict.Contains("AppliedTemplateName"))
            {
                isAppliedTemplateName = true;
            }
            // The merge must run before _modifiedDict is replaced by a new empty dictionary.
            // Swapping these two steps would throw the pending edits away instead of committing
            // them.
            _originalDict.Merge(_modifiedDict);
            _modifiedDict = new PropDict();
            
            // Same lazy layout load as in the other unit-walking methods. It runs after the
            // commit, so a failure while reading the layout still leaves the merged values in
            // _originalDict.
            if (_unitRoot == null)
            {
                var itemsReader = new ItemsReader();
                _unitRoot = itemsReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
            }
            // Gathers the Mainkeys of every item that belongs to a unit whose pre-icon key is in
            // _multiEditDict.
            List<string> elmlList = new List<string>();
            foreach (var unitElm in _unitRoot.Elements(XName.Get("Unit")))
            {
                var unitName = unitElm.Attribute(XName.Get("Name")).Value;
                // Only the key's presence is checked, not its stored value, so a unit entered with
                // false is still selected.
                if (_multiEditDict.Contains(unitName + PREICON))
                {
                    foreach (var itemElm in unitElm.Elements(XName.Get("Item")))
                    {
                        // A Mainkey listed under two selected units is added twice. That only adds
                        // comparisons in the lookup below and does not change the result.
                        elmlList.Add(itemElm.Attribute(XName.Get("Mainkey")).Value);
                    }
                }
            }
            // With no selected units, _modifiedDict stays empty except for the template name
            // restored after this block.
            if (elmlList.Count != 0)
            {
                // Every committed entry whose key is a selected Mainkey is copied back into
                // _modifiedDict, so those items show up as pending changes again with their
                // committed values. The list lookup is linear, so the cost grows with entries
                // times selected keys.
                foreach (var item in _originalDict.item)
                {
                    if (elmlList.Contains(item.key))
                    {
                        // The chain of type tests picks the typed Set overload for each value. A
                        // value of a type not listed here, other than an enum, is skipped and does
                        // not come back as pending.
                        if (item.val is System.String)
                        {
                            this._modifiedDict.Set<System.String>(item.key, (System.String)item.val);
                        }
                        else if (item.val is System.Double)
                        {
                            this._modifiedDict.Set<System.Double>(item.key, (System.Double)item.val);
                        }
                        else if (item.val is System.Int32)
                        {
                            this._modifiedDict.Set<System.Int32>(item.key, (System.Int32)item.val);
                        }
                        else if (item.val is System.UInt32)
                        {
                            this._modifiedDict.Set<System.UInt32>(item.key, (System.UInt32)item.val);
                        }
                        else if (item.val is System.Boolean)
                        {
                            this._modifiedDict.Set<System.Boolean>(item.key, (System.Boolean)item.val);
                        }
                        else if (item.val is System.DateTime)
                        {
                            this._modifiedDict.Set<System.DateTime>(item.key, (System.DateTime)item.val);
                        }
                        else if (item.val.GetType().IsEnum)
                        {
                            // Enum values go through the UInt32 overload, so the rebuilt entry
                            // holds a uint rather than the enum type it had in _originalDict.
                            this._modifiedDict.Set<System.UInt32>(item.key, (System.UInt32)item.val);
                        }
                    }
                }
            }

            // Restores the template name that was pending before the rebuild, reading it from
            // _originalDict where the merge put it. This keeps it pending even when no selected
            // unit lists it as a Mainkey.
            if (isAppliedTemplateName)
            {
                _modifiedDict.Set<System.String>("AppliedTemplateName",
                    _originalDict.Get<System.String>("AppliedTemplateName"));
            }
            // TemplateStatus is the negation of NeedTemplateStatusRefresh. For example, a
            // requested refresh (true) yields false and no request yields true.
            TemplateStatus = !NeedTemplateStatusRefresh;
        }

        #region preIconType(0)

        /// <summary>
        /// Each pre-icon property reads and writes under a key equal to its own name. The keys that
        /// SetOnAllMultiEditProperty builds from a unit Name plus PreIcon therefore refer to these
        /// properties whenever the names match.
        /// </summary>
        public bool RIPTypePreIcon
        {
            get { return this.PreIconGet("RIPTypePreIcon"); }
            set { this.PreIconSet("RIPTypePreIcon", value); }
        }

        /// <summary>
        /// Like every wrapper in this region, the getter and setter share one literal key. A
        /// renamed property needs both strings changed, or reads and writes split across two keys.
        /// </summary>
        public bool DestinationTypePreIcon
        {
            get { return this.PreIconGet("DestinationTypePreIcon"); }
            set { this.PreIconSet("DestinationTypePreIcon", value); }
        }

        public bool RIPAfterReceivingPreIcon
        {
            get { return this.PreIconGet("RIPAfterReceivingPreIcon"); }
            set { this.PreIconSet("RIPAfterReceivingPreIcon", value); }
        }

        public bool RasterTypePreIcon
        {
            get { return this.PreIconGet("RasterTypePreIcon"); }
            set { this.PreIconSet("RasterTypePreIcon", value); }
        }

        public bool PrintAfterRipPreIcon
        {
            get { return this.PreIconGet("PrintAfterRipPreIcon"); }
            set { this.PreIconSet("PrintAfterRipPreIcon", value); }
        }

        public bool SaveRipDataPreIcon
        {
            get { return this.PreIconGet("SaveRipDataPreIcon"); }
            set { this.PreIconSet("SaveRipDataPreIcon", value); }
        }

        public bool AllowJobToBeDeletedPreIcon
        {
            get { return this.PreIconGet("AllowJobToBeDeletedPreIcon"); }
            set { this.PreIconSet("AllowJobToBeDeletedPreIcon", value); }
        }

        public bool PrintEmailHeaderPreIcon
        {
            get { return this.PreIconGet("PrintEmailHeaderPreIcon"); }
            set { this.PreIconSet("PrintEmailHeaderPreIcon", value); }
        }

        public bool UseFilePropertyPreIcon
        {
            get { return this.PreIconGet("UseFilePropertyPreIcon"); }
            set { this.PreIconSet("UseFilePropertyPreIcon", value); }
        }

        public bool AutoJobStartPreIcon
        {
            get { return this.PreIconGet("AutoJobStartPreIcon"); }
            set { this.PreIconSet("AutoJobStartPreIcon", value); }
        }

        /// <summary>
        /// Independent key. Setting this flag leaves the ResourcePassword and RequireAuthentication
        /// flags nearby unchanged.
        /// </summary>
        public bool SecurePrintPreIcon
        {
            get { return this.PreIconGet("SecurePrintPreIcon"); }
            set { this.PreIconSet("SecurePrintPreIcon", value); }
        }

        public bool ResourcePasswordPreIcon
        {
            get { return this.PreIconGet("ResourcePasswordPreIcon"); }
            set { this.PreIconSet("ResourcePasswordPreIcon", value); }
        }

        public bool NotifyJobCompletionByEmailPreIcon
        {
            get { return this.PreIconGet("NotifyJobCompletionByEmailPreIcon"); }
            set { this.PreIconSet("NotifyJobCompletionByEmailPreIcon", value); }
        }

        public bool RequireAuthenticationPreIcon
        {
            get { return this.PreIconGet("RequireAuthenticationPreIcon"); }
            set { this.PreIconSet("RequireAuthenticationPreIcon", value); }
        }

        public bool RGBWarningPreIcon
        {
            get { return this.PreIconGet("RGBWarningPreIcon"); }
            set { this.PreIconSet("RGBWarningPreIcon", value); }
        }

        public bool SpotColorWarningPreIcon
        {
            get { return this.PreIconGet("SpotColorWarningPreIcon"); }
            set { this.PreIconSet("SpotColorWarningPreIcon", value); }
        }

        public bool InkQuantityWarningPreIcon
        {
            get { return this.PreIconGet("InkQuantityWarningPreIcon"); }
            set { this.PreIconSet("InkQuantityWarningPreIcon", value); }
        }

        public bool HairlineWarningPreIcon
        {
            get { return this.PreIconGet("HairlineWarningPreIcon"); }
            set { this.PreIconSet("HairlineWarningPreIcon", value); }
        }

        public bool OverprintWarningPreIcon
        {
            get { return this.PreIconGet("OverprintWarningPreIcon"); }
            set { this.PreIconSet("OverprintWarningPreIcon", value); }
        }

        public bool DetectQRCodePreIcon
        {
            get { return this.PreIconGet("DetectQRCodePreIcon"); }
            set { this.PreIconSet("DetectQRCodePreIcon", value); }
        }

        public bool TagsPreIcon
        {
            get { return this.PreIconGet("TagsPreIcon"); }
            set { this.PreIconSet("TagsPreIcon", value); }
        }

        public bool PrintCoverPagePreIcon
        {
            get { return this.PreIconGet("PrintCoverPagePreIcon"); }
            set { this.PreIconSet("PrintCoverPagePreIcon", value); }
        }

        public bool JobCommentPreIcon
        {
            get { return this.PreIconGet("JobCommentPreIcon"); }
            set { this.PreIconSet("JobCommentPreIcon", value); }
        }

        public bool PaperTrayPreIcon
        {
            get { return this.PreIconGet("PaperTrayPreIcon"); }
            set { this.PreIconSet("PaperTrayPreIcon", value); }
        }

        public bool AutoSelectTrayPreIcon
        {
            get { return this.PreIconGet("AutoSelectTrayPreIcon"); }
            set { this.PreIconSet("AutoSelectTrayPreIcon", value); }
        }

        public bool PageSizeControlPreIcon
        {
            get { return this.PreIconGet("PageSizeControlPreIcon"); }
            set { this.PreIconSet("PageSizeControlPreIcon", value); }
        }

        public bool PhysicalPrintPageRangePreIcon
        {
            get { return this.PreIconGet("PhysicalPrintPageRangePreIcon"); }
            set { this.PreIconSet("PhysicalPrintPageRangePreIcon", value); }
        }

        public bool DivideByRecordsPreIcon
        {
            get { return this.PreIconGet("DivideByRecordsPreIcon"); }
            set { this.PreIconSet("DivideByRecordsPreIcon", value); }
        }

        public bool ChangePaperSizePreIcon
        {
            get { return this.PreIconGet("ChangePaperSizePreIcon"); }
            set { this.PreIconSet("ChangePaperSizePreIcon", value); }
        }

        /// <summary>
        /// The key string is used exactly as written. A unit Name that differs from it, even in
        /// spelling, does not line up with this property.
        /// </summary>
        public bool FittenToPaperPreIcon
        {
            get { return this.PreIconGet("FittenToPaperPreIcon"); }
            set { this.PreIconSet("FittenToPaperPreIcon", value); }
        }

        public bool PagePrintOnCenterPreIcon
        {
            get { return this.PreIconGet("PagePrintOnCenterPreIcon"); }
            set { this.PreIconSet("PagePrintOnCenterPreIcon", value); }
        }

        public bool ImageOrientationPreIcon
        {
            get { return this.PreIconGet("ImageOrientationPreIcon"); }
            set { this.PreIconSet("ImageOrientationPreIcon", value); }
        }

        public bool LogicalPrintPageRangePreIcon
        {
            get { return this.PreIconGet("LogicalPrintPageRangePreIcon"); }
            set { this.PreIconSet("LogicalPrintPageRangePreIcon", value); }
        }

        public bool FinishBoxTypePreIcon
        {
            get { return this.PreIconGet("FinishBoxTypePreIcon"); }
            set { this.PreIconSet("FinishBoxTypePreIcon", value); }
        }

        public bool SlipSheetInsertBeforeJobPreIcon
        {
            get { return this.PreIconGet("SlipSheetInsertBeforeJobPreIcon"); }
            set { this.PreIconSet("SlipSheetInsertBeforeJobPreIcon", value); }
        }

        public bool SlipSheetInsertAfterJobPreIcon
        {
            get { return this.PreIconGet("SlipSheetInsertAfterJobPreIcon"); }
            set { this.PreIconSet("SlipSheetInsertAfterJobPreIcon", value); }
        }

        public bool SlipSheetInsertBetweenCopiesRecordsPreIcon
        {
            get { return this.PreIconGet("SlipSheetInsertBetweenCopiesRecordsPreIcon"); }
            set { this.PreIconSet("SlipSheetInsertBetweenCopiesRecordsPreIcon", value); }
        }

        public bool SpecialPagesViewPreIcon
        {
            get { return this.PreIconGet("SpecialPagesViewPreIcon"); }
            set { this.PreIconSet("SpecialPagesViewPreIcon", value); }
        }

        public bool ResourceSetPreIcon
        {
            get { return this.PreIconGet("ResourceSetPreIcon"); }
            set { this.PreIconSet("ResourceSetPreIcon", value); }
        }

        /// <summary>
        /// The setter writes two keys, this property's own and ImpositionSettingsPreIcon, but the
        /// getter reads only the first. ImpositionSettingsPreIcon has no property of its own in
        /// this class, so it changes only through this setter.
        /// </summary>
        public bool ImpositionSettingsFilePreIcon
        {
            get { return this.PreIconGet("ImpositionSettingsFilePreIcon"); }
            set 
            {
                this.PreIconSet("ImpositionSettingsFilePreIcon", value);
                // Written right after the first key with the same value, so both flags match after
                // any set made through this property.
                this.PreIconSet("ImpositionSettingsPreIcon", value);
            }
        }

        public bool ImpositionAutoDuplexPreIcon
        {
            get { return this.PreIconGet("ImpositionAutoDuplexPreIcon"); }
            set { this.PreIconSet("ImpositionAutoDuplexPreIcon", value); }
        }

        public bool LayoutFormPrintPreIcon
        {
            get { return this.PreIconGet("LayoutFormPrintPreIcon"); }
            set { this.PreIconSet("LayoutFormPrintPreIcon", value); }
        }

        public bool LayoutPaginationPreIcon
        {
            get { return this.PreIconGet("LayoutPaginationPreIcon"); }
            set { this.PreIconSet("LayoutPaginationPreIcon", value); }
        }

        public bool LayoutWartermarkPreIcon
        {
            get { return this.PreIconGet("LayoutWartermarkPreIcon"); }
            set { this.PreIconSet("LayoutWartermarkPreIcon", value); }
        }

        public bool PaperTrayForCoversPreIcon
        {
            get { return this.PreIconGet("PaperTrayForCoversPreIcon"); }
            set { this.PreIconSet("PaperTrayForCoversPreIcon", value); }
        }

        public bool PaginationPreIcon
        {
            get { return this.PreIconGet("PaginationPreIcon"); }
            set { this.PreIconSet("PaginationPreIcon", value); }
        }

        public bool FormPrintPreIcon
        {
            get { return this.PreIconGet("FormPrintPreIcon"); }
            set { this.PreIconSet("FormPrintPreIcon", value); }
        }

        public bool FormPrintPositionPreIcon
        {
            get { return this.PreIconGet("FormPrintPositionPreIcon"); }
            set { this.PreIconSet("FormPrintPositionPreIcon", value); }
        }

        public bool WatermarkPreIcon
        {
            get { return this.PreIconGet("WatermarkPreIcon"); }
            set { this.PreIconSet("WatermarkPreIcon", value); }
        }

        public bool ColorPatchPreIcon
        {
            get { return this.PreIconGet("ColorPatchPreIcon"); }
            set { this.PreIconSet("ColorPatchPreIcon", value); }
        }

        public bool JobPropMemoPreIcon
        {
            get { return this.PreIconGet("JobPropMemoPreIcon"); }
            set { this.PreIconSet("JobPropMemoPreIcon", value); }
        }

        public bool CustomMemoPreIcon
        {
            get { return this.PreIconGet("CustomMemoPreIcon"); }
            set { this.PreIconSet("CustomMemoPreIcon", value); }
        }

        public bool CommentPreIcon
        {
            get { return this.PreIconGet("CommentPreIcon"); }
            set { this.PreIconSet("CommentPreIcon", value); }
        }

        public bool JobSlugFontPreIcon
        {
            get { return this.PreIconGet("JobSlugFontPreIcon"); }
            set { this.PreIconSet("JobSlugFontPreIcon", value); }
        }

        public bool JobSlugPositionPreIcon
        {
            get { return this.PreIconGet("JobSlugPositionPreIcon"); }
            set { this.PreIconSet("JobSlugPositionPreIcon", value); }
        }

        /// <summary>
        /// Front and back colour-mode flags use separate keys, so a unit that lists only one of
        /// them is marked without affecting the other.
        /// </summary>
        public bool ColorModePreIcon
        {
            get { return this.PreIconGet("ColorModePreIcon"); }
            set { this.PreIconSet("ColorModePreIcon", value); }
        }

        public bool BackSideColorModePreIcon
        {
            get { return this.PreIconGet("BackSideColorModePreIcon"); }
            set { this.PreIconSet("BackSideColorModePreIcon", value); }
        }

        public bool CMYKColorCorrectionPreIcon
        {
            get { return this.PreIconGet("CMYKColorCorrectionPreIcon"); }
            set { this.PreIconSet("CMYKColorCorrectionPreIcon", value); }
        }

        public bool CmykMakeUpPriorityPreIcon
        {
            get { return this.PreIconGet("CmykMakeUpPriorityPreIcon"); }
            set { this.PreIconSet("CmykMakeUpPriorityPreIcon", value); }
        }

        public bool UsePdlCmykRenderingIntentPreIcon
        {
            get { return this.PreIconGet("UsePdlCmykRenderingIntentPreIcon"); }
            set { this.PreIconSet("UsePdlCmykRenderingIntentPreIcon", value); }
        }

        public bool CmykRenderingIntentPreIcon
        {
            get { return this.PreIconGet("CmykRenderingIntentPreIcon"); }
            set { this.PreIconSet("CmykRenderingIntentPreIcon", value); }
        }

        public bool PdfXIntentPreIcon
        {
            get { return this.PreIconGet("PdfXIntentPreIcon"); }
            set { this.PreIconSet("PdfXIntentPreIcon", value); }
        }

        public bool CmykBlackPointCompensationPreIcon
        {
            get { return this.PreIconGet("CmykBlackPointCompensationPreIcon"); }
            set { this.PreIconSet("CmykBlackPointCompensationPreIcon", value); }
        }

        public bool RGBColorCorrectionsPreIcon
        {
            get { return this.PreIconGet("RGBColorCorrectionsPreIcon"); }
            set { this.PreIconSet("RGBColorCorrectionsPreIcon", value); }
        }

        public bool RgbMakeUpPriorityPreIcon
        {
            get { return this.PreIconGet("RgbMakeUpPriorityPreIcon"); }
            set { this.PreIconSet("RgbMakeUpPriorityPreIcon", value); }
        }

        public bool UsePdlRgbRenderingIntentPreIcon
        {
            get { return this.PreIconGet("UsePdlRgbRenderingIntentPreIcon"); }
            set { this.PreIconSet("UsePdlRgbRenderingIntentPreIcon", value); }
        }

        public bool RGBOutputIntentPreIcon
        {
            get { return this.PreIconGet("RGBOutputIntentPreIcon"); }
            set { this.PreIconSet("RGBOutputIntentPreIcon", value); }
        }


        public bool RgbBlackPointCompensationPreIcon
        {
            get { return this.PreIconGet("RgbBlackPointCompensationPreIcon"); }
            set { this.PreIconSet("RgbBlackPointCompensationPreIcon", value); }
        }

        public bool PreserveYellowPrimaryPreIcon
        {
            get { return this.PreIconGet("PreserveYellowPrimaryPreIcon"); }
            set { this.PreIconSet("PreserveYellowPrimaryPreIcon", value); }
        }

        public bool ConvertCmykPreIcon
        {
            get { return this.PreIconGet("ConvertCmykPreIcon"); }
            set { this.PreIconSet("ConvertCmykPreIcon", value); }
        }

        public bool PhotoImageEnhancementsPreIcon
        {
            get { return this.PreIconGet("PhotoImageEnhancementsPreIcon"); }
            set { this.PreIconSet("PhotoImageEnhancementsPreIcon", value); }
        }

        public bool ColorProfileSettingPreIcon
        {
            get { return this.PreIconGet("ColorProfileSettingPreIcon"); }
            set { this.PreIconSet("ColorProfileSettingPreIcon", value); }
        }

        public bool ColorPhotoPreIcon
        {
            get { return this.PreIconGet("ColorPhotoPreIcon"); }
            set { this.PreIconSet("ColorPhotoPreIcon", value); }
        }

        public bool ColorTextPreIcon
        {
            get { return this.PreIconGet("ColorTextPreIcon"); }
            set { this.PreIconSet("ColorTextPreIcon", value); }
        }

        public bool DensityTypePreIcon
        {
            get { return this.PreIconGet("DensityTypePreIcon"); }
            set { this.PreIconSet("DensityTypePreIcon", value); }
        }

        public bool ColorReplacementPreIcon
        {
            get { return this.PreIconGet("ColorReplacementPreIcon"); }
            set { this.PreIconSet("ColorReplacementPreIcon", value); }
        }

        public bool TotalTonerPreIcon
        {
            get { return this.PreIconGet("TotalTonerPreIcon"); }
            set { this.PreIconSet("TotalTonerPreIcon", value); }
        }

        public bool CompositeSpotColorCorrectionPreIcon
        {
            get { return this.PreIconGet("CompositeSpotColorCorrectionPreIcon"); }
            set { this.PreIconSet("CompositeSpotColorCorrectionPreIcon", value); }
        }

        public bool ApplyCMYKAdjustmenttoSpotColorsPreIcon
        {
            get { return this.PreIconGet("ApplyCMYKAdjustmenttoSpotColorsPreIcon"); }
            set { this.PreIconSet("ApplyCMYKAdjustmenttoSpotColorsPreIcon", value); }
        }

        public bool BothColorPrintSimulationsPreIcon
        {
            get { return this.PreIconGet("BothColorPrintSimulationsPreIcon"); }
            set { this.PreIconSet("BothColorPrintSimulationsPreIcon", value); }
        }

        public bool BrightnessPreIcon
        {
            get { return this.PreIconGet("BrightnessPreIcon"); }
            set { this.PreIconSet("BrightnessPreIcon", value); }
        }

        public bool SharpnessPreIcon
        {
            get { return this.PreIconGet("SharpnessPreIcon"); }
            set { this.PreIconSet("SharpnessPreIcon", value); }
        }

        public bool ImagePhotoPreIcon
        {
            get { return this.PreIconGet("ImagePhotoPreIcon"); }
            set { this.PreIconSet("ImagePhotoPreIcon", value); }
        }

        public bool ImageTextPreIcon
        {
            get { return this.PreIconGet("ImageTextPreIcon"); }
            set { this.PreIconSet("ImageTextPreIcon", value); }
        }

        public bool GraphicsTreatmentPreIcon
        {
            get { return this.PreIconGet("GraphicsTreatmentPreIcon"); }
            set { this.PreIconSet("GraphicsTreatmentPreIcon", value); }
        }

        public bool PrinterModePreIcon
        {
            get { return this.PreIconGet("PrinterModePreIcon"); }
            set { this.PreIconSet("PrinterModePreIcon", value); }
        }

        public bool CompositeOverprintPreIcon
        {
            get { return this.PreIconGet("CompositeOverprintPreIcon"); }
            set { this.PreIconSet("CompositeOverprintPreIcon", value); }
        }

        public bool KOverprintPreIcon
        {
            get { return this.PreIconGet("KOverprintPreIcon"); }
            set { this.PreIconSet("KOverprintPreIcon", value); }
        }

        public bool ImageQualityPreIcon
        {
            get { return this.PreIconGet("ImageQualityPreIcon"); }
            set { this.PreIconSet("ImageQualityPreIcon", value); }
        }

        public bool OutlineEmphasisPreIcon
        {
            get { return this.PreIconGet("OutlineEmphasisPreIcon"); }
            set { this.PreIconSet("OutlineEmphasisPreIcon", value); }
        }

        public bool ImageEnhancementHighlightOutlinePreIcon
        {
            get { return this.PreIconGet("ImageEnhancementHighlightOutlinePreIcon"); }
            set { this.PreIconSet("ImageEnhancementHighlightOutlinePreIcon", value); }
        }

        public bool EdgeEnhancementPreIcon
        {
            get { return this.PreIconGet("EdgeEnhancementPreIcon"); }
            set { this.PreIconSet("EdgeEnhancementPreIcon", value); }
        }

        public bool ReplaceRGBBlackWithKPreIcon
        {
            get { return this.PreIconGet("ReplaceRGBBlackWithKPreIcon"); }
            set { this.PreIconSet("ReplaceRGBBlackWithKPreIcon", value); }
        }

        public bool ReplaceRGBGrayWithKPreIcon
        {
            get { return this.PreIconGet("ReplaceRGBGrayWithKPreIcon"); }
            set { this.PreIconSet("ReplaceRGBGrayWithKPreIcon", value); }
        }

        public bool CombineColorSeparationsPreIcon
        {
            get { return this.PreIconGet("CombineColorSeparationsPreIcon"); }
            set { this.PreIconSet("CombineColorSeparationsPreIcon", value); }
        }

        public bool SpotColorTransparencyPreIcon
        {
            get { return this.PreIconGet("SpotColorTransparencyPreIcon"); }
            set { this.PreIconSet("SpotColorTransparencyPreIcon", value); }
        }

        public bool TrappingPreIcon
        {
            get { return this.PreIconGet("TrappingPreIcon"); }
            set { this.PreIconSet("TrappingPreIcon", value); }
        }

        public bool AdjustStrokePreIcon
        {
            get { return this.PreIconGet("AdjustStrokePreIcon"); }
            set { this.PreIconSet("AdjustStrokePreIcon", value); }
        }

        public bool HighSpeedEpsPreIcon
        {
            get { return this.PreIconGet("HighSpeedEpsPreIcon"); }
            set { this.PreIconSet("HighSpeedEpsPreIcon", value); }
        }
        /// <summary>
        /// Keys are matched exactly as written, so this key and EdgeEnhancementPreIcon are two
        /// separate flags even though the names overlap.
        /// </summary>
        public bool EdgeDensityPreIcon
        {
            get { return this.PreIconGet("EdgeDensityPreIcon"); }
            set { this.PreIconSet("EdgeDensityPreIcon", value); }
        }

        public bool GradationCorrectionPreIcon
        {
            get { return this.PreIconGet("GradationCorrectionPreIcon"); }
            set { this.PreIconSet("GradationCorrectionPreIcon", value); }
        }

        public bool BarCodeCorrectionPreIcon
        {
            get { return this.PreIconGet("BarCodeCorrectionPreIcon"); }
            set { this.PreIconSet("BarCodeCorrectionPreIcon", value); }
        }

        public bool MinimumLineWidthPreIcon
        {
            get { return this.PreIconGet("MinimumLineWidthPreIcon"); }
            set { this.PreIconSet("MinimumLineWidthPreIcon", value); }
        }

        /// <summary>
        /// Behaves like every other wrapper here. Its key is what a unit named Copies produces in
        /// SetOnAllMultiEditProperty.
        /// </summary>
        public bool CopiesPreIcon
        {
            get { return this.PreIconGet("CopiesPreIcon"); }
            set { this.PreIconSet("CopiesPreIcon", value); }
        }

        public bool BothSidedPrintPreIcon
        {
            get { return this.PreIconGet("BothSidedPrintPreIcon"); }
            set { this.PreIconSet("BothSidedPrintPreIcon", value); }
        }

        public bool ReverseOrderFinishingPreIcon
        {
            get { return this.PreIconGet("ReverseOrderFinishingPreIcon"); }
            set { this.PreIconSet("ReverseOrderFinishingPreIcon", value); }
        }

        public bool RotateDegreesPreIcon
        {
            get { return this.PreIconGet("RotateDegreesPreIcon"); }
            set { this.PreIconSet("RotateDegreesPreIcon", value); }
        }

        public bool MirrorImagePreIcon
        {
            get { return this.PreIconGet("MirrorImagePreIcon"); }
            set { this.PreIconSet("MirrorImagePreIcon", value); }
        }

        public bool CollatedPreIcon
        {
            get { return this.PreIconGet("CollatedPreIcon"); }
            set { this.PreIconSet("CollatedPreIcon", value); }
        }

        public bool OffsetStackingPreIcon
        {
            get { return this.PreIconGet("OffsetStackingPreIcon"); }
            set { this.PreIconSet("OffsetStackingPreIcon", value); }
        }

        public bool OutputDeliveryPreIcon
        {
            get { return this.PreIconGet("OutputDeliveryPreIcon"); }
            set { this.PreIconSet("OutputDeliveryPreIcon", value); }
        }

        public bool OutputLocationPreIcon
        {
            get { return this.PreIconGet("OutputLocationPreIcon"); }
            set { this.PreIconSet("OutputLocationPreIcon", value); }
        }

        public bool MixSizePrintPreIcon
        {
            get { return this.PreIconGet("MixSizePrintPreIcon"); }
            set { this.PreIconSet("MixSizePrintPreIcon", value); }
        }

        public bool RecoverySeparatorPreIcon
        {
            get { return this.PreIconGet("RecoverySeparatorPreIcon"); }
            set { this.PreIconSet("RecoverySeparatorPreIcon", value); }
        }

        public bool JobMarkPreIcon
        {
            get { return this.PreIconGet("JobMarkPreIcon"); }
            set { this.PreIconSet("JobMarkPreIcon", value); }
        }

        public bool CopyMarkPreIcon
        {
            get { return this.PreIconGet("CopyMarkPreIcon"); }
            set { this.PreIconSet("CopyMarkPreIcon", value); }
        }

        public bool OffsetMarkPreIcon
        {
            get { return this.PreIconGet("OffsetMarkPreIcon"); }
            set { this.PreIconSet("OffsetMarkPreIcon", value); }
        }

        public bool StaplePreIcon
        {
            get { return this.PreIconGet("StaplePreIcon"); }
            set { this.PreIconSet("StaplePreIcon", value); }
        }

        public bool PunchPreIcon
        {
            get { return this.PreIconGet("PunchPreIcon"); }
            set { this.PreIconSet("PunchPreIcon", value); }
        }

        public bool FoldPreIcon
        {
            get { return this.PreIconGet("FoldPreIcon"); }
            set { this.PreIconSet("FoldPreIcon", value); }
        }

        public bool TrimTrimSizePreIcon
        {
            get { return this.PreIconGet("TrimTrimSizePreIcon"); }
            set { this.PreIconSet("TrimTrimSizePreIcon", value); }
        }

        public bool SquareFoldStrengthPreIcon
        {
            get { return this.PreIconGet("SquareFoldStrengthPreIcon"); }
            set { this.PreIconSet("SquareFoldStrengthPreIcon", value); }
        }

        public bool CreaseTopTailTrimPreIcon
        {
            get { return this.PreIconGet("CreaseTopTailTrimPreIcon"); }
            set { this.PreIconSet("CreaseTopTailTrimPreIcon", value); }
        }

        /// <summary>
        /// Last bool pre-icon wrapper. A new one added after it must use its own name as the
        /// literal key, so that keys built from unit Names still refer to it.
        /// </summary>
        public bool ImageShiftScalePreIcon
        {
            get { return this.PreIconGet("ImageShiftScalePreIcon"); }
            set { this.PreIconSet("ImageShiftScalePreIcon", value); }
        }

        #endregion

        #region preIconType(1)

        /// <summary>
        /// Type properties are read-only and fetched through PreIconTypeGet under their own name,
        /// which is the pre-icon key plus Type. None of the multi-edit methods above writes them,
        /// though their keys still pass the "PreIcon" substring test in SetOnMultiEditProperty.
        /// </summary>
        public System.Int32 RIPTypePreIconType
        {
            get { return this.PreIconTypeGet("RIPTypePreIconType"); }
        }

        /// <summary>
        /// Like every getter in this region, it has no setter, so a value can change only through
        /// whatever PreIconTypeGet reads.
        /// </summary>
        public System.Int32 DestinationTypePreIconType
        {
            get { return this.PreIconTypeGet("DestinationTypePreIconType"); }
        }

        public System.Int32 RIPAfterReceivingPreIconType
        {
            get { return this.PreIconTypeGet("RIPAfterReceivingPreIconType"); }
        }

        public System.Int32 RasterTypePreIconType
        {
            get { return this.PreIconTypeGet("RasterTypePreIconType"); }
        }

        public System.Int32 PrintAfterRipPreIconType
        {
            get { return this.PreIconTypeGet("PrintAfterRipPreIconType"); }
        }

        public System.Int32 SaveRipDataPreIconType
        {
            get { return this.PreIconTypeGet("SaveRipDataPreIconType"); }
        }

        /// <summary>
        /// Only seven type properties exist, from RIPType through AllowJobToBeDeleted. They match
        /// the first seven pre-icon properties in order, and the other pre-icon keys have no type
        /// counterpart here.
        /// </summary>
        public System.Int32 AllowJobToBeDeletedPreIconType
        {
            get { return this.PreIconTypeGet("AllowJobToBeDeletedPreIconType"); }
        }

        #endregion
    }
}
