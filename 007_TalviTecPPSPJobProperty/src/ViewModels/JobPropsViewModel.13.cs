/*
 * Partial part of the job properties view model. It derives enabled states for pre-icons from
 * model settings and exposes the special-page list, its selection and the summary view together
 * with their commands. Each enabled getter parses the model's string settings with Int32.Parse, so
 * a non-numeric or null value throws instead of yielding false. The special-page commands are
 * nested classes that hold the view model: add and edit open dialog factories over the shared
 * model, and deletions change the model's list only after a confirmation message. Command
 * properties create their instance on first access and reuse it.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Data;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.JobProperty.JobPropsTab;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.Summary.ViewModels.Command;
using TalviTec.PPSP.Services.PDLDataStreamService;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        #region Dependent properties

        /// <summary>
        /// Enabled only while gray substitution is off. The attribute names the model property this
        /// value is computed from.
        /// </summary>
        [DependentProperty("GraySubstitution")]
        public Boolean IsReplaceRGBBlackWithKPreIconEnabled
        {
            get { return !Model.GraySubstitution; }
        }

        /// <summary>
        /// False as soon as either ColorMode or BackSideColorMode parses to 0; otherwise the
        /// model's own flag decides. For example, a ColorMode of "0" disables the icon whatever the
        /// model flag holds.
        /// </summary>
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        public Boolean IsCombineColorSeparationsPreIconEnabled
        {
            get {
                if ((Int32.Parse(Model.ColorMode) == 0 || Int32.Parse(Model.BackSideColorMode) == 0)) { return false; }
            return Model.IsCombineColorSeparationsPreIconEnabled; }
        }
        
        /// <summary>
        /// Reads the view model's RipMode rather than the model's. A RipMode of 1 forces false; any
        /// other value defers to the model flag.
        /// </summary>
        [DependentProperty("RipMode")]
        public Boolean IsHighSpeedEpsPreIconEnabled
        {
            get {
                    if(Int32.Parse(RipMode) == 1) { return false; }
                    return Model.IsHighSpeedEpsPreIconEnabled;

            }
        }
        /// <summary>
        /// True for every PrinterMode except 5.
        /// </summary>
        [DependentProperty("PrinterMode")]
        public Boolean IsGradationCorrectionPreIconEnabled
        {
            get { return !(Int32.Parse(PrinterMode) == 5); }
        }
 
        /// <summary>
        /// Same rule as the combine-separations icon: a 0 on either side's color mode disables it
        /// before the model flag is consulted.
        /// </summary>
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        public Boolean IsColorReplacementPreIconEnabled
        {
            get {
                if(Int32.Parse(Model.ColorMode) == 0 || Int32.Parse(Model.BackSideColorMode) == 0)
                {
                    return false;
                }
                return Model.IsColorReplacementPreIconEnabled;
            }
        }
        /// <summary>
        /// Applies the same two-sided color mode check, then returns the model's trapping flag.
        /// </summary>
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        public Boolean IsTrappingPreIconEnabled
        {
            get {
                if ((Int32.Parse(Model.ColorMode) == 0 || Int32.Parse(Model.BackSideColorMode) == 0)) { return false; }
                return Model.IsTrappingPreIconEnabled; }
        }

        /// <summary>
        /// True unless SeparetionsProcess parses to 9.
        /// </summary>
        [DependentProperty("SeparetionsProcess")]
        public Boolean IsBothSidedPrintPreIconEnabled
        {
            get { return !(Int32.Parse(SeparetionsProcess) == 9) ; }
        }
        /// <summary>
        /// Decided in order. A staple mode of 30 or 31 gives false. Otherwise only Fold values 0 or
        /// 11 can give true, and only if crease is off or CreaseMode is 11. Example: StapleMode
        /// "0", Fold "11", Crease on and CreaseMode 5 give false; with CreaseMode 11 the result is
        /// true; Fold "1" gives false whatever the crease.
        /// </summary>
        [DependentProperty("Crease")]
        [DependentProperty("StapleMode")]
        [DependentProperty("Fold")]
        [DependentProperty("CreaseMode")]
        public Boolean IsReverseOrderFinishingPreIconEnabled
        {
            get {
                var stampleModeEnum = Int32.Parse(Model.StapleMode);
                switch (stampleModeEnum)
                {
                    case 30:
                    case 31:
                        return false;
                    default:
                        switch(Int32.Parse(Model.Fold))
                        {
                            case 0:
                            case 11:
                                if(Model.Crease)
                                {
                                    if(Model.CreaseMode != 11)
                                        return false;
                                }
                                return true;
                            default:
                                return false;
                        }
                }
            }
        }

        /// <summary>
        /// Enabled only when mixed-size printing is off.
        /// </summary>
        [DependentProperty("MixSizePrint")]
        public Boolean IsRotateDegreesPreIconEnabled
        {
            get { return !Model.MixSizePrint; }
        }
        /// <summary>
        /// Repeats the staple, fold and crease decision of the reverse-order finishing getter line
        /// for line, so both give the same result for the same settings.
        /// </summary>
        [DependentProperty("Fold")]
        [DependentProperty("StapleMode")]
        [DependentProperty("Crease")]
        [DependentProperty("CreaseMode")]
        public Boolean IsOutputDeliveryPreIconEnabled
        {
            get {
                var stampleModeEnum = Int32.Parse(Model.StapleMode);
                switch (stampleModeEnum)
                {
                    case 30:
                    case 31:
                        return false;
                    default:
                        switch (Int32.Parse(Model.Fold))
                        {
                            case 0:
                            case 11:
                                if (Model.Crease)
                                {
                                    if (Model.CreaseMode != 11)
                                        return false;
                                }
                                return true;
                            default:
                                return false;
                        }
                }
            }
        }

        /// <summary>
        /// Both switches only set a flag, so the result is true when StapleMode is 9, 30 or 31 or
        /// when Fold is 1, 2 or 11, and false otherwise. Example: StapleMode "0" with Fold "2"
        /// gives true, and StapleMode "0" with Fold "0" gives false. Fold is parsed even when the
        /// staple value already matched.
        /// </summary>
        [DependentProperty("Fold")]
        [DependentProperty("StapleMode")]
        public Boolean IsTrimTrimSizePreIconEnabled
        {
            get {
                bool isConflict = false;
               
                var staple = Int32.Parse(Model.StapleMode);
                switch (staple)
                {
                    case 9:
                    case 30:
                    case 31:
                        isConflict = true;
                        break;
                }
                var fold = Int32.Parse(Model.Fold);
                switch (fold)
                {
                    case 1:
                    case 2:
                    case 11:
                        isConflict = true;
                        break;
                }
                if (!isConflict)
                    return false;
                return true;
            }
        }
        /// <summary>
        /// Uses the same staple and fold sets as the trim-size getter and returns the same result
        /// for the same settings.
        /// </summary>
        [DependentProperty("Fold")]
        [DependentProperty("StapleMode")]
        public Boolean IsSquareFoldStrengthPreIconEnabled
        {
            get
            {
                bool isConflict = false;

                var staple = Int32.Parse(Model.StapleMode);
                switch (staple)
                {
                    case 9:
                    case 30:
                    case 31:
                        isConflict = true;
                        break;
                }
                var fold = Int32.Parse(Model.Fold);
                switch (fold)
                {
                    case 1:
                    case 2:
                    case 11:
                        isConflict = true;
                        break;
                }
                if (!isConflict)
                    return false;
                return true;
            }
        }
        #endregion

        #region Special Page properties

        /// <summary>
        /// Passes straight through to the model, so assigning here replaces the model's own list.
        /// </summary>
        public ObservableCollection<SpecialPagesItemModel> SpecialPageItems
        {
            get { return Model.SpecialPageItems; }
            set { Model.SpecialPageItems = value; }
        }
        /// <summary>
        /// Selection read by the edit and delete commands, whose CanExecute requires it to be
        /// non-null.
        /// </summary>
        public ItemModel SelectedItem
        {
            get { return Model.SelectedItem; }
            set { Model.SelectedItem = value; }
        }
        #endregion
        #region Special Page Commands
      

        /// <summary>
        /// Each command property builds its instance on the first get and returns that same one
        /// afterwards.
        /// </summary>
        public EditCommandImpl EditCommand
        {
            get { return _editCmd ?? (_editCmd = new EditCommandImpl(this)); }
        }

        public DeleteAllCommandImpl DeleteAllCommand
        {
            get { return _deleteAllCmd ?? (_deleteAllCmd = new DeleteAllCommandImpl(this)); }
        }

        public DeleteCommandImpl DeleteCommand
        {
            get { return _deleteCmd ?? (_deleteCmd = new DeleteCommandImpl(this)); }
        }

        /// <summary>
        /// Adds a new special page of the type given as the command parameter, resolving
        /// conflicting finishing and layout settings first.
        /// </summary>
        public class AddSpecialPageCommandImpl : ActiveCommandBase<JobPropsViewModel>
        {
            #region Constructor
            public AddSpecialPageCommandImpl(JobPropsViewModel vm) : base(vm)
            {

            }
            #endregion
            #region Private properties
            /// <summary>
            /// These fields are overwritten each time a dialog opens, so each holds only the most
            /// recent factory.
            /// </summary>
            InsertsFactory _iFactory;
            ExceptionsFactory _eFactory;
            AddFrontCoverFactory _fFactory;
            AddBackCoverFactory _bFactory;
            #endregion

            #region Command methods

            /// <summary>
            /// Requires the special-pages unit to be enabled and a non-null parameter. Inserts and
            /// exceptions can always be added; each cover type only while the model has none yet.
            /// Any other type gives false.
            /// </summary>
            public override bool CanExecute(object parameter)
            {
                if (!_viewModel.IsSpecialPagesViewUnitEnabled) { return false; }
                if (parameter != null)
                {
                    SpecialPageTypeEnum pageType = (SpecialPageTypeEnum)parameter;
                    switch (pageType)
                    {
                        case SpecialPageTypeEnum.TYPE_INSERTS:
                        case SpecialPageTypeEnum.TYPE_EXCEPTIONS:
                            return true;
                        case SpecialPageTypeEnum.TYPE_FRONTCOVER:
                            return !_viewModel.Model.AddFrontCover;
                        case SpecialPageTypeEnum.TYPE_BACKCOVER:
                            return !_viewModel.Model.AddBackCover;
                            
                    }
                }
                return false;
            }

            /// <summary>
            /// Rejects a second cover with an error message, then computes each conflict. With no
            /// conflict it opens the dialog at once; otherwise it asks first, and declining leaves
            /// settings unchanged and opens nothing. A null parameter does nothing.
            /// </summary>
            public override void Execute(object parameter)
            {
                string[] tokens;
                if (parameter != null)
                {
                    SpecialPageTypeEnum pageType = (SpecialPageTypeEnum)parameter;
                    // Repeats the cover checks from CanExecute, so an Execute call made while a
                    // cover already exists reports an error instead of opening a second cover
                    // dialog.
                    if (pageType == SpecialPageTypeEnum.TYPE_FRONTCOVER && _viewModel.Model.AddFrontCover)
                    {
                        AsyncMessage.ShowErrorMessage(null, "specialPages_AddFrontCover_MaxCount_Error");
                        return;
                    }
                    if (pageType == SpecialPageTypeEnum.TYPE_BACKCOVER && _viewModel.Model.AddBackCover)
                    {
                        AsyncMessage.ShowErrorMessage(null, "specialPages_AddBackCover_MaxCount_Error");
                        return;
                    }

                    bool isImpositionTypeUIConflict;

                    // Covers conflict with any imposition type other than 0, while inserts and
                    // exceptions conflict only with types 3 and 4.
                    if (pageType == SpecialPageTypeEnum.TYPE_INSERTS || pageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS)
                    {
                        isImpositionTypeUIConflict = Int32.Parse(_viewModel.Model.ImpositionTypeUI) == 3 || Int32.Parse(_viewModel.Model.ImpositionTypeUI) == 4;
                    }
                    else
                    {
                        isImpositionTypeUIConflict = Int32.Parse(_viewModel.Model.ImpositionTypeUI) != 0;
                    }

                    bool isMixSizePrintConflict = _viewModel.Model.MixSizePrint;
                    // Staple modes 36 and 37 conflict. PunchUI is split on underscores and only
                    // its first part is compared, so "13_2" counts as 13; a non-numeric first part
                    // throws on parse.
                    bool isStapleConflict = Int32.Parse(_viewModel.Model.StapleMode) == 36 || Int32.Parse(_viewModel.Model.StapleMode) == 37;
                    tokens = _viewModel.Model.PunchUI.Split('_');
                    bool isPunchConflict = Int32.Parse(tokens[0]) == 13;

                    bool isFoldConflit = Int32.Parse(_viewModel.Model.Fold) == 12 ;

                    // Two parallel texts are built with one "[key] : [value]" line per conflict:
                    // the current value, and the value it will be reset to ("0", or false for
                    // mixed size). Example: StapleMode 36 together with Fold 12 gives two lines in
                    // each text.
                    if (isImpositionTypeUIConflict || isMixSizePrintConflict || isStapleConflict || isPunchConflict || isFoldConflit)
                    {
                        string changedSetting = "";
                        string afterChangedSetting = "";
                        if (isImpositionTypeUIConflict)
                        {
                            changedSetting += string.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("ImpositionTypeUI"), _viewModel.Model.GetKeyValueString("ImpositionTypeUI", _viewModel.Model.ImpositionTypeUI));
                        }

                        if (isMixSizePrintConflict)
                        {
                            changedSetting += string.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("MixSizePrint"), _viewModel.Model.GetKeyValueString("MixSizePrint", _viewModel.Model.MixSizePrint));
                        }

                        if (isStapleConflict)
                        {
                            changedSetting += string.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("StapleMode"), _viewModel.Model.GetKeyValueString("StapleMode", _viewModel.Model.StapleMode));
                        }

                        if (isPunchConflict)
                        {
                            changedSetting += string.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("PunchUI"), _viewModel.Model.GetKeyValueString("PunchUI", _viewModel.Model.PunchUI));
                        }

                        if (isFoldConflit)
                        {
                            changedSetting += string.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("Fold"), _viewModel.Model.GetKeyValueString("Fold", _viewModel.Model.Fold));
                        }

                        if (isImpositionTypeUIConflict)
                        {
                            afterChangedSetting += string.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("ImpositionTypeUI"), _viewModel.Model.GetKeyValueString("ImpositionTypeUI", "0"));
                        }

                        if (isMixSizePrintConflict)
                        {
                            afterChangedSetting += string.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("MixSizePrint"), _viewModel.Model.GetKeyValueString("MixSizePrint", false));
                        }

                        if (isStapleConflict)
                        {
                            afterChangedSetting += string.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("StapleMode"), _viewModel.Model.GetKeyValueString("StapleMode", "0"));
                        }

                        if (isPunchConflict)
                        {
                            afterChangedSetting += string.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("PunchUI"), _viewModel.Model.GetKeyValueString("PunchUI", "0"));
                        }

                        if (isFoldConflit)
                        {
                            afterChangedSetting += string.Format("[{0}] : [{1}]\n", _viewModel.Model.GetKeyString("Fold"), _viewModel.Model.GetKeyValueString("Fold", "0"));
                        }
                        // The callback acts only on YES. It resets exactly the settings flagged
                        // above, using the flags captured before the question rather than
                        // re-reading the model, and then opens the dialog.
                        AsyncMessage.ShowMessageQuestion((sender, e) =>
                        {
                            var ret = e.result;
                            if (ret == AsyncMessageResult.YES)
                            {
                                if (isStapleConflict)
                                {
                                    _viewModel.Model.StapleMode = "0";
                                }
                                if (isPunchConflict)
                                {
                                    _viewModel.Model.PunchUI = "0";
                                }
                                if (isFoldConflit)
                                {
                                    _viewModel.Model.Fold = "0";
                                }
                                if (isImpositionTypeUIConflict)
                                {
                                    _viewModel.Model.ImpositionTypeUI = "0";
                                }
                                if (isMixSizePrintConflict)
                                {
                                    _viewModel.Model.MixSizePrint = false;
                                }
                                _openDialog(pageType);
                            }
                        }, "jobProps_conflict_change_specialpage", changedSetting, afterChangedSetting);
                    }
                    else
                    {
                        _openDialog(pageType);
                    }
                }
            }

            /// <summary>
            /// Each branch creates a fresh factory with a null first argument, where the edit
            /// command passes the selected item, plus the model; the exceptions factory also
            /// receives the view model.
            /// </summary>
            private void _openDialog(SpecialPageTypeEnum pageType)
            {
                if (pageType == SpecialPageTypeEnum.TYPE_FRONTCOVER)
                {
                    _fFactory = new AddFrontCoverFactory(null, _viewModel.Model);
                    _fFactory.ShowDialog();
                }
                else if (pageType == SpecialPageTypeEnum.TYPE_BACKCOVER)
                {
                    _bFactory = new AddBackCoverFactory(null, _viewModel.Model);
                    _bFactory.ShowDialog();
                }
                else if (pageType == SpecialPageTypeEnum.TYPE_INSERTS)
                {
                    _iFactory = new InsertsFactory(null,_viewModel.Model);
                    _iFactory.ShowDialog();
                }
                else if (pageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS)
                {
                    _eFactory = new ExceptionsFactory(null, _viewModel.Model, _viewModel);
                    _eFactory.ShowDialog();
                }
            }

            #endregion
        }


        /// <summary>
        /// Opens the dialog that matches the selected item's special-page type and passes that item
        /// where the add command passes null.
        /// </summary>
        public class EditCommandImpl : ActiveCommandBase<JobPropsViewModel>
        {
            #region Constructor
            public EditCommandImpl(JobPropsViewModel vm) : base(vm)
            {

            }
            #endregion


            #region Private properties
            InsertsFactory insertsFactory = null;
            ExceptionsFactory exceptionsFactory = null;
            AddBackCoverFactory addBackCoverFactory = null;
            AddFrontCoverFactory addFrontCoverFactory = null;
            #endregion

            #region Command methods
            public override bool CanExecute(object parameter)
            {
                return _viewModel != null && _viewModel.SelectedItem != null;
            } 

            /// <summary>
            /// The selection is cast before the null check; a null selection casts to null without
            /// error and then returns at the check. Types outside the four handled ones do nothing.
            /// </summary>
            public override void Execute(object parameter) 
            {
                SpecialPagesItemModel spm = (SpecialPagesItemModel)_viewModel.SelectedItem;
                if (_viewModel.SelectedItem == null)
                    return;

                SpecialPageTypeEnum addType = spm.SpecialPageType;
                switch (addType)
                {
                    case SpecialPageTypeEnum.TYPE_INSERTS:
                        insertsFactory = new InsertsFactory(spm, _viewModel.Model);
                        insertsFactory.ShowDialog();
                        break;

                    case SpecialPageTypeEnum.TYPE_EXCEPTIONS:
                        exceptionsFactory = new ExceptionsFactory(spm, _viewModel.Model, _viewModel);
                        exceptionsFactory.ShowDialog();
                        break;

                    case SpecialPageTypeEnum.TYPE_BACKCOVER:
                        addBackCoverFactory = new AddBackCoverFactory(spm, _viewModel.Model);
                        addBackCoverFactory.ShowDialog();
                        break;

                    case SpecialPageTypeEnum.TYPE_FRONTCOVER:
                        addFrontCoverFactory = new AddFrontCoverFactory(spm, _viewModel.Model);
                        addFrontCoverFactory.ShowDialog();
                        break;
                    default:
                        break;
                }
            }
            #endregion
        }

        /// <summary>
        /// Removes every special page after the user confirms the warning with OK; any other answer
        /// keeps the list.
        /// </summary>
        public class DeleteAllCommandImpl : ActiveCommandBase<JobPropsViewModel>
        {
            #region Constructor
            public DeleteAllCommandImpl(JobPropsViewModel vm) : base(vm)
            {

            }
            #endregion

            #region Command methods
            /// <summary>
            /// Disabled when the model's list is empty.
            /// </summary>
            public override bool CanExecute(object parameter)
            {
                return _viewModel != null && _viewModel.Model.SpecialPageItems.Count > 0;
            }

            public override void Execute(object parameter)
            {
                AsyncMessage.ShowWarningMessage((sender, e) =>
                {
                    var result = e.result;
                    if (result == AsyncMessageResult.OK)
                    {
                        _viewModel.Model.DeleteAllSpecialPagesList();
                    }
                }, "specialPages_DeleteAllItems_Comfirm", null);
            }
            #endregion
        }

        /// <summary>
        /// Removes the selected special page once the user confirms the warning with OK.
        /// </summary>
        public class DeleteCommandImpl : ActiveCommandBase<JobPropsViewModel>
        {
            #region Constructor
            public DeleteCommandImpl(JobPropsViewModel vm) : base(vm)
            {

            }
            #endregion

            #region Command methods
            public override bool CanExecute(object parameter)
            {
                return _viewModel != null && _viewModel.SelectedItem != null;
            }

            public override void Execute(object parameter)
            {
                // The index is looked up before the warning is shown and used only after
                // confirmation, so removal targets the position the item held when the command
                // ran.
                SpecialPagesItemModel item = (SpecialPagesItemModel)_viewModel.SelectedItem;
                int index = _viewModel.Model.SpecialPageItems.IndexOf(item);
                AsyncMessage.ShowWarningMessage((sender, e) =>
                {
                    var result = e.result;
                    if (result == AsyncMessageResult.OK)
                    {
                        // Cover items first get a call to the model's matching add-cover method
                        // with a null page and true; inserts and exceptions go straight to removal
                        // by index.
                        switch (item.SpecialPageType)
                        {
                            case SpecialPageTypeEnum.TYPE_BACKCOVER:
                                _viewModel.Model.AddBackCoverPage(null, true);
                                break;

                            case SpecialPageTypeEnum.TYPE_FRONTCOVER:
                                _viewModel.Model.AddFrontCoverPage(null, true);
                                break;
                            case SpecialPageTypeEnum.TYPE_INSERTS: break;
                            case SpecialPageTypeEnum.TYPE_EXCEPTIONS: break;
                        }
                        _viewModel.Model.RemoveSpecialPageAt(index);
                    }
                }, "specialPages_DeleteItem_Comfirm", null);
            }
            #endregion
        }
       
        #endregion

        #region Special Page Properties
        /// <summary>
        /// Read-only pass-through to the model's collection view used by the summary.
        /// </summary>
        public ListCollectionView SummaryItems
        {
            get { return Model.SummaryItems; }
        }
        public TalviTec.PPSP.JobProperty.Controls.PropertyItemUnit SelectedSummaryItem
        {
            get { return Model.SelectedSummaryItem; }
            set { Model.SelectedSummaryItem = value; }
        }

        #endregion

        #region Special Page Commands
        /// <summary>
        /// Typed as the command base class; the concrete summary edit command is created on first
        /// access and reused.
        /// </summary>
        public ActiveCommandBase<JobPropsViewModel> SummaryEditCommand
        {
            get { return _summaryEditCommand ?? (_summaryEditCommand = new TalviTec.PPSP.JobProperty.Summary.ViewModels.Command.SummaryEditCommand(this)); }
        }
        #endregion
        #region Special Page functions
        /// <summary>
        /// Writes to the model only when the value differs, so setting the same filter again leaves
        /// the model untouched.
        /// </summary>
        public string SummaryFilterType
        {
            get { return Model.SummaryFilterType; }
            set {
                if (value != Model.SummaryFilterType)
                    Model.SummaryFilterType = value;
            }
        }
        #endregion
    }
}
