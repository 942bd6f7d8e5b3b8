/*
 * Builds the stock library manager view, then scans LayoutRoot's children for one whose runtime
 * type is StockResourceListView and exposes it as ListView.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Printer.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    public partial class StockLibraryMgrView
    {
        public StockLibMgrView ListView { get; set; }

        public StockLibraryMgrView()
        {
            InitializeComponent();
            // This must follow InitializeComponent, which fills LayoutRoot; the last match wins,
            // and ListView stays null if none matches.
            foreach (UIElement item in LayoutRoot.Children)
            {
                if (item.GetType() == Type.GetType("TalviTec.PPSP.ResourceManager.Printer.Views.StockResourceListView"))
                {
                    ListView = (StockLibMgrView)(object)item;
                }
            }
        }
    }
}
