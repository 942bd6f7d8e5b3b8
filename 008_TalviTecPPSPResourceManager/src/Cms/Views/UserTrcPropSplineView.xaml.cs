/*
 * Code-behind for the user TRC spline editor, tying the point canvas, two thumbnail canvases and
 * the point data grid to a UserTrcPropVM taken from DataContext. Every handler re-reads vm from
 * DataContext, so no handler depends on another having run first. On load it picks a 0–100 or
 * 0–255 axis scale, fills the three canvases with the control point collections of each color type
 * offered by the color combo, and sets grid column visibility. Grid rows are tinted by the
 * selected color value, and the canvases redraw on layout updates only after the view model raises
 * PointDataChangedFlag.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.ViewModels;
using TalviTec.PPSP.Services;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Linq;
using UserControl = TalviTec.PPSP.Controls.UserControl;
using ComboBoxItem = TalviTec.PPSP.Controls.ComboBoxItem;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// The UserTrcPropSplineView class
    /// </summary>
    public partial class UserTrcPropSplineView
        : UserControl
    {
        #region const

        /// <summary>
        /// The UserTrcPropSplineView class XYMax100
        /// </summary>
        private const double XY_MAX_VALUE_100 = 100;

        /// <summary>
        /// The UserTrcPropSplineView class XYMax255
        /// </summary>
        private const double XY_MAX_VALUE_255 = 255;

        /// <summary>
        /// The UserTrcPropSplineView class Middle max value
        /// </summary>
        private const int CANVAS_MIDDLE_VALUE = 127;

        /// <summary>
        /// The UserTrcPropSplineView class Max value
        /// </summary>
        private const int CANVAS_MAX_VALUE = 255;

        #endregion

        #region Fields

        /// <summary>
        /// vm user trc prop
        /// </summary>
        private UserTrcPropVM vm;

        /// <summary>
        /// The Canvas X and Y range Middle value
        /// </summary>
        private int canvasXYRangeMiddleValue = 50;

        /// <summary>
        /// The Canvas X and Y range Max value 
        /// </summary>
        private int canvasXYRangeMaxValue = 100;

        /// <summary>
        /// Rect Violet Color
        /// </summary>
        private Color Rect_Violet_Color = Color.FromArgb(0xFF, 0xEE, 0x82, 0xEE);

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the UserTrcPropSplineView class.
        /// </summary>
        public UserTrcPropSplineView()
        {
            InitializeComponent();
            // Recolors rows already generated by the grid when the EachColor button is clicked;
            // rows generated later are colored in PointDataGridLoadingRow.
            this.EachColor.Click += new RoutedEventHandler(EachColor_Click);
            this.Loaded += new RoutedEventHandler(this.UserTrcPropView_Loaded);

            // Resize
            this.PointDataInformation.PointDataGrid.LayoutUpdated += new EventHandler(this.PointDataGrid_LayoutUpdated);

            // Each row the grid generates is colored and checked for calibration marking as it
            // loads.
            this.PointDataInformation.PointDataGrid.LoadingRow += new EventHandler<DataGridRowEventArgs>(this.PointDataGridLoadingRow);

            this.lblOutput.Margin = new Thickness(0, 0, -10, 0);

            this.lblInput.Margin = new Thickness(0, -10, 0, 0);

            // The mouse handlers keep IsMouseEditPoint true only while the pointer is over the
            // canvas, cancel grid edits on press and call the model on release.
            this.PointCanvas.MouseLeftButtonUp += new MouseButtonEventHandler(PointCanvas_MouseLeftButtonUp);
            this.PointCanvas.MouseEnter += new MouseEventHandler(PointCanvas_MouseEnter);
            this.PointCanvas.MouseLeave += new MouseEventHandler(PointCanvas_MouseLeave);
            this.PointCanvas.MouseLeftButtonDown += new MouseButtonEventHandler(PointCanvas_MouseLeftButtonDown);
        }

        #endregion

        #region Private Method

        /// <summary>
        /// point canvas mouse left button up
        /// </summary>
        /// <param name="sender">Canvas</param>
        /// <param name="e">MouseButtonEventArgs</param>
        private void PointCanvas_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Like every handler here, vm is re-read from DataContext on each event instead of
            // being cached once; releasing the left button over the canvas then calls the model's
            // GetMiniFinisherDataWithModelless.
            this.vm = (UserTrcPropVM)this.DataContext;
            this.vm.Model.GetMiniFinisherDataWithModelless();
        }

        /// <summary>
        /// point canvas mouseleave
        /// </summary>
        /// <param name="sender">Canvas</param>
        /// <param name="e">MouseButtonEventArgs</param>
        private void PointCanvas_MouseLeave(object sender, MouseEventArgs e)
        {
                this.vm = (UserTrcPropVM)this.DataContext;
                this.vm.IsMouseEditPoint = false; 
        }

        /// <summary>
        /// point canvas mouseenter
        /// </summary>
        /// <param name="sender">Canvas</param>
        /// <param name="e">MouseButtonEventArgs</param>
        private void PointCanvas_MouseEnter(object sender, MouseEventArgs e)
        {
                this.vm = (UserTrcPropVM)this.DataContext;
                this.vm.IsMouseEditPoint = true;
        }

        /// <summary>
        /// point canvas mouseleftbutton down
        /// </summary>
        /// <param name="sender">Canvas</param>
        /// <param name="e">MouseButtonEventArgs</param>
        private void PointCanvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
                // Pressing on the canvas cancels any uncommitted cell edit in the grid.
                this.PointDataInformation.PointDataGrid.CancelEdit();
        }

        /// <summary>
        /// each back color
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">RoutedEventArgs</param>
        private void EachColor_Click(object sender, RoutedEventArgs e)
        {
            this.vm = (UserTrcPropVM)this.DataContext;
            // Point indexes line up with grid rows because ContainerFromIndex below is called with
            // the same index i.
            ObservableCollectionWithSort<ControlPointItem> points = ((UserTrcPropVM)DataContext).PointData;
            for (int i = 0; i < points.Count; i++)
            {
                // Rows whose point has no number keep their colors.
                if (!string.IsNullOrEmpty(points[i].No))
                {
                    // ContainerFromIndex returns null for rows the grid has not generated, such as
                    // rows scrolled out of a virtualized view; those are skipped here and colored
                    // when they load.
                    DataGridRow row = this.PointDataInformation.PointDataGrid.ItemContainerGenerator.ContainerFromIndex(i) as DataGridRow;
                    if (row != null)
                    {
                        // SelectedColorValue must parse as an integer or int.Parse throws; for
                        // example "2" gives a magenta background with black text, while any value
                        // outside 0 to 3 leaves the row unchanged.
                        switch (int.Parse(vm.SelectedColorValue))
                        {
                            case 1:
                                row.Background = new SolidColorBrush(Colors.Cyan);
                                row.Foreground = new SolidColorBrush(Colors.Black);
                                break;
                            case 2:
                                row.Background = new SolidColorBrush(Colors.Magenta);
                                row.Foreground = new SolidColorBrush(Colors.Black);
                                break;
                            case 3:
                                row.Background = new SolidColorBrush(Colors.Yellow);
                                row.Foreground = new SolidColorBrush(Colors.Black);
                                break;
                            // Color value 0 is the only case with a dark background, so the text
                            // switches to white to stay readable.
                            case 0:
                                row.Background = new SolidColorBrush(Colors.Black);
                                row.Foreground = new SolidColorBrush(Colors.White);
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loaded event
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">RoutedEventArgs</param>
        private void UserTrcPropView_Loaded(object sender, RoutedEventArgs e)
        {
            this.vm = (UserTrcPropVM)this.DataContext;

            // The third grid column is shown only in modeless mode.
            if (this.vm.IsModeless)
            {
                this.PointDataInformation.PointDataGrid.Columns[2].Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                this.PointDataInformation.PointDataGrid.Columns[2].Visibility = System.Windows.Visibility.Collapsed;
            }

            // Only an InValueMax of exactly 100 selects the 0–100 scale with labels 50 and 100;
            // any other value, such as 255, gives labels 127 and 255, and both exceptional maxima
            // take the same limit as the labels' end.
            if (this.vm.InValueMax == XY_MAX_VALUE_100)
            {
                this.vm.ExceptionalValueInMax = XY_MAX_VALUE_100;
                this.vm.ExceptionalValueOutMax = XY_MAX_VALUE_100;
                this.canvasXYRangeMiddleValue = 50;
                this.canvasXYRangeMaxValue = 100;
            }
            else
            {
                this.vm.ExceptionalValueInMax = XY_MAX_VALUE_255;
                this.vm.ExceptionalValueOutMax = XY_MAX_VALUE_255;
                this.canvasXYRangeMiddleValue = CANVAS_MIDDLE_VALUE;
                this.canvasXYRangeMaxValue = CANVAS_MAX_VALUE;
            }

            // Labels are set after both range fields are chosen, since SetXYRangeCoordinateContent
            // just copies them.
            this.SetXYRangeCoordinateContent();

            // mmf holds the Value strings of the color combo items; a color type reaches the
            // canvases only when its integer value as text is one of them, so a type whose value
            // is 2 needs an item with Value "2".
            List<string> mmf = new List<string>();

            foreach (ComboBoxItem singlecolor in this.cobColorSelect.Items)
            {
                mmf.Add(singlecolor.Value);
            }

            // Clearing first means a repeat Loaded rebuilds the list instead of keeping entries
            // from an earlier run.
            this.PointCanvas.AllItemsSource.Clear();

            // Initialize controls.
            foreach (CommonInfoEnum.COMM_COLOR_TYPE color_type in this.vm.ColorItems.Keys)
            {
                if (mmf.Contains(((int)color_type).ToString()))
                {
                    // The canvas is handed the view model's ControlPointCollection for this color
                    // type, the same one passed to the two thumbnail canvases below.
                    this.PointCanvas.AllItemsSource.Add(color_type, this.vm.ColorItems[color_type].ControlPointCollection);
                }
            }

            // The minimum and maximum thumbnail canvases are filled by the same filter over
            // ColorItems.
            this.minCanvas.AllItemsSource.Clear();

            // Initialize controls.
            foreach (CommonInfoEnum.COMM_COLOR_TYPE color_type in this.vm.ColorItems.Keys)
            {
                if (mmf.Contains(((int)color_type).ToString()))
                {
                    this.minCanvas.AllItemsSource.Add(color_type, this.vm.ColorItems[color_type].ControlPointCollection);
                }
            }

            this.maxCanvas.AllItemsSource.Clear();

            // Initialize controls.
            foreach (CommonInfoEnum.COMM_COLOR_TYPE color_type in this.vm.ColorItems.Keys)
            {
                if (mmf.Contains(((int)color_type).ToString()))
                {
                    this.maxCanvas.AllItemsSource.Add(color_type, this.vm.ColorItems[color_type].ControlPointCollection);
                }
            }
        }

        /// <summary>
        /// pointdata grid LayoutUpdated
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void PointDataGrid_LayoutUpdated(object sender, EventArgs e)
        {
            this.vm = (UserTrcPropVM)this.DataContext;

            // LayoutUpdated fires on every layout pass, so drawing happens only after the view
            // model has set PointDataChangedFlag.
            if (!this.vm.PointDataChangedFlag)
            {
                return;
            }

            // The flag is cleared before drawing, so layout passes caused by the redraw itself
            // return at the check above.
            this.vm.PointDataChangedFlag = false;

            this.PointCanvas.DrawSingleLineOrAllLine();
            this.minCanvas.DrawThumbnailSingleLineOrAllLine();
            this.maxCanvas.DrawThumbnailSingleLineOrAllLine();
        }

        /// <summary>
        /// Set the X and Y range coordinate labels
        /// </summary>
        private void SetXYRangeCoordinateContent()
        {
            // Both axes share the same middle and end values, for example 127 and 255 on the 255
            // scale.
            this.lblXMiddle.Content = this.canvasXYRangeMiddleValue;
            this.lblYMiddle.Content = this.canvasXYRangeMiddleValue;
            this.lblXEnd.Content = this.canvasXYRangeMaxValue;
            this.lblYEnd.Content = this.canvasXYRangeMaxValue;
        }

        /// <summary>
        /// pointdata grid loading row
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">DataGridRowEventArgs</param>
        private void PointDataGridLoadingRow(object sender, DataGridRowEventArgs e)
        {
            this.vm = (UserTrcPropVM)this.DataContext;
            // Rows whose DataContext is not a ControlPointItem are left untouched.
            ControlPointItem cpi = e.Row.DataContext as ControlPointItem;
            if (cpi != null)
            {
                // The border starts cleared; only the calibration match below can give the row a
                // red border.
                e.Row.BorderThickness = new Thickness(0);

                if (!string.IsNullOrEmpty(cpi.No))
                {
                    // Same color mapping as EachColor_Click, but the text color goes to the item's
                    // ValueForeground rather than the row.
                    switch (int.Parse(vm.SelectedColorValue))
                    {
                        case 1:
                            e.Row.Background = new SolidColorBrush(Colors.Cyan);
                            cpi.ValueForeground = new SolidColorBrush(Colors.Black);
                            break;
                        case 2:
                            e.Row.Background = new SolidColorBrush(Colors.Magenta);
                            cpi.ValueForeground = new SolidColorBrush(Colors.Black);
                            break;
                        case 3:
                            e.Row.Background = new SolidColorBrush(Colors.Yellow);
                            cpi.ValueForeground = new SolidColorBrush(Colors.Black);
                            break;
                        case 0:
                            e.Row.Background = new SolidColorBrush(Colors.Black);
                            cpi.ValueForeground = new SolidColorBrush(Colors.White);
                            break;
                        default:
                            break;
                    }

                    // The calibration check runs only when the selection list exists.
                    if (this.vm.Model._rivModel.SelectedColorAdjustmentItems != null)
                    {
                        List<ColorAdjustmentItemModel> buildInCals = this.vm.Model._rivModel.SelectedColorAdjustmentItems.Cast<ColorAdjustmentItemModel>().Where(scai => scai.PointNumTreeVisibility == Visibility.Visible).ToList();

                        // A calibration point is marked only when exactly one built-in adjustment
                        // with a visible point number is selected; none or several leaves the
                        // border cleared.
                        if (buildInCals.Count == 1)
                        {
                            buildInCals.ForEach(
                                (cal) =>
                                {
                                    // Matches adjustment data by point number and by color kind
                                    // name, formed by casting the selected color value to
                                    // COMM_COLOR_TYPE and taking its enum name.
                                    this.vm.Model._rivModel.AllColorAdjustmentData.Where(
                                        acad => acad.PointNum == cal.PointNum && acad.PointColorKindName == ((CommonInfoEnum.COMM_COLOR_TYPE)int.Parse(vm.SelectedColorValue)).ToString())
                                        .ToList()
                                        .ForEach(
                                        real =>
                                        {
                                            // Each match overwrites the border, so with several
                                            // matches the last one decides the thickness; a
                                            // matching unapplied value also renumbers the point
                                            // with the adjustment's PointNum.
                                            if (cpi.InValue == real.UnappliedValue)
                                            {
                                                e.Row.BorderThickness = new Thickness(1);
                                                e.Row.BorderBrush = new SolidColorBrush(Colors.Red);
                                                cpi.No = real.PointNum.ToString();
                                            }
                                            else
                                            {
                                                e.Row.BorderThickness = new Thickness(0);
                                            }
                                        });
                                });
                        }
                    }

                    // Edit type "0" runs last and overrides the color mapping, drawing the row
                    // white with black text and clearing No, even if a calibration match just set
                    // it; the border is left as set above.
                    if (this.vm.EditType == "0")
                    {
                        e.Row.Background = new SolidColorBrush(Colors.White);
                        cpi.ValueForeground = new SolidColorBrush(Colors.Black);
                        cpi.No = string.Empty;
                    }
                }
                else
                {
                    // Points without a number are always drawn white with black text.
                    e.Row.Background = new SolidColorBrush(Colors.White);
                    cpi.ValueForeground = new SolidColorBrush(Colors.Black);
                }
            }
        }
        #endregion
    }
}
