/*
 * Code-behind that limits what the adjustment text boxes accept. When the control loads, the four
 * grid-id boxes get an alphanumeric filter and a length of 2. Eight input and adjust boxes get an
 * alphanumeric-with-symbols filter. SetTextBoxFilter then sets those eight lengths from the view
 * model's CmykMode, and AdjustCmykModeChanged re-applies the lengths whenever the mode selection
 * changes.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// DeviceLinkAdjustProfView.xaml の相互作用ロジック
    /// </summary>
    public partial class DeviceLinkAdjustProfView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Filters are attached in the Loaded handler, not here, after the markup has been built.
        /// </summary>
        public DeviceLinkAdjustProfView()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(DeviceLinkAdjustProfView_Loaded);
        }

        /// <summary>
        /// ロードイベントを定義する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeviceLinkAdjustProfView_Loaded(object sender, RoutedEventArgs e)
        {
            DeviceLinkProfileAdjustProfVM vm = (DeviceLinkProfileAdjustProfVM)this.DataContext;

            // 半角英数字のみ許可。２桁まで入力可。
            AlphaNumericFilter objGridIdInputFilter = new AlphaNumericFilter(AlphaNumericFilter.TYPE.ALPHANUMERIC, null);
            // One filter instance is shared by all four grid-id boxes.
            objGridIdInputFilter.AddTextChangedEventHander(this.GridIdCValue);
            objGridIdInputFilter.AddTextChangedEventHander(this.GridIdMValue);
            objGridIdInputFilter.AddTextChangedEventHander(this.GridIdYValue);
            objGridIdInputFilter.AddTextChangedEventHander(this.GridIdKValue);
            this.GridIdCValue.MaxLength = 2;
            this.GridIdMValue.MaxLength = 2;
            this.GridIdYValue.MaxLength = 2;
            this.GridIdKValue.MaxLength = 2;

            // 半角英数字記号。
            AlphaNumericFilter objInputFilter = new AlphaNumericFilter(AlphaNumericFilter.TYPE.AlphaNumericHalfKigou, null);
            objInputFilter.AddTextChangedEventHander(this.InputCValue);
            objInputFilter.AddTextChangedEventHander(this.InputMValue);
            objInputFilter.AddTextChangedEventHander(this.InputYValue);
            objInputFilter.AddTextChangedEventHander(this.InputKValue);
            objInputFilter.AddTextChangedEventHander(this.AdjustCValue);
            objInputFilter.AddTextChangedEventHander(this.AdjustMValue);
            objInputFilter.AddTextChangedEventHander(this.AdjustYValue);
            objInputFilter.AddTextChangedEventHander(this.AdjustKValue);
            // フィルタを設定する。
            this.SetTextBoxFilter();
        }

        /// <summary>
        /// CMYKモード変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AdjustCmykModeChanged(object sender, SelectionChangedEventArgs e)
        {
            // Re-runs the length rule so the eight boxes follow the newly selected mode.
            this.SetTextBoxFilter();
        }

        /// <summary>
        /// フィルタを設定する
        /// </summary>
        private void SetTextBoxFilter()
        {
            // A null DataContext skips all length changes; a DataContext of another type makes
            // this cast throw InvalidCastException.
            DeviceLinkProfileAdjustProfVM vm = (DeviceLinkProfileAdjustProfVM)this.DataContext;
            if (vm != null)
            {
                // CMYKモードの値で入力文字数を制限する
                int maxLength = 0; // 0は制限しない
                // CmykMode is parsed on each call, so a null value throws ArgumentNullException
                // and a non-numeric one throws FormatException. For example, "0" gives 6 and "1"
                // gives 3.
                if (int.Parse(vm.CmykMode) == 0)
                {
                    maxLength = 6; // 6CMYK
                }
                else
                {
                    maxLength = 3; // 3CMYK
                }
                // The eight input and adjust boxes all share one length, while the grid-id boxes
                // keep the 2 set on load.
                this.InputCValue.MaxLength = maxLength;
                this.InputYValue.MaxLength = maxLength;
                this.InputMValue.MaxLength = maxLength;
                this.InputKValue.MaxLength = maxLength;

                this.AdjustCValue.MaxLength = maxLength;
                this.AdjustMValue.MaxLength = maxLength;
                this.AdjustYValue.MaxLength = maxLength;
                this.AdjustKValue.MaxLength = maxLength;
            }
        }
    }
}
