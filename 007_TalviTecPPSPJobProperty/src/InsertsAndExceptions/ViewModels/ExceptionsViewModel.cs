/*
 * Exposes one exception page entry's settings (page range, duplex, image shift, tray, shift
 * offsets, scaling) to the view, mostly by forwarding to ExceptionsModel. Property changes
 * reported for the model are raised again under the same name so that bindings refresh. The print
 * position titles and limits come from the parent JobPropsViewModel. Shift values pass through
 * InternationalPreference conversions, and scale values are mapped between a percent and the
 * model's stored integer.
 */
#region UsingDirectives

using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels.Commands;
using TalviTec.PPSP.Services;


#endregion

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels
{
    /// <summary>
    /// 例外ページ設定のビューモデルです。
    /// </summary>
    public class ExceptionsViewModel : PropsDialogViewModel<ExceptionsModel>
    {
        #region Members

        /// <summary>
        /// Parent job view model; the print position titles and limits are read from it on every
        /// access.
        /// </summary>
        public JobPropsViewModel JobPropsVM;

        /// <summary>
        /// Created on first read by PaperTrayCommand and then reused.
        /// </summary>
        private ICommand paperTrayCommand;
        /// <summary>
        /// Built once, lazily, by StockNameToolTip.
        /// </summary>
        private ToolTip _stockNameToolTip;

        #endregion


        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ExceptionsViewModel"/> class.
        /// </summary>
        /// <param name="model">The model.</param>
        public ExceptionsViewModel(ExceptionsModel model, JobPropsViewModel jobPropsVM)
            : base(model)
        {
            // Subscribes to the notifier returned by Initialize, so every change it reports is
            // raised again on this view model by ExceptionsViewModel_PropertyChanged.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += new PropertyChangedEventHandler(ExceptionsViewModel_PropertyChanged);
            JobPropsVM = jobPropsVM;
        }

        #endregion

        #region property

        /// <summary>
        /// Reads Model.TrayList on every access; this view model keeps no list of its own.
        /// </summary>
        public SpesialPageTrayListModel PaperTrayCollection
        {
            get { return Model.TrayList; }
        }

        #endregion
        /// <summary>
        /// モデルのプロパティ変更をビューに通知します。
        /// </summary>
        private void ExceptionsViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            //ダイアログが閉じられた時、再度表示時にコンボボックスの状態が変わらないように
            //ここで親のプロパティの状態を見に行く
            this.OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// 用紙トレイSelectionChangedCommand
        /// JobProspMVを毎回生成しないようにここで生成
        /// </summary>
        public ICommand PaperTrayCommand
        {
            // The ?? operator creates the ExceptionsCommand on the first read and stores it, so
            // every later read returns that same command object.
            get { return this.paperTrayCommand ?? (this.paperTrayCommand = new ExceptionsCommand(this)); }
        }

        /// <summary>
        /// 用紙トレイが新規にできたか？
        /// </summary>
        public bool isNew
        {
            get { return Model._isNew; }
        }
        /// <summary>
        /// 例外指定ページ範囲文字列を取得／設定します。
        /// </summary>
        public string ExceptionsPageRange
        {
            get
            {
                return Model.ExceptionsPageRange;
            }
            set
            {
                Model.ExceptionsPageRange = value;
            }
        }
        /// <summary>
        /// 両面印刷を取得／設定します。
        /// </summary>
        public string ExceptionsBothSidedPrint
        {
            get
            {
                return Model.ExceptionsBothSidedPrint;
            }
            set
            {
                Model.ExceptionsBothSidedPrint = value;
            }
        }
        /// <summary>
        /// 画像シフトを取得／設定します。
        /// </summary>
        public string ExceptionsImageShift
        {
            get
            {
                return Model.ExceptionsImageShift;
            }
            set
            {
                Model.ExceptionsImageShift = value;
            }
        }
        /// <summary>
        /// 表面左右画像シフト値の文字列を取得／設定します。
        /// </summary>
        public string Side1ShiftX
        {
            // The model value is converted for display through InternationalPreference.Current,
            // with 2 as the second argument; the setter converts the typed text back, so what the
            // user sees follows the current preference.
            get { return InternationalPreference.Current.ConvertCepToUi(Model.ExceptionsSide1ShiftX, 2); }
            set { Model.ExceptionsSide1ShiftX = InternationalPreference.Current.ConvertUiToCep(value); }
        }
        /// <summary>
        /// 表面上下画像シフト値を取得／設定します。
        /// </summary>
        public string Side1ShiftY
        {
            get { return InternationalPreference.Current.ConvertCepToUi(Model.ExceptionsSide1ShiftY, 2); }
            set { Model.ExceptionsSide1ShiftY = InternationalPreference.Current.ConvertUiToCep(value); }
        }
        /// <summary>
        /// 裏面左右画像シフト値を取得／設定します。
        /// </summary>
        public string Side2ShiftX
        {
            get { return InternationalPreference.Current.ConvertCepToUi(Model.ExceptionsSide2ShiftX, 2); }
            set { Model.ExceptionsSide2ShiftX = InternationalPreference.Current.ConvertUiToCep(value); }
        }
        /// <summary>
        /// 裏面上下画像シフト値を取得／設定します。
        /// </summary>
        public string Side2ShiftY
        {
            get { return InternationalPreference.Current.ConvertCepToUi(Model.ExceptionsSide2ShiftY, 2); }
            set { Model.ExceptionsSide2ShiftY = InternationalPreference.Current.ConvertUiToCep(value); }
        }
        /// <summary>
        /// 表面 印刷位置横倍率の値を取得／設定します。
        /// </summary>
        public double PrintPositionFrontWidthMag
        {
            // The model stores tenths of a percent relative to 100: a stored 25 reads as 102.5 and
            // a stored -30 as 97.0. The setter reverses this, e.g. 98.75 gives -12.5, which
            // Math.Round turns into -12 because by default it rounds halves to even.
            get { return Model.PrintPositionFrontWidthMag / 10.0 + 100; }
            set { Model.PrintPositionFrontWidthMag = (int)Math.Round((value - 100) * 10); }
        }
        /// <summary>
        /// 表面 印刷位置縦倍率の値を取得／設定します。
        /// </summary>
        public double PrintPositionFrontLengthMag
        {
            // Same tenths-of-a-percent mapping as the front width value.
            get { return Model.PrintPositionFrontLengthMag / 10.0 + 100; }
            set { Model.PrintPositionFrontLengthMag = (int)Math.Round((value - 100) * 10); }
        }
        /// <summary>
        /// 裏面 印刷位置横倍率の値を取得／設定します。
        /// </summary>
        public double PrintPositionBackWidthMag
        {
            // Same mapping for the back side.
            get { return Model.PrintPositionBackWidthMag / 10.0 + 100; }
            set { Model.PrintPositionBackWidthMag = (int)Math.Round((value - 100) * 10); }
        }
        /// <summary>
        /// 裏面 印刷位置縦倍率の値を取得／設定します。
        /// </summary>
        public double PrintPositionBackLengthMag
        {
            get { return Model.PrintPositionBackLengthMag / 10.0 + 100; }
            set { Model.PrintPositionBackLengthMag = (int)Math.Round((value - 100) * 10); }
        }

        // Input
        /// <summary>
        /// 用紙トレイを取得／設定します。
        /// </summary>
        public CommonInfoEnum.COMM_TRAY TrayUI
        {
            // Plain casts between the model's integer and the enum; an integer that matches no
            // enum name still casts without error.
            get { return (CommonInfoEnum.COMM_TRAY)Model.TrayUI; }
            set { Model.TrayUI = (int)value; }
        }

        /// <summary>
        /// 用紙トレイの有効無効を取得します。
        /// </summary>
        [DependentProperty("TrayUI")]
        public bool IsPaperTrayEnable
        {
            get 
            {
                //抜き紙用トレイ選択時のみトレイ選択可能
                CommonInfoEnum.COMM_TRAY Temp = TrayUI;

                // TRAY_BYPASS is the only tray that enables the tray selection, and the
                // DependentProperty attribute names TrayUI as the property this value is derived
                // from.
                if (Temp == CommonInfoEnum.COMM_TRAY.TRAY_BYPASS)
                {
                    return true;
                }
                return false;
            }
        }

     
        /// <summary>
        /// 用紙銘柄名称表示（ツールチップ表示）を取得／設定します
        /// </summary>
        public string StockName
        {
            get { return Model.StockName; }
            set { Model.StockName = value; }
        }

        public ToolTip StockNameToolTip
        {
            get
            {
                // Created on first read only; the binding has no source, so StockName is resolved
                // against whatever DataContext the tooltip has.
                if (this._stockNameToolTip == null)
                {
                    this._stockNameToolTip = new ToolTip();
                    Binding binding = new Binding("StockName");
                    binding.Mode = BindingMode.OneWay;
                    this._stockNameToolTip.SetBinding(ToolTip.ContentProperty, binding);
                }
                return this._stockNameToolTip;
            }
        }

        /// <summary>
        /// 表面 印刷位置左右シフト有効無効を取得／設定します。
        /// </summary>
        [DependentProperty("ExceptionsImageShift")]
        public bool IsExceptionsSide1Enabled
        {
            get 
            {
                // int.Parse throws if ExceptionsImageShift is null or not a number; only codes 1
                // and 2 enable the front-side shift fields, and every other code, including 0,
                // disables them.
                int value = int.Parse(ExceptionsImageShift);
                switch(value)
                {
                    case 1:
                    case 2:
                        return true;
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// The titles here and the Setting values below are read from JobPropsVM on every access,
        /// so they always follow the parent's current values.
        /// </summary>
        public string PrintPositionWidthTitle { get { return JobPropsVM.PrintPositionWidthTitle; } }
        public string PrintPositionLengthTitle { get { return JobPropsVM.PrintPositionLengthTitle; } }

        #region Setting

        /// <summary>
        /// 横倍率の表示用文字列を取得します。（縮小や拡大を表記）
        /// </summary>
        public string PrintPositionWidthRange { get { return JobPropsVM.PrintPositionWidthRange; } }
        /// <summary>
        /// 縦倍率の表示用文字列を取得します。（縮小や拡大を表記）
        /// </summary>
        public string PrintPositionLengthRange { get { return JobPropsVM.PrintPositionLengthRange; } }
        /// <summary>
        /// 移動間隔の小数点以下桁数を取得します。
        /// </summary>
        public int PrintPositionDesimalPlace { get { return JobPropsVM.PrintPositionDesimalPlace; } }
        /// <summary>
        /// 移動間隔を取得します。
        /// </summary>
        public double PrintPositionIncrement { get { return JobPropsVM.PrintPositionIncrement; } }
        /// <summary>
        /// 設定できる最大値を取得します。
        /// </summary>
        public double PrintPositionMaxRange { get { return JobPropsVM.PrintPositionMaxRange; } }
        /// <summary>
        /// 設定できる最小値を取得します。
        /// </summary>
        public double PrintPositionMinRange { get { return JobPropsVM.PrintPositionMinRange; } }

        #endregion
    }
}
