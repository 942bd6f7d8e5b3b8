/*
 * Backs the feedback profile dialog, where one command picks a feedback profile and a second picks
 * colour measurement data for it; the properties read the results back from the shared model.
 * Picking a profile stores its name and patch count, then signals the data command, whose
 * CanExecute allows a run only once a profile name is set. The data command passes the model's
 * IotId, the profile name and the patch count to its picker. It then fills in the data file, the
 * three colour differences formatted to two decimals, the paths and the source type, and has the
 * model build the difference message. A cancelled pick clears those fields.
 */
using System;
using System.Windows.Input;
using System.Windows;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;

using PrintService = TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// フィードバックプロファイルダイアログ用ViewModel
    /// </summary>
    public class DeviceLinkProfFeedBackVM : PropsDialogViewModel<DeviceLinkProfFeedBackModel>
    {

        #region メンバー変数

        /// <summary>
        /// 色記録紙番号 Height
        /// </summary>
        private const int COLOR_DATA_FILE_MSG_HEIGHT_MOUSE = 50;

        /// <summary>
        /// 色記録紙番号 Height
        /// </summary>
        private const int COLOR_DATA_FILE_MSG_HEIGHT_TOUCH = 80;

        private DeviceLinkProfFeedBackModel _model;

        private SelectFeedBackProfileCommand _selectFeedBackProfileCmd;

        private SelectColorDataProfileCommand _selectColorDataProfileCmd;
        #endregion


        #region Constructors


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">フィードバックプロファイルModel</param>
        public DeviceLinkProfFeedBackVM(DeviceLinkProfFeedBackModel model)
            : base(model)
        {
            _model = model;
            // Both commands are created here with a true flag and kept in these fields, which the
            // two command getters return on each read.
            _selectFeedBackProfileCmd = new SelectFeedBackProfileCommand(true);
            _selectColorDataProfileCmd = new SelectColorDataProfileCommand(true);

        }
        #endregion

        #region properties

        /// <summary>
        /// 総パッチ数
        /// </summary>
        public string TotalPatches
        {
            get { return Model.TotalPatches; }
        }

        /// <summary>
        /// 色記録紙番号入力枠
        /// </summary>
        public string ColorDataFileName
        {
            get { return Model.ColorDataFileName; }
        }

        /// <summary>
        /// 今回の色差
        /// </summary>
        public string ColorDifferenceThisTime
        {
            get { return Model.ColorDifferenceThisTime; }
        }

        /// <summary>
        /// 前回の色差
        /// </summary>
        public string ColorDifferenceLastTime
        {
            get { return Model.ColorDifferenceLastTime; }
        }

        /// <summary>
        /// 前々回の色差
        /// </summary>
        public string ColorDifferenceTimeBeforeLast
        {
            get { return Model.ColorDifferenceTimeBeforeLast; }
        }

        /// <summary>
        /// 色記録紙番号警告メッセージ
        /// </summary>
        public string ColorDataFileMsg
        {
            get { return Model.ColorDataFileMsg; }
        }

        /// <summary>
        /// 色記録紙番号警告メッセージ用高さ
        /// </summary>
        public int TextHeight
        {
            get
            {
                // Touch input gets the taller height of 80 for the warning text; any other
                // pointing device gets 50.
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                {
                    return COLOR_DATA_FILE_MSG_HEIGHT_TOUCH;
                }

                return COLOR_DATA_FILE_MSG_HEIGHT_MOUSE;
            }
        }

        /// <summary>
        /// フィードバックプロファイル設定ボタン
        /// </summary>
        public SelectFeedBackProfileCommand SelectFeedBackProfileCmd
        {
            get
            {
                return _selectFeedBackProfileCmd = _selectFeedBackProfileCmd ?? new SelectFeedBackProfileCommand();
            }
        }

        /// <summary>
        /// 色記録設定ボタン
        /// </summary>
        public SelectColorDataProfileCommand SelectColorDataProfileCmd
        {
            get
            {
                return _selectColorDataProfileCmd = _selectColorDataProfileCmd ?? new SelectColorDataProfileCommand();
            }
        }

        [DependentProperty("FeedBackName")]
        [DependentProperty("ColorDataFileName")]
        public override bool Modified
        {
            // Reports a change as soon as any feedback profile name is set, whether or not colour
            // data has been chosen.
            get
            {
                return !string.IsNullOrEmpty(FeedBackName);
            }
        }

        /// <summary>
        /// フィードバックプロファイル名
        /// </summary>
        public string FeedBackName
        {
            get { return Model.FeedBackName; }
            set { Model.FeedBackName = value; }
        }

        #endregion


        #region Commands

        public class SelectFeedBackProfileCommand : ICommand
        {
            private bool isSelectFeedBackProfileFlag;

            public event EventHandler CanExecuteChanged;

            public SelectFeedBackProfileCommand()
                : this(false)
            {
            }

            public SelectFeedBackProfileCommand(bool isSelectFeedBackProfileFlag)
            {
                this.isSelectFeedBackProfileFlag = isSelectFeedBackProfileFlag;
            }

            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }


            /// <summary>
            /// The parameter must be this dialog's view model. The picker receives the current
            /// feedback name, and its callback runs when the picker closes.
            /// </summary>
            public void Execute(object parameter)
            {

                var deviceLinkProfileFactory = new DeviceLinkProfileFactory(false, false, true);
                var vm = (DeviceLinkProfFeedBackVM)parameter;



                deviceLinkProfileFactory.ShowDialog(
                    (string str, dynamic result) =>
                    {
                        // A null result leaves the existing name and patch count untouched.
                        if (result != null)
                        {

                            vm.FeedBackName = result.Get<string>("FeedBackProfileName");
                            // The patch count arrives as an unsigned 64-bit number and is stored
                            // as text; the data command later hands this text to its own picker.
                            vm.Model.TotalPatches = result.Get<UInt64>("NumOfPatch").ToString();

                            // Raising CanExecuteChanged makes the data button query CanExecute
                            // again, which now sees a non-empty name and enables the button.
                            vm.SelectColorDataProfileCmd.RaiseCanExecuteChanged();  //色記録紙選択ボタンの制御
                        }
                        return;
                    },
                    vm.FeedBackName
                );

            }
        }

        /// <summary>
        /// 色記録 -> 変更
        /// </summary>
        public class SelectColorDataProfileCommand : ICommand
        {
            /// <summary>
            /// 小数点以下フォーマット
            /// </summary>
            private const string DOUBLE_FORMAT = "0.00";

            private bool isSelectColorDataProfileFlag;

            public event EventHandler CanExecuteChanged;

            public SelectColorDataProfileCommand()
                : this(false)
            {
            }

            public SelectColorDataProfileCommand(bool isSelectColorDataProfileFlag)
            {
                this.isSelectColorDataProfileFlag = isSelectColorDataProfileFlag;
            }

            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                // A null parameter disables the button. A parameter of any other type makes the
                // cast throw.
                return (parameter != null && !String.IsNullOrEmpty(((DeviceLinkProfFeedBackVM)parameter).FeedBackName));

            }


            public void Execute(object parameter)
            {
                DeviceLinkFileSelectFactory deviceLinkFileSelectFactory;

                // A null parameter does nothing: no picker is opened and the model is unchanged.
                if (parameter != null)
                {
                    var vm = (DeviceLinkProfFeedBackVM)parameter;

                    deviceLinkFileSelectFactory = new DeviceLinkFileSelectFactory(vm.Model.IotId, vm.FeedBackName, vm.TotalPatches);

                    deviceLinkFileSelectFactory.ShowDialog(
                        (string str, dynamic result) =>
                        {
                            if (result != null)
                            {
                                // The selected path is what the dialog shows, while the full path
                                // read below is kept in the model's separate service field.
                                vm.Model.ColorDataFileName = result.Get<string>("SelectedDeviceLinkFilePath");
                                // Each difference is formatted with two decimals in the current
                                // culture, so 1.456 becomes 1.46 and 2 becomes 2.00.
                                vm.Model.ColorDifferenceThisTime = result.Get<double>("m_now").ToString(DOUBLE_FORMAT);
                                vm.Model.ColorDifferenceLastTime = result.Get<double>("m_old").ToString(DOUBLE_FORMAT);
                                vm.Model.ColorDifferenceTimeBeforeLast = result.Get<double>("m_older").ToString(DOUBLE_FORMAT);
                                vm.Model._colorDataFullPathForService = result.Get<string>("ColorDataFullPath");
                                // SourceType comes from the picker here and is reset to the
                                // printer type when the pick is cancelled.
                                vm.Model.SourceType = result.Get<uint>("SourceType");

                                // The profile number is the text after the last underscore with FB
                                // removed: a name ending in _FB03 gives FB03, then 03, then 3.
                                // Without an underscore, the whole name is used. Any text that is
                                // not numeric once FB is removed, including a lowercase fb, sets
                                // no diagnosis message.
                                string tmpFBNo = vm.FeedBackName.Substring(vm.FeedBackName.LastIndexOf("_") + 1, vm.FeedBackName.Length - vm.FeedBackName.LastIndexOf("_") - 1);//fb0X
                                int selectFeedbackProfileNo;
                                /* 色差量差分メッセージ */
                                if (int.TryParse(tmpFBNo.Replace("FB", string.Empty), out selectFeedbackProfileNo))
                                {
                                    vm.Model.ShowMessage(selectFeedbackProfileNo,
                                        result.Get<double>("m_comp_now"),
                                        result.Get<double>("m_comp_old"),
                                        result.Get<double>("m_comp_older"));
                                }
                            }
                            else
                            {
                                // A cancelled pick clears every displayed colour-data field and
                                // the warning message, and resets SourceType to the printer source
                                // type.
                                vm.Model.ColorDataFileName = string.Empty;
                                vm.Model.ColorDifferenceThisTime = string.Empty;
                                vm.Model.ColorDifferenceLastTime = string.Empty;
                                vm.Model.ColorDifferenceTimeBeforeLast = string.Empty;
                                vm.Model.ColorDataFileMsg = string.Empty;
                                vm.Model.SourceType = (uint)TalviTec.PPSP.PrintService.CMS_SOURCETYPE_DPC.CMS_SOURCETYPE_PRINTER;
                            }
                            return;
                        }
                    );
                }
            }
        }

        #endregion Commands

    }
}
