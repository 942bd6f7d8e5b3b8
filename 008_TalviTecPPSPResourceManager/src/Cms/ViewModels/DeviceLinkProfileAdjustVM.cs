/*
 * Connects a device-link profile adjustment dialog to its DeviceLinkProfileAdjustModel. Model
 * PropertyChanged events are relayed to the view, and each raw radio value also gets a label
 * property. Nested ICommand classes each keep the same model: five open sub-dialogs through
 * factories, and Init, Undo and Redo call asynchronous model requests. The Init, Undo and Redo
 * commands are enabled by the model flags IsInit, IsUndo and IsRedo. Every property reads and
 * writes the model directly, so the model is the only store of state. Closing and cancelling are
 * handed to the model and its factory.
 */
using System;
using System.ComponentModel;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.ViewModels;
using System.Windows.Input;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// The base class is built with the model and exposes it as Model, which every property and
    /// command below reads.
    /// </summary>
    public class DeviceLinkProfileAdjustVM : PropsDialogViewModel<DeviceLinkProfileAdjustModel>
    {
        public DeviceLinkProfileAdjustVM(DeviceLinkProfileAdjustModel model)
			: base(model)
		{
            // The view model subscribes to the model's own PropertyChanged event, so every model
            // change reaches _model_PropertyChanged and is relayed to the view.
            Model.PropertyChanged += new PropertyChangedEventHandler(_model_PropertyChanged);
		}
        /// <summary>
        /// Translates a model property name into the view-model name or names to raise. For the
        /// seven listed radio names, this handler raises only the matching *Str label name. Every
        /// other name is relayed unchanged.
        /// </summary>
        void _model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A null or empty property name means "all properties changed" in PropertyChanged. It
            // is passed on as null so the view refreshes every binding, and the switch is skipped.
            if (string.IsNullOrEmpty(e.PropertyName))
            {
                OnPropertyChanged(null);
                return;
            }
            switch (e.PropertyName)
            {
                // The label properties are computed from the raw radio values, so a change to the
                // raw value must also raise the *Str name, or the bound label stays stale. The raw
                // name itself is already raised by the base class, which passes on every model
                // change; any other name goes to the default branch.
                case "KOneColorRadio":
                    // For example, when the model raises "KOneColorRadio", this handler raises
                    // "KOneColorRadioStr", and the view then calls PureColorToString again on the
                    // new value.
                    OnPropertyChanged("KOneColorRadioStr");
                    break;

                case "PureColorCRadio":
                    OnPropertyChanged("PureColorCRadioStr");
                    break;

                case "PureColorMRadio":
                    OnPropertyChanged("PureColorMRadioStr");
                    break;

                case "PureColorYRadio":
                    OnPropertyChanged("PureColorYRadioStr");
                    break;

                case "KKeepRadio":
                    OnPropertyChanged("KKeepRadioStr");
                    break;

                case "K100Radio":
                    OnPropertyChanged("K100RadioStr");
                    break;

                case "BlackPointRadio":
                    OnPropertyChanged("BlackPointRadioStr");
                    break;

                default:
                    // Names such as ResourceName, IsModeless or PaperColorCorrectRadio map one to
                    // one onto view-model properties of the same name. Re-raising them refreshes
                    // those getters, including label getters like PaperColorCorrectRadio that turn
                    // the raw model value into text.
                    OnPropertyChanged(e.PropertyName);
                    break;
            }
        }

        #region DeviceLinkProfileProp Command

        /// <summary>
        /// Created on first read of AdjustByGridCommand and then reused, so every binding shares
        /// one instance for the view model's lifetime.
        /// </summary>
        private DeviceLinkProfileAdjustAdjustByGridCommand _adjustByGridCommand;
        public DeviceLinkProfileAdjustAdjustByGridCommand AdjustByGridCommand
        {
            get
            {
                if (null == _adjustByGridCommand)
                {
                    _adjustByGridCommand = new DeviceLinkProfileAdjustAdjustByGridCommand(this.Model);
                }
                return _adjustByGridCommand;
            }
            // The setter ignores assignment, so a two-way binding can never replace the lazily
            // created command.
            set
            {
            }
        }
        //calibration of grid setting class
        public class DeviceLinkProfileAdjustAdjustByGridCommand : ICommand
        {
            /// <summary>
            /// Nothing in this class raises CanExecuteChanged on its own; only an outside call to
            /// RaiseCanExecuteChanged does.
            /// </summary>
            public event EventHandler CanExecuteChanged;
            /// <summary>
            /// This is the same model instance the view model holds, so the sub-dialog opened from
            /// Execute works on the dialog's live data.
            /// </summary>
            DeviceLinkProfileAdjustModel _model;

            public DeviceLinkProfileAdjustAdjustByGridCommand(DeviceLinkProfileAdjustModel model)
            {
                _model = model;
            }
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    this.CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// Always enabled; there is no model state that disables grid adjustment.
            /// </summary>
            public bool CanExecute(object parameter)
            {
                return true;
            }

            public void Execute(object parameter)
            {
                // The grid and CMYK commands build the same factory type and differ only in the
                // DeviceLinkProfileAdjustmentBy value passed (Grid here, Cmyk below).
                DeviceLinkProfileAdjustProfFactory factory = new DeviceLinkProfileAdjustProfFactory(_model, DeviceLinkProfileAdjustmentBy.Grid);
                // The completion callback is empty, so the result and the returned dictionary are
                // ignored here. Any effect of the sub-dialog must reach this view through the
                // shared model and its change events.
                factory.ShowDialog((result, dict) =>
                {
                });
            }
        }

        /// <summary>
        /// Cached lazily like the other commands, so repeated reads return one instance.
        /// </summary>
        private DeviceLinkProfileAdjustAdjustByCmykCommand _adjustByCmykCommand;
        public DeviceLinkProfileAdjustAdjustByCmykCommand AdjustByCmykCommand
        {
            get
            {
                if (null == _adjustByCmykCommand)
                {
                    _adjustByCmykCommand = new DeviceLinkProfileAdjustAdjustByCmykCommand(this.Model);
                }
                return _adjustByCmykCommand;
            }
            set
            {
            }
        }
        //calibration of Cmyk setting class
        public class DeviceLinkProfileAdjustAdjustByCmykCommand : ICommand
        {
            public event EventHandler CanExecuteChanged;
            DeviceLinkProfileAdjustModel _model;

            public DeviceLinkProfileAdjustAdjustByCmykCommand(DeviceLinkProfileAdjustModel model)
            {
                _model = model;
            }
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    this.CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            public void Execute(object parameter)
            {
                // Same flow as the grid command, but the factory is built with
                // DeviceLinkProfileAdjustmentBy.Cmyk.
                DeviceLinkProfileAdjustProfFactory factory = new DeviceLinkProfileAdjustProfFactory(_model, DeviceLinkProfileAdjustmentBy.Cmyk);
                factory.ShowDialog((result, dict) =>
                {
                });
            }
        }

        /// <summary>
        /// Holds the command that opens the keep-pure-color dialog, created on first read.
        /// </summary>
        private DeviceLinkProfileAdjustKeepPureColorSettingCommand _keepPureColorSettingCommand;
        public DeviceLinkProfileAdjustKeepPureColorSettingCommand KeepPureColorSettingCommand
        {
            get
            {
                if (null == _keepPureColorSettingCommand)
                {
                    _keepPureColorSettingCommand = new DeviceLinkProfileAdjustKeepPureColorSettingCommand(this.Model);
                }
                return _keepPureColorSettingCommand;
            }
            set
            {
            }
        }
        //keep pure color setting class
        public class DeviceLinkProfileAdjustKeepPureColorSettingCommand : ICommand
        {
            public event EventHandler CanExecuteChanged;
            DeviceLinkProfileAdjustModel _model;

            public DeviceLinkProfileAdjustKeepPureColorSettingCommand(DeviceLinkProfileAdjustModel model)
            {
                _model = model;
            }
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    this.CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            public void Execute(object parameter)
            {
                // A separate factory type is used for pure-color settings; it receives only the
                // model, not an adjustment mode.
                DeviceLinkProfileAdjustKeepPureColorFactory factory = new DeviceLinkProfileAdjustKeepPureColorFactory(_model);
                // The callback ignores its arguments; the radio labels refresh through model
                // change events, not through this result.
                factory.ShowDialog((result, dict) =>
                {
                });
            }
        }


        // 計算出されたトーンカーブデータ表示 command
        private DeviceLinkProfileAdjustShowLutCommand _showLutCommand;
        /// <summary>
        /// Lazily created command for showing the computed tone curve, bound from the view.
        /// </summary>
        public DeviceLinkProfileAdjustShowLutCommand ShowLutCommand
        {
            get
            {
                if (null == _showLutCommand)
                {
                    _showLutCommand = new DeviceLinkProfileAdjustShowLutCommand(this.Model);
                }
                return _showLutCommand;
            }
            set
            {
            }
        }
        //計算出されたトーンカーブデータ表示 class
        public class DeviceLinkProfileAdjustShowLutCommand : ICommand
        {
            public event EventHandler CanExecuteChanged;
            DeviceLinkProfileAdjustModel _model;

            public DeviceLinkProfileAdjustShowLutCommand(DeviceLinkProfileAdjustModel model)
            {
                _model = model;
            }
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    this.CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            public void Execute(object parameter)
            {
                // The factory is given the whole model, so the tone curve it shows comes from
                // whatever state the model holds when the command runs.
                DeviceLinkProfileAdjustLutFactory factory = new DeviceLinkProfileAdjustLutFactory(_model);
                factory.ShowDialog((result, dict) =>
                {
                });
            }
        }

        // ユーザー調整のトーンカーブデータ表示 command
        private DeviceLinkProfileAdjustUserAdjustmentCurveCommand _userAdjustmentCurveCommand;
        /// <summary>
        /// Lazily created command for showing the user adjustment tone curve.
        /// </summary>
        public DeviceLinkProfileAdjustUserAdjustmentCurveCommand UserAdjustmentCurveCommand
        {
            get
            {
                if (null == _userAdjustmentCurveCommand)
                {
                    _userAdjustmentCurveCommand = new DeviceLinkProfileAdjustUserAdjustmentCurveCommand(this.Model);
                }
                return _userAdjustmentCurveCommand;
            }
            set
            {
            }
        }
        //ユーザー調整のトーンカーブデータ表示 class
        public class DeviceLinkProfileAdjustUserAdjustmentCurveCommand : ICommand
        {
            public event EventHandler CanExecuteChanged;
            DeviceLinkProfileAdjustModel _model;

            public DeviceLinkProfileAdjustUserAdjustmentCurveCommand(DeviceLinkProfileAdjustModel model)
            {
                _model = model;
            }
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    this.CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            public void Execute(object parameter)
            {
                // The same pattern as the computed-curve command, with a different factory; the
                // result passed to the callback is discarded.
                DeviceLinkProfileAdjustUserAdjustmentCurveFactory factory = new DeviceLinkProfileAdjustUserAdjustmentCurveFactory(_model);
                factory.ShowDialog((result, dict) =>
                {
                });
            }
        }


        /// <summary>
        /// Cached Init command; the first read also subscribes it to the model's PropertyChanged
        /// event.
        /// </summary>
        private DeviceLinkProfileAdjustInitCommand _initCommand;
        public DeviceLinkProfileAdjustInitCommand InitCommand
        {
            get
            {
                if (null == _initCommand)
                {
                    _initCommand = new DeviceLinkProfileAdjustInitCommand(this.Model);
                }
                return _initCommand;
            }
            set
            {
            }
        }
        /// <summary>
        /// Reloads the device-link profile. It is enabled only while the model reports IsInit.
        /// </summary>
        public class DeviceLinkProfileAdjustInitCommand : ICommand
        {
            public event EventHandler CanExecuteChanged;
            DeviceLinkProfileAdjustModel _model;

            public DeviceLinkProfileAdjustInitCommand(DeviceLinkProfileAdjustModel model)
            {
                _model = model;
                // This subscription is made when the command is first created, which happens on
                // the first read of InitCommand. The event keeps the command reachable as long as
                // the model is.
                _model.PropertyChanged += new PropertyChangedEventHandler(_model_PropertyChanged);
            }

            /// <summary>
            /// Only a change to IsInit can change CanExecute's answer, so other property names are
            /// ignored to avoid needless re-queries by the view.
            /// </summary>
            void _model_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "IsInit")
                {
                    RaiseCanExecuteChanged();
                }
            }
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    this.CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// Reads the model flag on every call, so the enabled state is always current once
            /// CanExecuteChanged has been raised.
            /// </summary>
            public bool CanExecute(object parameter)
            {
                return _model.IsInit;
            }

            public void Execute(object parameter)
            {
                // The request completes through a callback with a CmsResDlpAdjustResult. Any value
                // other than OK, not only a specific failure code, counts as an error.
                _model.RequestReloadDeviceLinkProfile((completed) =>
                {
                    if (completed != CmsResDlpAdjustResult.OK)
                    {
                        // The error is shown by message key with no owner window. Nothing is
                        // retried, and the model is not touched here after a failure.
                        AsyncMessage.ShowErrorMessage(null, "deviceLinkAjst_reload_error");
                    }
                });
            }
        }

        /// <summary>
        /// Cached Undo command; creation subscribes it to the model's IsUndo changes.
        /// </summary>
        private DeviceLinkProfileAdjustUndoCommand _undoCommand;
        public DeviceLinkProfileAdjustUndoCommand UndoCommand
        {
            get
            {
                if (null == _undoCommand)
                {
                    _undoCommand = new DeviceLinkProfileAdjustUndoCommand(this.Model);
                }
                return _undoCommand;
            }
            set
            {
            }
        }
        public class DeviceLinkProfileAdjustUndoCommand : ICommand
        {
            public event EventHandler CanExecuteChanged;
            DeviceLinkProfileAdjustModel _model;

            public DeviceLinkProfileAdjustUndoCommand(DeviceLinkProfileAdjustModel model)
            {
                _model = model;
                // Subscribing here makes the Undo button follow the model's IsUndo flag without
                // any polling by the view model.
                _model.PropertyChanged += new PropertyChangedEventHandler(_model_PropertyChanged);
            }

            /// <summary>
            /// When IsUndo changes, for example after an edit makes undo possible,
            /// CanExecuteChanged is raised so the view calls CanExecute again.
            /// </summary>
            void _model_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "IsUndo")
                {
                    RaiseCanExecuteChanged();
                }
            }
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    this.CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                return _model.IsUndo;
            }

            public void Execute(object parameter)
            {
                // Undo runs asynchronously in the model; any result other than OK shows the undo
                // error message, with no recovery step in this code.
                _model.RequestUndoDeviceLinkProfileModified((completed) =>
                {
                    if (completed != CmsResDlpAdjustResult.OK)
                    {
                        AsyncMessage.ShowErrorMessage(null, "deviceLinkAjst_undo_error");
                    }
                });
            }
        }

        /// <summary>
        /// Cached Redo command; creation subscribes it to the model's IsRedo changes.
        /// </summary>
        private DeviceLinkProfileAdjustRedoCommand _redoCommand;
        public DeviceLinkProfileAdjustRedoCommand RedoCommand
        {
            get
            {
                if (null == _redoCommand)
                {
                    _redoCommand = new DeviceLinkProfileAdjustRedoCommand(this.Model);
                }
                return _redoCommand;
            }
            set
            {
            }
        }
        public class DeviceLinkProfileAdjustRedoCommand : ICommand
        {
            public event EventHandler CanExecuteChanged;
            DeviceLinkProfileAdjustModel _model;

            public DeviceLinkProfileAdjustRedoCommand(DeviceLinkProfileAdjustModel model)
            {
                _model = model;
                // The same wiring as Undo, keyed on IsRedo.
                _model.PropertyChanged += new PropertyChangedEventHandler(_model_PropertyChanged);
            }

            void _model_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "IsRedo")
                {
                    RaiseCanExecuteChanged();
                }
            }
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    this.CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                return _model.IsRedo;
            }

            public void Execute(object parameter)
            {
                // Redo follows the same callback contract as Init and Undo. Each uses its own
                // error message key.
                _model.RequestRedoDeviceLinkProfileModified((completed) =>
                {
                    if (completed != CmsResDlpAdjustResult.OK)
                    {
                        AsyncMessage.ShowErrorMessage(null, "deviceLinkAjst_redo_error");
                    }
                });
            }
        }
        #endregion

        #region DeviceLinkProfileVM Property
        /// <summary>
        /// Reads and writes pass straight to the model. The change notification comes back through
        /// _model_PropertyChanged's default branch, if the model raises one.
        /// </summary>
        public string ResourceName
        {
            get
            {
                return Model.ResourceName;
            }
            set
            {
                Model.ResourceName = value;
            }
        }
        public string Comment
        {
            get
            {
                return Model.Comment;
            }
            set
            {
                Model.Comment = value;
            }
        }
        /// <summary>
        /// These file name and file kind properties are read-only in practice; their empty setters
        /// drop any value a binding pushes.
        /// </summary>
        public string InputFileName
        {
            get { return Model.InputFileName; }
            set { }
        }
        public string InputFileKind
        {
            // The model stores the kind as a number; FileTypeToString turns it into a display
            // label.
            get { return FileTypeToString(Model.InputFileKind); }
            set { }
        }
        public string OutputFileName
        {
            get { return Model.OutputFileName; }
            set { }
        }
        public string OutputFileKind
        {
            get { return FileTypeToString(Model.OutputFileKind); }
            set { }
        }

        
        /// <summary>
        /// The getter returns the display label from PaperColorCorrectRadioToString. The setter
        /// stores the given string as the model's raw value.
        /// </summary>
        public string PaperColorCorrectRadio
        {
            get { return PaperColorCorrectRadioToString(); }
            set
            {
                // A null value is dropped, so the model keeps its previous setting. The same null
                // guard appears on every radio setter below.
                if (value != null)
                {
                    Model.PaperColorCorrectRadio = value;
                }
            }
        }
        public string PrecisionRadio
        {
            get { return PrecisionRadioToString(); }
            set
            {
                if (value != null)
                {
                    Model.PrecisionRadio = value;
                }
            }
        }
        public string GamutCompRadio
        {
            get { return GamutCompRadioToString(); }
            set
            {
                if (value != null)
                {
                    Model.GamutCompRadio = value;
                }
            }
        }
        /// <summary>
        /// Unlike the three properties above, this getter returns the raw model value, and the
        /// label is exposed separately through BlackPointRadioStr.
        /// </summary>
        public string BlackPointRadio
        {
            get { return Model.BlackPointRadio; }
            set
            {
                if (value != null)
                {
                    Model.BlackPointRadio = value;
                }
            }
        }
        /// <summary>
        /// Label for BlackPointRadio. It is raised when the model-change switch sees a
        /// BlackPointRadio change.
        /// </summary>
        public string BlackPointRadioStr
        {
            get { return PureColorToString(BlackPointRadio); }
            set { }
        }
        public string KKeepRadio
        {
            get { return Model.KKeepRadio; }
            set
            {
                if (value != null)
                {
                    Model.KKeepRadio = value;
                }
            }
        }
        /// <summary>
        /// For example, KKeepRadio "1" gives the keep-color label, while "0", null or any other
        /// text gives the unkeep label.
        /// </summary>
        public string KKeepRadioStr
        {
            get { return PureColorToString(KKeepRadio); }
            set { }
        }
        public string KOneColorRadio
        {
            get { return Model.KOneColorRadio; }
            set
            {
                if (value != null)
                {
                    Model.KOneColorRadio = value;
                }
            }
        }
        public string KOneColorRadioStr
        {
            get { return PureColorToString(KOneColorRadio); }
            set { }
        }
        public string K100Radio
        {
            get { return Model.K100Radio; }
            set
            {
                if (value != null)
                {
                    Model.K100Radio = value;
                }
            }
        }
        /// <summary>
        /// K100 uses its own three-way mapping instead of PureColorToString, because its raw value
        /// can be "0", "1" or "2".
        /// </summary>
        public string K100RadioStr
        {
            get { return KeepK100ToString(K100Radio); }
            set { }
        }
        public string PureColorCRadio
        {
            get { return Model.PureColorCRadio; }
            set
            {
                if (value != null)
                {
                    Model.PureColorCRadio = value;
                }
            }
        }
        public string PureColorCRadioStr
        {
            get { return PureColorToString(PureColorCRadio); }
            set { }
        }
        public string PureColorMRadio
        {
            get { return Model.PureColorMRadio; }
            set
            {
                if (value != null)
                {
                    Model.PureColorMRadio = value;
                }
            }
        }
        public string PureColorMRadioStr
        {
            get { return PureColorToString(PureColorMRadio); }
            set { }
        }
        public string PureColorYRadio
        {
            get { return Model.PureColorYRadio; }
            set
            {
                if (value != null)
                {
                    Model.PureColorYRadio = value;
                }
            }
        }
        public string PureColorYRadioStr
        {
            get { return PureColorToString(PureColorYRadio); }
            set { }
        }

        /// <summary>
        /// Pass-through flag. DeviceLinkAdjustClose sets it to false when the model's CloseFlag is
        /// set.
        /// </summary>
        public bool IsModeless
        {
            get { return Model.IsModeless; }
            set
            {
                Model.IsModeless = value;
            }
        }

        /// <summary>
        /// IsOKApply and IsCancleApply are read in DeviceLinkAdjustClose to decide whether a close
        /// must go through the factory.
        /// </summary>
        public bool IsOKApply
        {
            get { return Model.IsOKApply; }
            set
            {
                Model.IsOKApply = value;
            }
        }

        public bool IsCancleApply
        {
            get { return Model.IsCancleApply; }
            set
            {
                Model.IsCancleApply = value;
            }
        }

        /// <summary>
        /// Exposes the model's _rivModel field directly. The setter assigns the field and raises no
        /// change notification from here.
        /// </summary>
        public RasterImageViewerModel RivModel
        {
            get { return Model._rivModel; }
            set
            {
                Model._rivModel = value;
            }
        }
        #endregion

        #region private method
        /// <summary>
        /// Maps the numeric file kind to a label: 0 gives the Mes label, 1 the ICC label and 2 the
        /// Std label. Any other value, for example 3, returns string.Empty.
        /// </summary>
        private string FileTypeToString(uint type) 
        {
            string ret = string.Empty;
            if (type == 0u)
            {
                ret = ApplicationStrings.deviceLinkProfile_Filetype_Mes;
            }
            else if (type == 1u)
            {
                ret = ApplicationStrings.deviceLinkProfile_Filetype_ICC;
            }
            else if (type == 2u)
            {
                ret = ApplicationStrings.deviceLinkProfile_Filetype_Std;
            }
            return ret;
        }

        /// <summary>
        /// Only the exact string "1" gives the keep-color label. Matching is ordinal, so " 1" or
        /// "01" and null all give the unkeep label.
        /// </summary>
        private string PureColorToString(string keep)
        {
            if (keep == "1")
            {
                return ApplicationStrings.deviceLinkAjst_cmn_keepcolor;
            }
            else
            {
                return ApplicationStrings.deviceLinkAjst_cmn_unkeepcolor;
            }
        }
        private string KeepK100ToString(string k100)
        {
            string ret = string.Empty;
            // For example, "1" gives the monochrome label and "2" the mixed label. "0", null and
            // any unlisted value all fall back to the unkeep label.
            switch (k100)
            {
                case "0":
                    {
                        ret = ApplicationStrings.deviceLinkAjst_cmn_unkeepcolor;
                    }
                    break;
                case "1":
                    {
                        ret = ApplicationStrings.deviceLinkAjst_prop_k100_monochro;
                    }
                    break;
                case "2":
                    {
                        ret = ApplicationStrings.deviceLinkAjst_prop_k100_mixed;
                    }
                    break;
                default:
                    {
                        ret = ApplicationStrings.deviceLinkAjst_cmn_unkeepcolor;
                    }
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Reads the raw model value itself instead of taking a parameter, so it always reflects
        /// the current model state.
        /// </summary>
        private string PaperColorCorrectRadioToString() 
        {
            string ret = string.Empty;
            // "0" gives Absolute, "1" Relative, "2" AbsoluteWhite and "3" RelativeMid. An unknown
            // or null value shows the Absolute label, the same as "0".
            switch (Model.PaperColorCorrectRadio)
            {
                case "0":
                    {
                        ret = ApplicationStrings.deviceLinkNew_PColor_Absolute_lbl;
                    }
                    break;
                case "3":
                    {
                        ret = ApplicationStrings.deviceLinkNew_PColor_RelativeMid_lbl;
                    }
                    break;
                case "2":
                    {
                        ret = ApplicationStrings.deviceLinkNew_PColor_AbsoluteWhite_lbl;
                    }
                    break;
                case "1":
                    {
                        ret = ApplicationStrings.deviceLinkNew_PColor_Relative_lbl;
                    }
                    break;
                default:
                    {
                        ret = ApplicationStrings.deviceLinkNew_PColor_Absolute_lbl;
                    }
                    break;
            }
            return ret;
        }
        /// <summary>
        /// The raw values are the strings "9" and "17", compared as text rather than parsed as
        /// numbers.
        /// </summary>
        private string PrecisionRadioToString() 
        {
            string ret = string.Empty;
            switch (Model.PrecisionRadio)
            {
                case "9":
                    {
                        ret = ApplicationStrings.deviceLinkNew_Other_StdMode_lbl;
                    }
                    break;
                case "17":
                    {
                        ret = ApplicationStrings.deviceLinkNew_Other_HighQualityMode_lbl;
                    }
                    break;
                // Unlike the other label mappers, an unknown precision value yields an empty label
                // instead of a default choice.
                default:
                    {
                        ret = string.Empty;
                    }
                    break;
            }
            return ret;
        }
        private string GamutCompRadioToString() 
        {
            string ret = string.Empty;
            // "0" gives Perceptual, "1" Colorimetric and "2" Saturation.
            switch (Model.GamutCompRadio)
            {
                case "2":
                    {
                        ret = ApplicationStrings.deviceLinkNew_Other_Saturation_lbl;
                    }
                    break;
                case "0":
                    {
                        ret = ApplicationStrings.deviceLinkNew_Other_Perceptual_lbl;
                    }
                    break;
                case "1":
                    {
                        ret = ApplicationStrings.deviceLinkNew_Other_Colorimetric_lbl;
                    }
                    break;
                // An unknown or null value shows the Saturation label, the same as "2".
                default:
                    {
                        ret = ApplicationStrings.deviceLinkNew_Other_Saturation_lbl;
                    }
                    break;
            }
            return ret;
        }

        #endregion

        #region local method
        /// <summary>
        /// Has an EventHandler signature, so it can be attached directly to the dialog window's
        /// close event.
        /// </summary>
        public void DeviceLinkAdjustClose(object sender, EventArgs e)
        {
            // When the model has set CloseFlag, the close only clears IsModeless through the
            // model. The factory call below is skipped.
            if (Model.CloseFlag)
            {
                IsModeless = false;
                return;
            }
            // A close that came neither from OK-apply nor from cancel-apply is reported to the
            // factory. For example, with IsOKApply false and IsCancleApply false,
            // SetFactoryProps("Close", null) runs; if either flag is true, nothing more happens
            // here.
            if ((!IsOKApply) && (!IsCancleApply))
            {
                Model.Factory.SetFactoryProps("Close", null);
            }
        }
        #endregion

        /// <summary>
        /// Apply keeps the base dialog behaviour unchanged and passes the completion callback on as
        /// given.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            base.Apply(completed);
        }

        /// <summary>
        /// Cancel goes to the model instead of the base class, and the model is given the caller's
        /// completion callback.
        /// </summary>
        public override void Cancel(Action<bool> completed)
        {
            Model.Cancel(completed);
        }
    }
}
