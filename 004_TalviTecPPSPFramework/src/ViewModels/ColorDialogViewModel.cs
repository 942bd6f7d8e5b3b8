/*
 * Base view model for dialogs, with OK, Apply, Reset and Cancel commands, validation through data
 * annotations, a busy indicator, a status icon and localized button labels. Each command is
 * created lazily. Through ActiveCommandBase, it rechecks CanExecute whenever any property of this
 * view model changes, so Validated and Modified are read again after every notification.
 * Subclasses do the real work in Apply, Reset and Cancel and report back through the callback. OK
 * and Cancel close the view passed as the command parameter only when that callback reports true.
 * A static icon list, filled by the first instance, is shared by all instances.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Collections.ObjectModel;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.Framework.ViewModels
{
    using ValidationResult = System.ComponentModel.DataAnnotations.ValidationResult;
    /// <summary>
    /// Abstract ViewModel for Dialog
    /// </summary>
    public abstract class ColorDialogViewModel : ViewModelBase, IDataErrorInfo
    {
        /// <summary>
        /// Status type behind MessageIcon and IconVisibility. Only the IsVisibleWarning,
        /// IsVisibleError and IsVisibleInfo setters write it, and only when one of them becomes
        /// Visible; hiding one again leaves the value unchanged.
        /// </summary>
        private AsyncMessageType mType;
        /// <summary>
        /// Child view models whose validation failures are merged into Error and so into Validated.
        /// A null or empty collection adds nothing.
        /// </summary>
        public ObservableCollection<ColorDialogViewModel> viewModelCollection;

        /// <summary>
        /// Constructor
        /// </summary>
        public ColorDialogViewModel()
        {
            // Common Icons
            if (icons.Count == 0)
            {
                // The shared static list is filled once, by the first instance; later instances
                // see Count 4 and skip this block. MessageIcon indexes the list by mType's numeric
                // value, so the position of each Add decides which icon a status type shows. The
                // as cast yields null for a resource that is not a BitmapImage.
                icons.Add(System.Windows.Application.Current.Resources["Icon_Error_32"] as System.Windows.Media.Imaging.BitmapImage);
                icons.Add(System.Windows.Application.Current.Resources["Icon_Info_32"] as System.Windows.Media.Imaging.BitmapImage);
                icons.Add(System.Windows.Application.Current.Resources["Icon_Warning_32"] as System.Windows.Media.Imaging.BitmapImage);
                icons.Add(System.Windows.Application.Current.Resources["Icon_Info_32"] as System.Windows.Media.Imaging.BitmapImage);
            }
        }
        /// <summary>
        /// Null when mType is None; otherwise the entry at index (int)mType of the shared icon
        /// list.
        /// </summary>
        public ImageSource MessageIcon
        {
            get
            {
                ImageSource rtn = null;
                if (mType != AsyncMessageType.None)
                {
                    rtn = icons[(int)mType];
                }
                return rtn;
            }
        }
        /// <summary>
        /// Collapsed only for None, so once any status type has been set the icon area stays
        /// visible.
        /// </summary>
        public Visibility IconVisibility
        {
            get
            {
                Visibility rtn = Visibility.Visible;
                if (mType == AsyncMessageType.None)
                {
                    rtn = Visibility.Collapsed;
                }
                return rtn;
            }
        }
        /// <summary>
        /// Modified property
        /// </summary>
        public abstract bool Modified { get; }

        /// <summary>
        /// Applies the dialog settings.
        /// </summary>
        /// <param name="completed">Called with the result when finished.</param>
        public abstract void Apply(Action<bool> completed);

        /// <summary>
        /// Resets the dialog settings.
        /// </summary>
        /// <param name="completed">Called with the result when finished.</param>
        public abstract void Reset(Action<bool> completed);

        /// <summary>
        /// Cancels the dialog.
        /// </summary>
        /// <param name="completed">Called with the result when finished.</param>
        public abstract void Cancel(Action<bool> completed);

        /// <summary>
        /// Called by the OK and Cancel commands right after they set DialogResult. The base does
        /// nothing, so subclasses override it for any close-time work.
        /// </summary>
        public virtual void OnClosed() { }

        #region Common Commands
        /// <summary>
        /// OK button command.
        /// </summary>
        public class OkCommandImpl : ActiveCommandBase<ColorDialogViewModel>
        {
            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="viewModel">ViewModel for this command.</param>
            public OkCommandImpl(ColorDialogViewModel viewModel)
                : base(viewModel)
            {
            }
            /// <summary>
            /// OK button is disabled if some error exist.
            /// </summary>
            /// <param name="parameter"></param>
            /// <returns></returns>
            public override bool CanExecute(object parameter)
            {
                // Only checked if valid
                return _viewModel.Validated;
            }

            /// <summary>
            /// Ok button selected
            /// </summary>
            /// <param name="parameter"></param>
            public override void Execute(object parameter)
            {
                // Execute expects the DialogViewBase as the command parameter. The cast in the
                // callback throws for any other non-null type.
                Logger.Debug("OK button selected on {0}", _viewModel.GetType().Name);
                // We do not need to check Modified property
                // because of OK always needs to close the dialog.
                _viewModel.IsBusyState = true;
                // IsBusyState goes true before Apply and back to false in the callback, whatever
                // the result. Only a true result sets DialogResult to true and calls OnClosed, so
                // a failed apply leaves the dialog open and usable.
                _viewModel.Apply(delegate(bool result)
                {
                    _viewModel.IsBusyState = false;
                    if (result)
                    {
                        DialogViewBase view = (DialogViewBase)parameter;
                        view.DialogResult = true;
                        _viewModel.OnClosed();
                    }
                });
            }
        }

        /// <summary>
        /// Apply button command.
        /// </summary>
        public class ApplyCommandImpl : ActiveCommandBase<ColorDialogViewModel>
        {
            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="viewModel">ViewModel for this command.</param>
            public ApplyCommandImpl(ColorDialogViewModel viewModel)
                : base(viewModel)
            {
            }
            /// <summary>
            /// Submit button is disabled if not modified or some error exist.
            /// </summary>
            /// <param name="parameter"></param>
            /// <returns></returns>
            public override bool CanExecute(object parameter)
            {
                // Both conditions must hold. For example, an unmodified dialog with no errors
                // keeps Apply disabled, and so does a modified dialog with one failing property.
                return (_viewModel.Modified && _viewModel.Validated);
            }

            /// <summary>
            /// Apply button selected
            /// </summary>
            /// <param name="parameter"></param>
            public override void Execute(object parameter)
            {
                // When invoked through a bound button, this runs only on a modified, valid dialog.
                // The busy flag spans the whole asynchronous apply.
                Logger.Debug("Apply button selected on {0}", _viewModel.GetType().Name);
                _viewModel.IsBusyState = true;

                // Unlike OK, the result is ignored and the dialog stays open; the callback only
                // clears the busy flag.
                _viewModel.Apply(delegate(bool result)
                {
                    _viewModel.IsBusyState = false;
                });
            }
        }

        /// <summary>
        /// Reset button command.
        /// </summary>
        public class ResetCommandImpl : ActiveCommandBase<ColorDialogViewModel>
        {
           
            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="viewModel">ViewModel for this command.</param>
            public ResetCommandImpl(ColorDialogViewModel viewModel)
                : base(viewModel)
            {
            }
            /// <summary>
            /// Reset button is disabled if not modified.
            /// </summary>
            /// <param name="parameter"></param>
            /// <returns></returns>
            public override bool CanExecute(object parameter)
            {
                // Validation is not consulted, so a modified but invalid dialog can still be
                // reset.
                return _viewModel.Modified;
            }

            /// <summary>
            /// Reset button selected
            /// </summary>
            /// <param name="parameter"></param>
            public override void Execute(object parameter)
            {
                Logger.Debug("Reset button selected on {0}", _viewModel.GetType().Name);

                // No busy flag is set and the callback is empty, so whatever Reset does and
                // reports is handled entirely inside the subclass.
                _viewModel.Reset(delegate(bool result)
                {
                });
            }
        }

        /// <summary>
        /// Cancel button command.
        /// </summary>
        public class CancelCommandImpl : ActiveCommandBase<ColorDialogViewModel>
        {
            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="viewModel">ViewModel for this command.</param>
            public CancelCommandImpl(ColorDialogViewModel viewModel)
                : base(viewModel)
            {
            }
            /// <summary>
            /// Cancel button is always enabled.
            /// </summary>
            /// <param name="parameter"></param>
            /// <returns></returns>
            public override bool CanExecute(object parameter)
            {
                // Always true, so the user can leave even an invalid or busy dialog.
                return true;
            }

            /// <summary>
            /// Cancel button selected
            /// </summary>
            /// <param name="parameter"></param>
            public override void Execute(object parameter)
            {
                Logger.Debug("Cancel button selected on {0}", _viewModel.GetType().Name);
                // Only a true result from Cancel closes the view, with DialogResult false, and
                // then calls OnClosed; a false result keeps the dialog open. The parameter must be
                // the DialogViewBase, as for OK.
                _viewModel.Cancel(delegate(bool result)
                {
                    if (result)
                    {
                        DialogViewBase view = (DialogViewBase)parameter;
                        view.DialogResult = false;
                        _viewModel.OnClosed();
                    }
                });
            }
        }

        #endregion

        #region View Commands
        /// <summary>
        /// Each of the four standard commands is created on first read and cached in its field.
        /// Every binding therefore gets the same instance, and its PropertyChanged subscription is
        /// made only once.
        /// </summary>
        public ICommand OkCommand
        {
            get { return _okCmd ?? (this._okCmd = new OkCommandImpl(this)); }
        }
        public ICommand ApplyCommand
        {
            get { return _applyCmd ?? (this._applyCmd = new ApplyCommandImpl(this)); }
        }
        public ICommand ResetCommand
        {
            get { return _resetCmd ?? (this._resetCmd = new ResetCommandImpl(this)); }
        }
        public ICommand CancelCommand
        {
            get { return _cancelCmd ?? (this._cancelCmd = new CancelCommandImpl(this)); }
        }
        /// <summary>
        /// Null until setFirstExtraButton supplies a command. FirstExtraButtonVisibility reads the
        /// same field.
        /// </summary>
        public ICommand FirstExtraCommand
        {
            get { return _firstExtraCmd; }
        }
        public ICommand SecondExtraCommand
        {
            get { return _secondExtraCmd; }
        }


        #endregion

        #region IDataErrorInfo
        /// <summary>
        /// True only when Error is exactly the empty string. Error reruns full validation, so every
        /// CanExecute check by OK and Apply validates the whole object graph again.
        /// </summary>
        public bool Validated
        {
            get
            {
                if (Error == String.Empty)
                    return true;
                else
                    return false;
            }
        }
        public string Error
        {
            get 
            {
                string msg;
                List<ValidationResult> results = new List<ValidationResult>();

                // The try covers both this object and its children. An exception while validating
                // one child stops the remaining children from being checked.
                try
                {

                    // validateAllProperties is true, so every annotated property is checked, not
                    // just Required ones, and all failures collect in one list.
                    Validator.TryValidateObject(this, new ValidationContext(this, null, null), results, true);
                    if (viewModelCollection != null)
                    {
                        if (viewModelCollection.Count != 0)
                        {
                            // Each child appends its failures to the same list, so one invalid
                            // child makes this dialog invalid too.
                            foreach (ColorDialogViewModel viewModel in viewModelCollection)
                            {
                                Validator.TryValidateObject(viewModel, new ValidationContext(viewModel, null, null), results, true);
                            }
                        }
                    }
                    if (results.Count == 0)
                    {
                        msg = String.Empty;
                    }
                    else
                    {
                        // Messages are joined with newlines. For example, failures "Name required"
                        // and "Too long" give a two-line Error, and Validated turns false.
                        msg = String.Join(Environment.NewLine, results.Select(r => r.ErrorMessage));
                    }
                }
                // In case of an exception occurs when checking Validate attribute during print job execution,
                // do not process Validate attribute checking.
                catch (System.Reflection.TargetInvocationException ex)
                {

                    // A TargetInvocationException raised inside a validation attribute is logged
                    // and not rethrown. Results gathered before it still form the message; with
                    // none, the dialog counts as valid.
                    Logger.Warn("Exception : {0}",ex.ToString());
                    if (results.Count == 0)
                    {
                        msg = String.Empty;
                    }
                    else
                    {
                        msg = String.Join(Environment.NewLine, results.Select(r => r.ErrorMessage));
                    }

                }

                return msg;
            }
        }

        public string this[string columnName]
        {
            get
            {
                // validate a single property
                var results = new List<ValidationResult>();
                // Validates only the named property's current value against that property's own
                // attributes. columnName must name a public property of the runtime type;
                // otherwise GetProperty returns null and the GetValue call throws.
                if (Validator.TryValidateProperty(this.GetType().GetProperty(columnName).GetValue(this, null),
                                        new ValidationContext(this, null, null) { MemberName = columnName },
                                        results))
                {
                    // Null means no error for that column. Otherwise only the first message is
                    // returned, whereas Error joins them all.
                    return null;
                }

                // return error info
                return results.First().ErrorMessage;
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
        }

        protected virtual IEnumerable ValidateProperties()
        {
            return null;
        }
        #endregion

        #region Extra Commands
        public Visibility FirstExtraButtonVisibility
        {
            get
            {
                // An extra button is shown exactly when its command has been set. The title is
                // independent of this, so a command with a null title still makes the button
                // visible.
                if (_firstExtraCmd == null)
                    return Visibility.Collapsed;
                else
                    return Visibility.Visible;
            }
        }

        public Visibility SecondExtraButtonVisibility
        {
            get
            {
                if (_secondExtraCmd == null)
                    return Visibility.Collapsed;
                else
                    return Visibility.Visible;
            }
        }

        public string FirstExtraButtonTitle
        {
            get
            {
                return _firstExtraButtonTitle;
            }
        }

        public string SecondExtraButtonTitle
        {
            get
            {
                return _secondExtraButtonTitle;
            }
        }
        #endregion

        private ICommand _okCmd;
        private ICommand _applyCmd;
        private ICommand _resetCmd;
        private ICommand _cancelCmd;
        private ICommand _firstExtraCmd;
        private ICommand _secondExtraCmd;
        private string _firstExtraButtonTitle;
        private string _secondExtraButtonTitle;

        /// <summary>
        /// Set Extra Command if View has more commands.
        /// </summary>
        /// <param name="title">Title for the extra button.</param>
        /// <param name="command">Command when the extra button selected.</param>
        public void setFirstExtraButton(string title, ICommand command)
        {
            // Neither extra-button setter raises a property-change notification for the title, the
            // command or the visibility.
            _firstExtraButtonTitle = title;
            _firstExtraCmd = command;
        }
        public void setSecondExtraButton(string title, ICommand command)
        {
            _secondExtraButtonTitle = title;
            _secondExtraCmd = command;
        }

        #region BusyIndicator

        /// <summary>
        /// Gets or sets BusyState.
        /// </summary>
        public bool IsBusyState
        {
            get { return _isBusyState; }
            set
            {
                // Notifies only on a real change. Each notification also makes every command
                // recheck CanExecute through ActiveCommandBase.
                if (_isBusyState != value)
                {
                    _isBusyState = value;
                    OnPropertyChanged("IsBusyState");
                }
            }
        }
        /// <summary>
        /// Starts true, so BusyStateText shows plain wait text until a caller switches to
        /// determinate progress.
        /// </summary>
        private bool _isIndeterminateBusyState = true;
        public bool IsIndeterminateBusyState
        {
            get { return _isIndeterminateBusyState; }
            set
            {
                if (_isIndeterminateBusyState != value)
                {
                    _isIndeterminateBusyState = value;
                    OnPropertyChanged("IsIndeterminateBusyState");
                }
            }
        }
        public int BusyStateProgressValue
        {
            get { return _busyStateProgressValue; }
            set
            {
                if (_busyStateProgressValue != value)
                {
                    _busyStateProgressValue = value;
                    OnPropertyChanged("BusyStateProgressValue");
                    // BusyStateText is raised too, because in determinate mode it formats this
                    // value into its text.
                    OnPropertyChanged("BusyStateText");
                }
            }
        }
        public string BusyStateText
        {
            get
            {
                // A custom text overrides the localized defaults. In determinate mode it is a
                // format string with the progress value as {0}; for example, "Printing {0}%" with
                // 40 gives "Printing 40%". Setting it back to null restores the defaults.
                if (_busyStateText != null)
                {
                    if (_isIndeterminateBusyState)
                        return _busyStateText;
                    else
                        return String.Format(_busyStateText, BusyStateProgressValue);
                }
                else
                {
                    // The defaults follow the same rule: the wait label when indeterminate,
                    // otherwise the progress label formatted with the value.
                    if (_isIndeterminateBusyState)
                        return ApplicationStrings.dialogView_busyIndicator_wait_lbl;
                    else
                        return String.Format(ApplicationStrings.dialogView_busyIndicator_progress_lbl, BusyStateProgressValue);
                }
            }
            set
            {
                if (_busyStateText != value)
                {
                    _busyStateText = value;
                    OnPropertyChanged("BusyStateText");
                }
            }
        }
        private bool _isBusyState;
        private int _busyStateProgressValue;
        private string _busyStateText;
        #endregion

        #region IsVisibleInfoProperty
        /// <summary>
        /// All three start Collapsed, so mType keeps its initial value until one of them is made
        /// visible.
        /// </summary>
        private Visibility _IsVisibleWarning = Visibility.Collapsed;
        private Visibility _IsVisibleError = Visibility.Collapsed;
        public Visibility IsVisibleWarning
        {
            get { return _IsVisibleWarning; }
            set
            {
                if (_IsVisibleWarning != value)
                {
                    _IsVisibleWarning = value;
                    // Only becoming Visible sets mType. Whichever of warning, error or info was
                    // made visible most recently decides the icon.
                    if (_IsVisibleWarning == Visibility.Visible)
                    {
                        mType = AsyncMessageType.Warn;
                    }
                    OnPropertyChanged("IsVisibleWarning");
                }
            }
        }
        public Visibility IsVisibleError
        {
            get { return _IsVisibleError; }
            set
            {
                if (_IsVisibleError != value)
                {
                    _IsVisibleError = value;
                    if (_IsVisibleError == Visibility.Visible)
                    {
                        mType = AsyncMessageType.Error;
                    }
                    OnPropertyChanged("IsVisibleError");
                }
            }
        }
        private Visibility _IsVisibleInfo = Visibility.Collapsed;
        public Visibility IsVisibleInfo
        {
            get { return _IsVisibleInfo; }
            set
            {
                if (_IsVisibleInfo != value)
                {
                    _IsVisibleInfo = value;
                    if (_IsVisibleInfo == Visibility.Visible)
                    {
                        mType = AsyncMessageType.Info;
                    }
                    OnPropertyChanged("IsVisibleInfo");
                }
            }
        }
        #endregion

        #region DialogTitle
        private string _dialogTitle;
        public string DialogTitle
        {
            get { return _dialogTitle; }
            set
            {
                if (_dialogTitle != value)
                {
                    _dialogTitle = value;
                    OnPropertyChanged("DialogTitle");
                }
            }
        }
        #endregion


        #region UIProperties
        public string OkButtonText
        {
            get
            {
                // Mouse input under WPF uses the keyed variants of the button labels.
                if (TalviTec.PPSP.Portability.Application.IsWpf && SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
                {
                    return ApplicationStrings.commonKey_ok_btn;
                }
                else
                {
                    return ApplicationStrings.common_ok_btn;
                }
            }
        }
        /// <summary>
        /// This label and the ones after it use the same WPF-with-mouse test as OkButtonText to
        /// choose between the keyed and the plain label.
        /// </summary>
        public string ApplyButtonText
        {
            get
            {
                if (TalviTec.PPSP.Portability.Application.IsWpf && SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
                {
                    return ApplicationStrings.commonKey_apply_btn;
                }
                else
                {
                    return ApplicationStrings.common_apply_btn;
                }
            }
        }
        public string ResetButtonText
        {
            get
            {
                if (TalviTec.PPSP.Portability.Application.IsWpf && SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
                {
                    return ApplicationStrings.commonKey_reset_btn;
                }
                else
                {
                    return ApplicationStrings.common_reset_btn;
                }
            }
        }
        public string CancelButtonText
        {
            get
            {
                if (TalviTec.PPSP.Portability.Application.IsWpf && SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
                {
                    return ApplicationStrings.commonKey_cancel_btn;
                }
                else
                {
                    return ApplicationStrings.common_cancel_btn;
                }
            }
        }
        public string HelpButtonText
        {
            get
            {
                if (TalviTec.PPSP.Portability.Application.IsWpf && SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
                {
                    return ApplicationStrings.commonKey_help_btn;
                }
                else
                {
                    return ApplicationStrings.common_help_btn;
                }
            }
        }
        public string CloseButtonText
        {
            get
            {
                if (TalviTec.PPSP.Portability.Application.IsWpf && SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
                {
                    return ApplicationStrings.commonKey_close_btn;
                }
                else
                {
                    return ApplicationStrings.common_close_btn;
                }
            }
        }
        #endregion
        #region privates
        /// <summary>
        /// Static, so every instance of every subclass shares it. MessageIcon indexes it by mType's
        /// numeric value.
        /// </summary>
        private static List<ImageSource> icons = new List<ImageSource>();
        #endregion
    }
}
