/*
 * Code-behind for a grid of page marks that keeps the grid selection and the FaceVM in its
 * DataContext in step. Grid selection changes are handed to FaceVM.SelectedLayoutItemList. When
 * the FaceVM reports a reorder, the moved items are selected again in the grid. On touch-screen
 * systems the move buttons get touch styles from the control's resources.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using ViewResources = TalviTec.PPSP.ResourceManager.Job.Resources.Views;
using HelpResources = TalviTec.PPSP.ResourceManager.Resources.Help;
using LayoutResources = TalviTec.PPSP.ResourceManager.Job.Imposition;
using CommonResources = TalviTec.PPSP.ResourceManager.Resources.Common.Views;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class PageMarkItemCollectionView : TalviTec.PPSP.Controls.UserControl
    {
        public PageMarkItemCollectionView()
        {
            InitializeComponent();

            // Styles are swapped after InitializeComponent because the named panel and buttons
            // exist only once the XAML has loaded.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.TouchScreen)
            {
                moveButtonPanel.Style = (Style)Resources["MoveButtonPanelTouchStyle"];
                moveTop.Style = (Style)Resources["MoveLayoutItemButtonTouchStyle"];
                moveUp.Style = (Style)Resources["MoveLayoutItemButtonTouchStyle"];
                moveDown.Style = (Style)Resources["MoveLayoutItemButtonTouchStyle"];
                moveBotton.Style = (Style)Resources["MoveLayoutItemButtonTouchStyle"];
            }

            this.DataContextChanged += OnDataContextChanged;
        }

        private void OnItemSelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs args)
        {
            FaceVM faceVM = this.DataContext as FaceVM;

            // Does nothing when the DataContext is not a FaceVM, such as before a model is bound.
            if (faceVM != null)
            {
                faceVM.SelectedLayoutItemList = PageMarkListGrid.SelectedItems;
            }
        }

        private void OnItemOrderChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            // Clearing first leaves exactly the moved items selected, so they stay highlighted
            // after the move.
            this.PageMarkListGrid.SelectedItems.Clear();

            foreach (object movedItem in args.MovedItemd)
            {
                this.PageMarkListGrid.SelectedItems.Add(movedItem);
            }
        }

        /// <summary>
        /// Moves the order-changed subscription from the previous FaceVM to the new one, so the
        /// handler is attached once per model.
        /// </summary>
        private void OnDataContextChanged(object s, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            FaceVM oldFaceVM = e.OldValue as FaceVM;

            if (oldFaceVM != null)
            {
                // A new delegate for the same method and target compares equal, so this removes
                // the earlier subscription.
                oldFaceVM.OnLayoutItemOrderChanged -= new System.EventHandler<LayoutItemOrderChangedEventArgs>(OnItemOrderChanged);
            }

            FaceVM faceVM = this.DataContext as FaceVM;

            if (faceVM == null)
            {
                return;
            }

            faceVM.OnLayoutItemOrderChanged += new System.EventHandler<LayoutItemOrderChangedEventArgs>(OnItemOrderChanged);
        }
    }
}
