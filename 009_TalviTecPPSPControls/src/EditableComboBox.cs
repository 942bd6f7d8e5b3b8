/*
 * Extends the portable editable combo box with the common IControl settings. It adds a lookup that
 * selects an entry by its value, and a static helper that turns a stored value into display text
 * through a DataGridTextColumnConverter. As in the other controls, a ControlBuilder made in the
 * constructor does its work in EndInit, after markup has set the properties.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.ComponentModel;
using TalviTec.PPSP.Controls.Converter;
using TalviTec.PPSP.Controls.Helper;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// ComboBox
    /// </summary>
    public class EditableComboBox : TalviTec.PPSP.Portability.Controls.EditableComboBox,IControl , ISupportInitialize
    {
        /// <summary>
        /// IconMarginのDependencyProperty
        /// The dependency property of IconMargin.
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty
            = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(EditableComboBox), null);

        /// <summary>
        /// Null metadata: LabelMargin defaults to an all-zero Thickness.
        /// </summary>
        public static readonly DependencyProperty LabelMarginProperty
            = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(EditableComboBox), null);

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

        public EditableComboBox()
            : base()
        {
            ControlBuilder = new ControlBuilder(this);
        }

        public override void BeginInit()
        {
        }

        public override void EndInit()
        {
            ControlBuilder.ConstructControl();
        }
        /// <summary>
        /// 指定された値を持つリストを選択状態にする
        /// </summary>
        /// <param name="val">選択する項目の値</param>
        public bool ValueSelect(string val)
        {
            ComboBoxItem cmbItem;
            // Linear scan from index 0, so with duplicate values the first match is selected. Each
            // entry must be a ComboBoxItem or the cast throws, and an entry whose Value is null
            // throws on Equals. An empty list returns false and leaves the selection unchanged.
            int num = cmb.Items.Count;
            for (int i = 0; i < num; i++)
            {
                cmbItem = (ComboBoxItem)cmb.Items[i];
                if (cmbItem.Value.Equals(val))
                {
                    cmb.SelectedIndex = i;
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Convert a converter
        /// </summary>
        public static DataGridTextColumnConverter convarter = null;
       

        /// <summary>
        /// GetString from Value
        /// </summary>
        /// <param name="value">converter process for converting from dataValue value to GetString value</param>
        public static string GetStringFromValue(string keyName, string value)
        {
            string Retstr = null;

            // Uses the shared static converter once one has been assigned, otherwise a new
            // converter on each call. The key name goes in as the third Convert argument, and the
            // second and fourth are passed as null.
            DataGridTextColumnConverter convarter1 = convarter ?? new DataGridTextColumnConverter();
                        // A result that is neither null nor a string makes this cast throw.
                        Retstr = (string)convarter1.Convert(value, null, keyName, null);
                    
            return Retstr;
        }
    }
}
