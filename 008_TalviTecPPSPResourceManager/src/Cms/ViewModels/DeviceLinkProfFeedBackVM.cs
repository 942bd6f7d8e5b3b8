using System;
using System.Windows.Input;
using System.Windows.Threading;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using Telerik.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// DeviceLinkLinearFBtoPROF画面VM
    /// </summary>
    public class DeviceLinkProfFeedBackVM : PropsDialogViewModel<DeviceLinkProfFeedBackModel>
    {
        private const int COLOR_DATA_FILE_MSG_HEIGHT_MOUSE = 50;
        private const int COLOR_DATA_FILE_MSG_HEIGHT_TOUCH = 80;

        private DeviceLinkProfFeedBackModel _model;

        public string TotalPatches { get { return Model.TotalPatches; } }
        public string ColorDataFileName { get { return Model.ColorDataFileName; } }
        public string ColorDifferenceThisTime { get { return Model.ColorDifferenceThisTime; } }
        public string ColorDifferenceLastTime { get { return Model.ColorDifferenceLastTime; } }
        public string ColorDifferenceTimeBeforeLast { get { return Model.ColorDifferenceTimeBeforeLast; } }
        public string ColorDataFileMsg { get { return Model.ColorDataFileMsg; } }

        public int TextHeight
        {
            get
            {
                // Touch input gets a taller message area than mouse input: 80 against 50.
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                {
                    return COLOR_DATA_FILE_MSG_HEIGHT_TOUCH;
                }
                else
                {
                    return COLOR_DATA_FILE_MSG_HEIGHT_MOUSE;
                }
            }
        }

        #region Commands

        private SelectFeedBackProfileCommand _selectFeedBackProfileCmd;
        public SelectFeedBackProfileCommand SelectFeedBackProfileCmd
        {
            // Lazily creates a command with the flag false if none exists yet. The constructor has
            // already created one with the flag true, so this path runs only if the field is
            // cleared.
            get { return _selectFeedBackProfileCmd = _selectFeedBackProfileCmd ?? new SelectFeedBackProfileCommand(); }
        }

        private SelectColorDataProfileCommand _selectColorDataProfileCmd;
        public SelectColorDataProfileCommand SelectColorDataProfileCmd
        {
            get { return _selectColorDataProfileCmd = _selectColorDataProfileCmd ?? new SelectColorDataProfileCommand(); }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Re-evaluated whenever either property changes, although the result depends only on
        /// FeedBackName.
        /// </summary>
        [DependentProperty("ColorDataFileName")]
        [DependentProperty("FeedBackName")]
        public override bool Modified
        {
            // The dialog counts as modified once a feedback profile has been chosen. A colour data
            // file alone does not count.
            get { return !string.IsNullOrEmpty(FeedBackName); }
        }

        public string FeedBackName
        {
            get { return Model.FeedBackName; }
            set { Model.FeedBackName = value; }
        }

        #endregion

        public DeviceLinkProfFeedBackVM(DeviceLinkProfFeedBackModel model)
            : base(model)
        {
            _model = model;

            // Both commands are created up front with their flags set to true, so the getters
            // return these instances.
            _selectFeedBackProfileCmd = new SelectFeedBackProfileCommand(true);
            _selectColorDataProfileCmd = new SelectColorDataProfileCommand(true);
        }

        /// <summary>
        /// Command to select feedback profile
        /// </summary>
        public class SelectFeedBackProfileCommand : ICommand
        {
            private bool isSelectFeedBackProfileFlag;

            #region ICommand Members

            public event EventHandler CanExecuteChanged = delegate { };

            public SelectFeedBackProfileCommand() : this(false) { }

            public SelectFeedBackProfileCommand(bool isSelectFeedBackProfileFlag)
            {
                this.isSelectFeedBackProfileFlag = isSelectFeedBackProfileFlag;
            }

            public void RaiseCanExecuteChanged()
            {
                CanExecuteChanged(this, EventArgs.Empty);
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            public void Execute(object parameter)
            {
                // Opens the device-link dialog in feedback-profile selection mode. The other three
                // flags are off.
                DeviceLinkProfileFactory fac = new DeviceLinkProfileFactory(
                    isFromJobProps: false,
                    isFromPrintChart: false,
                    isFromFeedBack: true,
                    isRasterImageView: false);

                // The command parameter must be this dialog's view model. Any other type throws
                // InvalidCastException.
                DeviceLinkProfFeedBackVM vm = (DeviceLinkProfFeedBackVM)parameter;

                // The current FeedBackName is passed as the dialog's starting selection. A null
                // result leaves every field unchanged.
                fac.ShowDialog((str, result) =>
                {
                    if (result != null)
                    {
                        PropDict props = (PropDict)result;

                        // feedback profile name
                        vm.FeedBackName = props.Get<string>("FeedBackProfileName");

                        // パッチ数
                        vm.Model.TotalPatches = props.Get<ulong>("NumOfPatch").ToString();

                        // 使用パッチデータ
                        vm.SelectColorDataProfileCmd.RaiseCanExecuteChanged();

                        // Re-checks the source type only when a colour data file is already
                        // selected, because a new feedback profile can change what that file is
                        // checked against.
                        if (!string.IsNullOrEmpty(vm.Model.ColorDataFileName))
                        {
                            // Sets the busy state before the asynchronous check starts. The
                            // callback clears it whatever checkResult holds.
                            vm.IsBusyState = true;

                            vm.Model.CheckSourceType((checkResult) =>
                            {
                                vm.IsBusyState = false;
                            },
                            false);
                        }
                    }
                },
                 vm.FeedBackName);
            }

            #endregion
        }

        /// <summary>
        /// Command to select .rdf 
        /// </summary>
        public class SelectColorDataProfileCommand : ICommand
        {
            private const string DOUBLE_FORMAT = "0.00";

            private bool isSelectColorDataProfileFlag;

            #region ICommand Members

            public event EventHandler CanExecuteChanged = delegate { };

            public SelectColorDataProfileCommand() : this(false) { }

            public SelectColorDataProfileCommand(bool isSelectColorDataProfileFlag)
            {
                this.isSelectColorDataProfileFlag = isSelectColorDataProfileFlag;
            }

            public void RaiseCanExecuteChanged()
            {
                CanExecuteChanged(this, EventArgs.Empty);
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            public void Execute(object parameter)
            {
                // A null parameter does nothing: no dialog is opened.
                if (parameter != null)
                {
                    DeviceLinkProfFeedBackVM vm = (DeviceLinkProfFeedBackVM)parameter;

                    // The selected feedback profile and its patch count are passed so the file
                    // dialog can work with them.
                    DeviceLinkFileSelectFactory fac = new DeviceLinkFileSelectFactory(vm.Model.IotId, vm.FeedBackName, vm.TotalPatches);

                    fac.ShowDialog((str, result) =>
                    {
                        if (result != null)
                        {
                            PropDict props = (PropDict)result;

                            vm.Model.ColorDataFileName = props.Get<string>("SelectedDeviceLinkFilePath");

                            if (props.Contains("m_now"))
                            {
                                // Colour differences are shown with two decimals, e.g. 1.234
                                // becomes "1.23". A missing key clears the matching field.
                                vm.Model.ColorDifferenceThisTime = props.Get<double>("m_now").ToString(DOUBLE_FORMAT);
                            }
                            else
                            {
                                vm.Model.ColorDifferenceThisTime = string.Empty;
                            }

                            if (props.Contains("m_old"))
                            {
                                vm.Model.ColorDifferenceLastTime = props.Get<double>("m_old").ToString(DOUBLE_FORMAT);
                            }
                            else
                            {
                                vm.Model.ColorDifferenceLastTime = string.Empty;
                            }

                            if (props.Contains("m_older"))
                            {
                                vm.Model.ColorDifferenceTimeBeforeLast = props.Get<double>("m_older").ToString(DOUBLE_FORMAT);
                            }
                            else
                            {
                                vm.Model.ColorDifferenceTimeBeforeLast = string.Empty;
                            }

                            // Stored on the model for the later service call. ColorDataFileName,
                            // by contrast, is the value the dialog displays.
                            vm.Model._colorDataFullPathForService = props.Get<string>("ColorDataFullPath");

                            vm.Model.SourceType = props.Get<uint>("SourceType");

                            if (!string.IsNullOrEmpty(vm.FeedBackName))
                            {
                                // Takes the text after the last underscore, so a name ending in
                                // "_FB3" yields "FB3". With no underscore, LastIndexOf returns -1
                                // and the whole name is taken.
                                string strNum = vm.FeedBackName.Substring(vm.FeedBackName.LastIndexOf("_") + 1, vm.FeedBackName.Length - vm.FeedBackName.LastIndexOf("_") - 1);

                                // Strips "FB" and converts the rest, e.g. "FB3" becomes 3. A
                                // remainder that is not a number sets no diagnosis message.
                                int intNum;

                                // Only "m_comp_now" is checked. "m_comp_old" and "m_comp_older"
                                // are read as if they are present whenever it is.
                                if (int.TryParse(strNum.Replace("FB", string.Empty), out intNum) && props.Contains("m_comp_now"))
                                {
                                    vm.Model.ShowMessage(intNum,
                                        props.Get<double>("m_comp_now"),
                                        props.Get<double>("m_comp_old"),
                                        props.Get<double>("m_comp_older"));
                                }
                            }
                        }
                        else
                        {
                            vm.Model.ColorDataFileName = string.Empty;
                            vm.Model.ColorDifferenceThisTime = string.Empty;
                            vm.Model.ColorDifferenceLastTime = string.Empty;
                            vm.Model.ColorDifferenceTimeBeforeLast = string.Empty;
                            vm.Model.ColorDataFileMsg = string.Empty;
                            vm.Model.SourceType = 1u;
                        }
                    });
                }
            }

            #endregion
        }
    }
}
