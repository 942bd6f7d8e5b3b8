/*
 * Draws the per-colour density control points on PointCanvas and keeps the drawing in step with
 * edits in PointDataGrid. When the view loads, it hands the canvas the control point collections
 * of the colour types the colour selector offers. Grid layout passes and finished cell edits
 * redraw the canvas, but only while the view model's PointDataChangedFlag is set. Clicking the
 * canvas cancels any grid edit in progress.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.ViewModels;
using TalviTec.PPSP.Services;
using System.Windows.Input;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.Views
{
    public partial class DensityAdjustPropSplineView
    {
        private const double CANVAS_WITH = 260;
        private const double CANVAS_HEIGHT = 390;
        private const double CANVAS_HEIGHT_UP = 338;
        private Color Rect_Green_Color = Color.FromArgb(255, 0, 255, 0);
        private Color Rect_Violet_Color = Color.FromArgb(255, 238, 130, 238);
        private const int MAX_NUM_POINTS = 1024;
        private const double X_AND_Y_RATIO = 1.0;
        private DensityAdjustPropVM vm;

        private enum SemicircleKind
        {
            SOLID = 1,
            HOLE = 2
        }

        public DensityAdjustPropSplineView()
        {
            InitializeComponent();
            Loaded += DensityAdjustPropView_Loaded;
            PointDataInformation.PointDataGrid.LayoutUpdated += PointDataGrid_LayoutUpdated;
            PointDataInformation.PointDataGrid.CellEditEnding += PointDataGrid_CellEditEnding;

            lblOutput.Margin = new Thickness(0, 0, -10, 0);
            lblInput.Margin = new Thickness(0, -10, 0, 0);

            PointCanvas.MouseLeftButtonDown += PointCanvas_MouseLeftButtonDown;
        }

        /// <summary>
        /// Clicking the canvas abandons the pending cell edit, so an unfinished value is not
        /// committed.
        /// </summary>
        private void PointCanvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            PointDataInformation.PointDataGrid.CancelEdit();
        }

        private void DensityAdjustPropView_Loaded(object sender, RoutedEventArgs e)
        {
            List<ControlPointItem> controlPointCollection = new List<ControlPointItem>();
            List<string> colorItemList = new List<string>();
            foreach (Controls.ComboBoxItem item in cobColorSelect.Items)
                colorItemList.Add(item.Value);

            vm = (DensityAdjustPropVM)DataContext;
            // A colour type is added only if its integer value, as a string, matches the Value of
            // some selector item; for example, a key with value 3 needs an item whose Value is
            // "3".
            foreach (CommonInfoEnum.COMM_COLOR_TYPE colorTypeKey in vm.ColorItems.Keys)
            {
                if (colorItemList.Contains(((int)colorTypeKey).ToString()))
                {
                    PointCanvas.AllItemsSource.Add(colorTypeKey, vm.ColorItems[colorTypeKey].ControlPointCollection);
                }
            }
        }

        private void PointDataGrid_LayoutUpdated(object sender, EventArgs e)
        {
            vm = (DensityAdjustPropVM)DataContext;
            // LayoutUpdated fires on every layout pass, so the flag limits redrawing to once per
            // data change; it is cleared before drawing.
            if (vm.PointDataChangedFlag == false)
            {
                return;
            }
            vm.PointDataChangedFlag = false;

            PointCanvas.DrawSingleLineOrAllLine();
        }

        private void PointDataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            // The handler ignores its arguments, so passing nulls is enough.
            PointDataGrid_LayoutUpdated(null, null);
        }
    }
}
