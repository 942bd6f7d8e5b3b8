/*
 * Builds a data grid whose row type is generated at run time from the DynamicDataGridItem entries
 * placed in DataGridItems. Markup fills the collection, and EndInit runs the builder created in
 * the constructor. EndInit then turns the entries into a name-to-type map and asks
 * DynamicClassBuilder for a row class and a matching collection class. A new instance of that
 * collection becomes ItemsSource. Selection mirroring comes from the DataGrid base.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using TalviTec.PPSP.Controls.Helper;
using TalviTec.PPSP.Controls.Helper.Reflection;
using System.ComponentModel;
using TalviTec.PPSP.Controls.Helper.Reflection.Emit;

namespace TalviTec.PPSP.Controls
{
    public class DynamicDataGrid : DataGrid, ISupportInitialize ,IControl
    {
        /// <summary>
        /// Created with the grid and exposed only through the getter-only DataGridItems, so markup
        /// adds entries to this same instance; entries added after EndInit do not shape the row
        /// class.
        /// </summary>
        ObservableCollection<DynamicDataGridItem> items = new ObservableCollection<DynamicDataGridItem>();

        public static readonly DependencyProperty IconMarginProperty
            = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(DynamicDataGrid), null);

        public static readonly DependencyProperty LabelMarginProperty
            = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(DynamicDataGrid), null);

        public string KeyName
        {
            get;
            set;
        }

        internal ControlBuilder ControlBuilder
        {
            get;
            set;
        }

        public string StyleResource
        {
            get;
            set;
        }

        public string Resource
        {
            get;
            set;
        }

        public Thickness IconMargin
        {
            set
            {
                SetValue(IconMarginProperty, value);
            }
            get
            {
                return (Thickness)GetValue(IconMarginProperty);
            }
        }

        public Thickness LabelMargin
        {
            set
            {
                SetValue(LabelMarginProperty, value);
            }
            get
            {
                return (Thickness)GetValue(LabelMarginProperty);
            }
        }

        public string Icon { get; set; }

        public string ShortCutKey { get; set; }

        public string Accelarator { get; set; }


        public string ItemsKey
        {
            get;
            set;
        }

        public ObservableCollection<DynamicDataGridItem> DataGridItems
        {
            get
            {
                return items;
            }
        }
        
        /// <summary>
        /// ControlBuilder must exist before EndInit, which calls it first.
        /// </summary>
        public DynamicDataGrid()
            : base()
        {
            ControlBuilder = new ControlBuilder(this);
        }

        public override void BeginInit()
        {
        }

        /// <summary>
        /// The builder runs first, then the row class is built from the items. For each item,
        /// ToString() gives the property name and the type of Class gives the property type, with
        /// string used when Class is null. Items whose ToString() is null are skipped. Two items with
        /// the same ToString() make Dictionary.Add throw.
        /// </summary>
        public override void EndInit()
        {
            ControlBuilder.ConstructControl();
            
            DynamicClassBuilder builder = new DynamicClassBuilder();
            Dictionary<string, Type> types = new Dictionary<string, Type>();
            // Entries are read in collection order, and ToString is called again for the key, so
            // an entry must give the same text on both calls.
            foreach (DynamicDataGridItem item in items)
            {
                if (item.ToString() == null)
                {
                    continue;
                }
                if (item.Class != null)
                {
                    // The property type is the runtime type of the Class value, so an entry whose
                    // Class is the integer 5 yields an Int32 property.
                    types.Add(item.ToString(), item.Class.GetType());
                }
                else
                {
                    types.Add(item.ToString(), typeof(string));
                }
            }
            Type gridItemType = builder.GetDataGridItemClass(types);
            Type gridItemsType = builder.BuildDataGridItemCollectionClass(gridItemType);
            // The as-cast leaves ItemsSource null if the generated collection type is not
            // enumerable; otherwise the grid gets a new instance of it.
            this.ItemsSource = Activator.CreateInstance(gridItemsType) as System.Collections.IEnumerable;

            Type propertyType = builder.GetDataGridItemClass(types);
            Activator.CreateInstance(propertyType);
        }

    }
}
