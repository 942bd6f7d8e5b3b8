/*
 * Code-behind for the user TRC property tab, which pairs a point canvas with a data grid of
 * control points. On load it reads the UserTrcPropVM from the data context, shows or hides the
 * grid's third column by modeless mode, picks a 0–100 or 0–255 axis scale and fills the canvas
 * with the curves of the colors the color combo box offers. Grid layout passes redraw the canvas
 * only after the view model flags a point data change. Each row is tinted by the selected color as
 * it loads and outlined in red when it matches an adjustment point.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.ViewModels;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// ユーザTRCプロパティTabコントロール 用のView
    /// </summary>
    public partial class UserTrcPropSplineTouchView : UserControl
    {
        /// <summary>
        /// Axis maxima compared against InValueMax and written to the view model's exceptional in
        /// and out maxima; any value other than 100 is treated as the 255 scale.
        /// </summary>
        private const double XY_MAX_VALUE_100 = 100;
        private const double XY_MAX_VALUE_255 = 255;
        /// <summary>
        /// Label values for the 255 scale; the fields below hold the 100-scale defaults, so a 100
        /// range labels 50 and 100 and a 255 range labels 127 and 255.
        /// </summary>
        private const int CANVAS_MIDDLE_VALUE = 127;
        private const int CANVAS_MAX_VALUE = 255;
        #region Field Prop
        int canvasXYRangeMiddleValue = 50;
        int canvasXYRangeMaxValue = 100;

        /// <summary>
        /// Reassigned from DataContext in each handler before use instead of being set once.
        /// </summary>
        UserTrcPropVM vm;
        Color Rect_Violet_Color = Color.FromArgb(255, 238, 130, 238);
        #endregion

        #region Constructor
        public UserTrcPropSplineTouchView()
        {
            InitializeComponent();
            Loaded += UserTrcPropView_Loaded;
            // Grid events drive the canvas and row styling: LayoutUpdated triggers redraws and
            // LoadingRow styles each row as it is realized.
            PointDataInformation.PointDataGrid.LayoutUpdated += PointDataGrid_LayoutUpdated;
            PointDataInformation.PointDataGrid.LoadingRow += PointDataGridLoadingRow;

            lblOutput.Margin = new Thickness(0, 0, -10, 0);
            lblInput.Margin = new Thickness(0, -10, 0, 0);

            // Clicking the canvas cancels any pending cell edit in the grid.
            this.PointCanvas.MouseLeftButtonDown += PointCanvas_MouseLeftButtonDown;
        }
        #endregion

        #region Event Handler
        private void PointCanvas_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.PointDataInformation.PointDataGrid.CancelEdit();
        }
        /// <summary>
        /// ロードイベント
        /// </summary>
        void UserTrcPropView_Loaded(object sender, RoutedEventArgs e)
        {
            // The cast throws if the data context is not a UserTrcPropVM; the other handlers cast
            // the same way.
            vm = (UserTrcPropVM)DataContext;

            // The third grid column is visible only in modeless mode.
            if (vm.IsModeless)
            {
                this.PointDataInformation.PointDataGrid.Columns[2].Visibility = Visibility.Visible;
            }
            else
            {
                this.PointDataInformation.PointDataGrid.Columns[2].Visibility = Visibility.Collapsed;
            }
            // Only an InValueMax of exactly 100 keeps the 100 scale; 255 or any other value
            // switches both maxima and the axis label values to the 255 scale.
            if (vm.InValueMax == XY_MAX_VALUE_100)
            {
                vm.ExceptionalValueInMax = XY_MAX_VALUE_100;
                vm.ExceptionalValueOutMax = XY_MAX_VALUE_100;
            }
            else
            {
                vm.ExceptionalValueInMax = XY_MAX_VALUE_255;
                vm.ExceptionalValueOutMax = XY_MAX_VALUE_255;
                canvasXYRangeMiddleValue = CANVAS_MIDDLE_VALUE;
                canvasXYRangeMaxValue = CANVAS_MAX_VALUE;
            }
            // Must run after the range fields are chosen above, because it copies them into the
            // axis labels.
            SetXYRangeCoordinateContent();

            // Collects the Value strings of the color combo box items, which decide which curves
            // the canvas receives.
            List<string> colorValueLists = new List<string>();
            foreach (TalviTec.PPSP.Controls.ComboBoxItem item in cobColorSelect.Items)
            {
                colorValueLists.Add(item.Value);
            }

            // Cleared first so a repeated Loaded event starts from an empty set instead of adding
            // to earlier entries.
            PointCanvas.AllItemsSource.Clear();
            foreach (var color in vm.ColorItems.Keys)
            {
                // A color is added only when its integer value, written as a string, equals one of
                // the combo box values; the canvas gets that color's ControlPointCollection.
                if (colorValueLists.Contains(((int)color).ToString()))
                    PointCanvas.AllItemsSource.Add(color, vm.ColorItems[color].ControlPointCollection);
            }

        }

        /// <summary>
        /// DataGridがレイアウトされた時に発生すでベン
        /// </summary>
        void PointDataGrid_LayoutUpdated(object sender, EventArgs e)
        {
            vm = (UserTrcPropVM)DataContext;

            // LayoutUpdated fires on every layout pass, so the view model flag limits redraws to
            // passes that follow a point data change.
            if (!vm.PointDataChangedFlag) return;

            // The flag is cleared before drawing, so any later layout pass, including one caused
            // by the redraw, returns early until the view model sets it again.
            vm.PointDataChangedFlag = false;
            this.PointCanvas.DrawSingleLineOrAllLine();
        }
        /// <summary>
        /// 座標のコンテントを設定する
        /// </summary>
        private void SetXYRangeCoordinateContent()
        {
            lblXMiddle.Content = canvasXYRangeMiddleValue;
            lblYMiddle.Content = canvasXYRangeMiddleValue;
            lblXEnd.Content = canvasXYRangeMaxValue;
            lblYEnd.Content = canvasXYRangeMaxValue;
        }
        /// <summary>
        /// 行のローデイング
        /// </summary>
        void PointDataGridLoadingRow(object sender, System.Windows.Controls.DataGridRowEventArgs e)
        {
            vm = (UserTrcPropVM)DataContext;
            ControlPointItem item = e.Row.DataContext as ControlPointItem;

            // Rows whose data is not a ControlPointItem are left unstyled.
            if (item != null)
            {
                // Rows with a null or empty No go to the else branch below and get a white
                // background with black text.
                if (!string.IsNullOrEmpty(item.No))
                {
                    // int.Parse throws if SelectedColorValue is not an integer string; values
                    // other than C, M, Y and K leave the row brushes unchanged.
                    switch (int.Parse(vm.SelectedColorValue))
                    {
                        case (int)CommonInfoEnum.COMM_COLOR_TYPE.C:
                            {
                                e.Row.Background = new SolidColorBrush(Colors.Cyan);
                                e.Row.Foreground = new SolidColorBrush(Colors.Black);
                                break;
                            }
                        case (int)CommonInfoEnum.COMM_COLOR_TYPE.M:
                            {
                                e.Row.Background = new SolidColorBrush(Colors.Magenta);
                                e.Row.Foreground = new SolidColorBrush(Colors.Black);
                                break;
                            }
                        case (int)CommonInfoEnum.COMM_COLOR_TYPE.Y:
                            {
                                e.Row.Background = new SolidColorBrush(Colors.Yellow);
                                e.Row.Foreground = new SolidColorBrush(Colors.Black);
                                break;
                            }
                        case (int)CommonInfoEnum.COMM_COLOR_TYPE.K:
                            {
                                e.Row.Background = new SolidColorBrush(Colors.Black);
                                e.Row.Foreground = new SolidColorBrush(Colors.White);
                                break;
                            }
                    }
                    if (vm.Model._rivModel.SelectedColorAdjustmentItems != null)
                    {
                        var temp = vm.Model._rivModel.SelectedColorAdjustmentItems.Cast<ColorAdjustmentItemModel>().Where(scai => scai.PointNumTreeVisibility == System.Windows.Visibility.Visible).ToList();


                        // The red outline is applied only when exactly one adjustment item has its
                        // point number visible.
                        if (temp.Count == 1)
                        {
                            temp.ForEach(cal =>
                            {
                                // Matches adjustment data by that item's point number and by color
                                // kind name, which is the enum name of the selected color value.
                                var tempCad = vm.Model._rivModel.AllColorAdjustmentData.Where(acad => acad.PointNum == cal.PointNum
                                    && acad.PointColorKindName == ((CommonInfoEnum.COMM_COLOR_TYPE)int.Parse(vm.SelectedColorValue)).ToString()).ToList();
                                tempCad.ForEach(real =>
                                {
                                    // A row is outlined when its InValue equals the adjustment's
                                    // unapplied value; each non-matching entry sets the border
                                    // thickness back to 0.
                                    if (item.InValue == real.UnappliedValue)
                                    {
                                        e.Row.BorderThickness = new System.Windows.Thickness(1);
                                        e.Row.BorderBrush = new SolidColorBrush(Colors.Red);
                                        // The row's No is replaced with the matched point number.
                                        item.No = real.PointNum.ToString();
                                    }
                                    else
                                        e.Row.BorderThickness = new System.Windows.Thickness(0);
                                });
                            });
                        }

                    }
                    // With EditType "0" the row is forced to white with black text, overriding the
                    // color set above.
                    if (vm.EditType == "0")
                    {
                        e.Row.Background = new SolidColorBrush(Colors.White);
                        e.Row.Foreground = new SolidColorBrush(Colors.Black);

                        // Clearing No means a later LoadingRow for this item takes the empty-No
                        // branch.
                        item.No = null;
                    }
                }
                else
                {
                    e.Row.Background = new SolidColorBrush(Colors.White);
                    e.Row.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
        }
        #endregion

    }
}
