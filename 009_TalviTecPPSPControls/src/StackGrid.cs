/*
 * A Grid that places each child in its own row or column, in child order, adding definitions as
 * needed after layout.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.Controls
{

    public class StackGrid : Grid
    {
        public StackGrid()
        {
            this.LayoutUpdated += new EventHandler(StackGrid_LayoutUpdated);
        }

        /// <summary>
        /// A plain property: changing it triggers no layout, and its default is Horizontal, the
        /// enum's zero value.
        /// </summary>
        public Orientation Orientation
        {
            get;
            set;
        }

        private void StackGrid_LayoutUpdated(object sender, EventArgs e)
        {
            if (this.Orientation == Orientation.Vertical)
            {
                // Rows are only added, never removed. For example, three children and one row give
                // two new star rows, and the children then take rows 0, 1 and 2.
                if (this.Children.Count != this.RowDefinitions.Count)
                {
                    while (this.Children.Count > this.RowDefinitions.Count)
                    {
                        this.RowDefinitions.Add(
                            new System.Windows.Controls.RowDefinition { Height = new GridLength(1, GridUnitType.Star) }
                        );
                    }

                    int i = 0;

                    // Every child must be a FrameworkElement for this cast loop. A child that does
                    // not stretch vertically makes its row Auto-sized; the others share the space
                    // as star rows.
                    foreach (FrameworkElement c in this.Children)
                    {
                        SetRow(c, i++);

                        RowDefinition r = this.RowDefinitions[GetRow(c)];
                        if (c.VerticalAlignment != VerticalAlignment.Stretch)
                        {
                            r.Height = new GridLength(0, GridUnitType.Auto);
                        }
                    }
                }
            }
            else if (this.Orientation == Orientation.Horizontal)
            {
                // Mirrors the vertical case with columns, widths and horizontal alignment.
                if (this.Children.Count != this.ColumnDefinitions.Count)
                {
                    while (this.Children.Count > this.ColumnDefinitions.Count)
                    {
                        this.ColumnDefinitions.Add(
                            new System.Windows.Controls.ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
                        );
                    }

                    int i = 0;

                    foreach (FrameworkElement c in this.Children)
                    {
                        SetColumn(c, i++);

                        ColumnDefinition cd = this.ColumnDefinitions[GetColumn(c)];
                        if (c.HorizontalAlignment != HorizontalAlignment.Stretch)
                        {
                            cd.Width = new GridLength(1, GridUnitType.Auto);
                        }
                    }
                }
            }
        }
    }
}
