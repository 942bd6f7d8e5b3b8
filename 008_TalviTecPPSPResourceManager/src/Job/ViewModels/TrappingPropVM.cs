/*
 * Binds the trapping settings dialog to a TrappingPropModel through pass-through properties,
 * converting values on the way. Trap widths are kept in the model as strings and parsed to doubles
 * for the view. Threshold values are kept as integers in tenths and shown as one-decimal doubles.
 * Width limits, decimal places and step size are worked out again on each read from the current
 * unit, and "mm" gets finer steps than any other unit. Three cached commands open a
 * TrappingInkStyleProps dialog in new, edit or delete mode, and their enabled state always comes
 * from IsItemSelectedInList.
 */
using System;
using System.Windows.Input;
using System.Windows;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// TrappingPropVM Class
    /// </summary>
    public class TrappingPropVM : PropsDialogViewModel<TrappingPropModel>
    {
        /// <summary>
        /// Same instance handed to the base class, kept typed so the properties can reach the
        /// model's members directly.
        /// </summary>
        private TrappingPropModel _trapPropModel;
        /// <summary>
        /// The command handlers use this dialog when it is set; otherwise each command builds its
        /// own.
        /// </summary>
        private TrappingInkStyleProps propDlg;
        private ICommand _newCmd;
        private ICommand _editCmd;
        private ICommand _deleteCmd;

        /// <summary>
        /// Passed to ConvertCepToUi for both width maximums, so changing it moves the default and
        /// black limits together.
        /// </summary>
        private readonly int TRAP_DEFAULT_WIDTH_MAX = 1600;
        /// <summary>
        /// Their start values are never returned, because TrapWidth_Decimal and TrapWidth_Increment
        /// assign these fields on every read before returning them.
        /// </summary>
        private int _TrapDefaultWidth_Decimal = 3;
        private double _TrapDefaultWidth_Increment = 0.001;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">モデル</param>
        public TrappingPropVM(TrappingPropModel model) : base(model)
        {
            _trapPropModel = model;
        }

        #region Trap
        /// <summary>
        /// リソース名(プロパティ用)
        /// </summary>
        public string JobRecListNameProp
        {
            get
            {
                return _trapPropModel.JobRecListNameProp;
            }

            set
            {
                _trapPropModel.JobRecListNameProp = value;
            }
        }
        /// <summary>
        /// リソースコメント(プロパティ用)
        /// </summary>
        public string JobRecListCommentProp
        {
            get
            {
                return _trapPropModel.JobRecListCommentProp;
            }

            set
            {
                _trapPropModel.JobRecListCommentProp = value;
            }
        }

        /// <summary>
        /// トラップ幅単位リストの項目
        /// </summary>
        public string TrappingUnit
        {
            get { return _trapPropModel.TrappingUnit; }
            // Empty setter, as on the other list, limit and count properties here, so bindings
            // that write back are dropped.
            set {  }
        }

        /// <summary>
        /// デフォルトトラップ幅
        /// </summary>
        public double TrapDefaultWidth
        {
            // double.Parse uses the current culture and throws if the model string is null or not
            // a number, so the model must hold a valid width before the view reads this. The
            // setter writes back with ToString in the same culture.
            get { return double.Parse(_trapPropModel.TrapWidth_Default); }
            set
            {
                Double val = value;
                _trapPropModel.TrapWidth_Default = val.ToString();
                // Raised after the model write so the bound control reads the value again.
                OnPropertyChanged("TrapDefaultWidth");
            }
        }

        /// <summary>
        /// デフォルトトラップ幅の上限値
        /// </summary>
        public string TrapDefaultWidthMax
        {
            get {
                // For mm the character 2 is appended to the converted text, adding one more
                // trailing digit. This matches the three decimal places that TrapWidth_Decimal
                // allows for mm.
                string TmpVal = Framework.InternationalPreference.Current.ConvertCepToUi(TRAP_DEFAULT_WIDTH_MAX, 2);
                if (Framework.InternationalPreference.Current.CurrentUnit.Equals("mm"))
                {
                    TmpVal += "2";
                }
                return TmpVal;
            }
            set { }
        }

        public int TrapWidth_Decimal
        {
            get {
                // Any unit text other than "mm" gets 2 places. The value is worked out on each
                // read and raises no change notification, so a bound control updates only when it
                // reads it again.
                if(Framework.InternationalPreference.Current.CurrentUnit.Equals("mm")) //mmの場合は小数点以下3桁
                {
                    _TrapDefaultWidth_Decimal = 3;
                }
                else //inchの場合は小数点以下2桁
                {
                    _TrapDefaultWidth_Decimal = 2;
                }
                return _TrapDefaultWidth_Decimal;
            }
            set { }
        }

        public double TrapWidth_Increment
        {
            get
            {
                // Pairs with TrapWidth_Decimal: 0.001 for mm and 0.01 otherwise, so one step
                // changes the last allowed digit by one.
                if(Framework.InternationalPreference.Current.CurrentUnit.Equals("mm")) //mmの場合は0.001単位を可能とする
                {
                    _TrapDefaultWidth_Increment = 0.001;
                }
                else //inchの場合は0.01単位を可能とする
                {
                    _TrapDefaultWidth_Increment = 0.01;
                }
                return _TrapDefaultWidth_Increment;
            }
            set { }
        }

        /// <summary>
        /// 黒トラップ幅
        /// </summary>
        public double TrapBlackWidth
        {
            get { return double.Parse(_trapPropModel.TrapWidth_Black); }
            set
            {
                Double val = value;
                _trapPropModel.TrapWidth_Black = val.ToString();
                OnPropertyChanged("TrapBlackWidth");
            }
        }
        /// <summary>
        /// 黒トラップ幅の上限値
        /// </summary>
        public string TrapBlackWidthMax
        {
            get
            {
                // Computed exactly like TrapDefaultWidthMax, so both widths show the same limit.
                string TmpVal = Framework.InternationalPreference.Current.ConvertCepToUi(TRAP_DEFAULT_WIDTH_MAX, 2);
                if (Framework.InternationalPreference.Current.CurrentUnit.Equals("mm"))
                {
                    TmpVal += "2";
                }
                return TmpVal;
            }
            set { }
        }

        /// <summary>
        /// トラップ分布リストプロバティ
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<string> TrapDistList
        {
            get { return _trapPropModel.TrapDistList; }
            set {  }
        }

        public int TrapDistId
        {
            get
            {
                return _trapPropModel.TrapImage_Distribution;
            }
            set
            {
                // Written to the model as given, with no range check and no change notification,
                // like the other pass-through setters below.
                _trapPropModel.TrapImage_Distribution = value;
            }
        }

        public bool IsTrapObject
        {
            get
            {
                return _trapPropModel.TrapImage_IsObject;
            }
            set
            {
                _trapPropModel.TrapImage_IsObject = value;
            }
        }

        public bool IsTrapBetweenImages
        {
            get
            {
                return _trapPropModel.TrapImage_IsBetweenImages;
            }
            set
            {
                _trapPropModel.TrapImage_IsBetweenImages = value;
            }
        }

        public bool IsTrapInsideImages
        {
            get
            {
                return _trapPropModel.TrapImage_IsInsideImages;
            }
            set
            {
                _trapPropModel.TrapImage_IsInsideImages = value;
            }
        }

        public bool IsTrap1bitImages
        {
            get
            {
                return _trapPropModel.TrapImage_Is1bitImages;
            }
            set
            {
                _trapPropModel.TrapImage_Is1bitImages = value;
            }
        }

        public System.Collections.ObjectModel.ObservableCollection<string> CombineStyleList
        {
            get { return _trapPropModel.CombineStyleList; }
            set { }
        }

        /// <summary>
        /// 重複スタイルoption
        /// </summary>
        public int CombineStyleId
        {
            get
            {
                return _trapPropModel.TrapStyle_Combine;
            }
            set
            {
                _trapPropModel.TrapStyle_Combine = value;
            }
        }

        public System.Collections.ObjectModel.ObservableCollection<string> EdgeStyleList
        {
            get { return _trapPropModel.EdgeStyleList; }
            set { }
        }


        /// <summary>
        /// エッジ幅
        /// </summary>
        public int EdgeStyleId
        {
            get
            {
                return _trapPropModel.TrapStyle_Edge;
            }
            set
            {
                _trapPropModel.TrapStyle_Edge = value;
            }
        }

        /// <summary>
        /// 色差しきい値
        /// </summary>
        public double ColorDiffNum
        {
            get
            {
                // The model holds tenths as an integer, and the getter divides by 10, so 25
                // becomes 2.5. Going through ToString and double.Parse yields the same number as a
                // direct conversion.
                int wTmp = _trapPropModel.TrapThreshold_ColorDiff;
                double dNum = double.Parse(wTmp.ToString());
                return dNum / 10.0;
            }
            set
            {
                // Rounds to one decimal before scaling, so 2.46 becomes 2.5 and is stored as 25.
                // The cast to int drops any fraction left by the multiplication, and Math.Round
                // uses its default rounding of midpoints to even.
                double r = Math.Round(value, 1);
                _trapPropModel.TrapThreshold_ColorDiff = (int)(r * 10);
                OnPropertyChanged("ColorDiffNum");
            }
        }

        /// <summary>
        /// 黒く見える色しきい値
        /// </summary>
        public double BlackColorLimitNum
        {
            get
            {
                // Same tenths scheme as ColorDiffNum; the thresholds below differ only in the
                // model field and the property name raised.
                int wTmp = _trapPropModel.TrapThreshold_BlackColorLimit;
                double dNum = double.Parse(wTmp.ToString());
                return dNum / 10.0;
            }
            set
            {
                double r = Math.Round(value, 1);
                _trapPropModel.TrapThreshold_BlackColorLimit = (int)(r * 10);
                OnPropertyChanged("BlackColorLimitNum");
            }
        }

        /// <summary>
        /// 黒希釈しきい値
        /// </summary>
        public double BlackDensityLimit
        {
            get
            {
                int wTmp = _trapPropModel.TrapThreshold_BlackDensityLimit;
                double dNum = double.Parse(wTmp.ToString());
                return dNum / 10.0;
            }
            set
            {
                double r = Math.Round(value, 1);
                _trapPropModel.TrapThreshold_BlackDensityLimit = (int)(r * 10);
                OnPropertyChanged("BlackDensityLimit");
            }
        }

        /// <summary>
        /// トラップ縮小しきい値
        /// </summary>
        public double TrapLimitSlideNum
        {
            get
            {
                int wTmp = _trapPropModel.TrapThreshold_TrapLimitSlide;
                double dNum = double.Parse(wTmp.ToString());
                return dNum / 10.0;
            }
            set
            {
                double r = Math.Round(value, 1);
                _trapPropModel.TrapThreshold_TrapLimitSlide = (int)(r * 10);
                OnPropertyChanged("TrapLimitSlideNum");
            }
        }

        /// <summary>
        /// トラップ縮小幅
        /// </summary>
        public double TrapReducedColorNum
        {
            get
            {
                int wTmp = _trapPropModel.TrapThreshold_TrapReducedColor;
                double dNum = double.Parse(wTmp.ToString());
                return dNum / 10.0;
            }
            set
            {
                double r = Math.Round(value, 1);
                _trapPropModel.TrapThreshold_TrapReducedColor = (int)(r * 10);
                OnPropertyChanged("TrapReducedColorNum");
            }
        }

        /// <summary>
        /// インクスタイルリストプロバティ
        /// </summary>
        public TalviTec.PPSP.ResourceManager.Job.Models.InkStyleItemModel[] InkStyleList
        {
            // Returns the model's array itself, so the view sees a replaced array only when it
            // reads this property again.
            get { return _trapPropModel.InkStyleList; }
            set { }
        }

        /// <summary>
        /// 編集ボタンプロパティ
        /// </summary>
        public bool IsEditBtnCheck
        {
            get
            {
                // Button states come straight from the model, and the empty setters drop writes,
                // so only the model decides them.
                return _trapPropModel.IsEditBtnCheck;
            }
            set
            {

            }
        }

        /// <summary>
        /// 削除ボタンプロパティ
        /// </summary>
        public bool IsDelBtnCheck
        {
            get
            {
                return _trapPropModel.IsDelBtnCheck;
            }
            set
            {

            }
        }

        public TalviTec.PPSP.ResourceManager.Job.Models.InkStyleItemModel InkListSelect
        {
            // The edit and delete commands pass this selection to any dialog they create, so it
            // should be set before those commands run.
            get { return _trapPropModel.InkListSelect; }

            set { _trapPropModel.InkListSelect = value; }
        }

        /// <summary>
        /// インクリストインデックスプロバティ
        /// </summary>
        public int InkListIndex
        {
            get
            {
                return _trapPropModel.InkListIndex;
            }
            set
            {
                _trapPropModel.InkListIndex = value;
            }
        }

        /// <summary>
        /// インクリストカウントプロバティ
        /// </summary>
        public int InkListCount
        {
            get
            {
                return _trapPropModel.InkListCount;
            }
            set { }
        }

        #endregion

        /// <summary>
        /// NewCommandExecute
        /// </summary>
        /// <param name="parameter">パラメータ</param>
        public void NewCommandExecute(object parameter)
        {
            // Without propDlg, a new dialog is built with no item, only the model, and opened in
            // new mode.
            TrappingInkStyleProps dlg = propDlg ?? new TrappingInkStyleProps(null, _trapPropModel);
            dlg.ShowNew();
        }

        /// <summary>
        /// EditCommandExecute
        /// </summary>
        /// <param name="parameter">パラメータ</param>
        public void EditCommandExecute(object parameter)
        {
            // Edit and delete build their dialog around the model's current InkListSelect, and a
            // null selection is passed on as it is.
            TrappingInkStyleProps dlg = propDlg ?? new TrappingInkStyleProps(_trapPropModel.InkListSelect, _trapPropModel);
            dlg.ShowEdit();
        }

        /// <summary>
        /// DeleteCommandExecute
        /// </summary>
        /// <param name="parameter">パラメータ</param>
        public void DeleteCommandExecute(object parameter)
        {
            TrappingInkStyleProps dlg = propDlg ?? new TrappingInkStyleProps(_trapPropModel.InkListSelect, _trapPropModel);
            dlg.ShowDelete();
        }

        /// <summary>
        /// IsItemSelectedInList
        /// </summary>
        /// <returns>アイテムを選択</returns>
        public virtual bool IsItemSelectedInList()
        {
            // Returns true here, so all three commands are always enabled unless a derived class
            // overrides this.
            return true;
        }

        /// <summary>
        /// NewCommand
        /// </summary>
        public ICommand NewCommand
        {
            // Created on first read and cached, so bindings always get the same command object.
            get { return _newCmd ?? (_newCmd = new NewCommandImpl(this)); }
        }

        public class NewCommandImpl : ICommand
        {
            #region member
            private TrappingPropVM vm;
            #endregion

            #region ICommand members

            /// <summary>
            /// Public so callers can make bound controls ask CanExecute again.
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = this.CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            public NewCommandImpl(TrappingPropVM svm)
            {
                vm = svm;
            }

            /// <summary>
            /// Defers to the view model, so overriding IsItemSelectedInList changes the enabled
            /// state of all three commands at once.
            /// </summary>
            public bool CanExecute(object parameter)
            {
                return vm.IsItemSelectedInList();
            }

            public event EventHandler CanExecuteChanged;

            public void Execute(object parameter)
            {
                vm.NewCommandExecute(parameter);
            }

            #endregion
        }

        /// <summary>
        /// EditCommand
        /// </summary>
        public ICommand EditCommand
        {
            // Cached the same way as NewCommand.
            get { return _editCmd ?? (_editCmd = new EditCommandImpl(this)); }
        }

        /// <summary>
        /// Same shape as NewCommandImpl; only the handler that Execute calls differs.
        /// </summary>
        public class EditCommandImpl : ICommand
        {
            #region member
            private TrappingPropVM vm;
            #endregion

            #region ICommand members

            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = this.CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            public EditCommandImpl(TrappingPropVM svm)
            {
                vm = svm;
            }

            public bool CanExecute(object parameter)
            {
                return vm.IsItemSelectedInList();
            }

            public event EventHandler CanExecuteChanged;

            public void Execute(object parameter)
            {
                vm.EditCommandExecute(parameter);
            }

            #endregion
        }

        /// <summary>
        /// DeleteCommand
        /// </summary>
        public ICommand DeleteCommand
        {
            // Cached the same way as NewCommand.
            get { return _deleteCmd ?? (_deleteCmd = new DeleteCommandImpl(this)); }
        }

        /// <summary>
        /// Same shape as NewCommandImpl; only the handler that Execute calls differs.
        /// </summary>
        public class DeleteCommandImpl : ICommand
        {
            #region member
            private TrappingPropVM vm;
            #endregion

            #region ICommand members

            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = this.CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            public DeleteCommandImpl(TrappingPropVM svm)
            {
                vm = svm;
            }

            public bool CanExecute(object parameter)
            {
                return vm.IsItemSelectedInList();
            }

            public event EventHandler CanExecuteChanged;

            public void Execute(object parameter)
            {
                vm.DeleteCommandExecute(parameter);
            }

            #endregion
        }
    }
}
