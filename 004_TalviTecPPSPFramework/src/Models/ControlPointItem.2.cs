/*
 * Holds one control point of a curve: an input value, its output value, output bounds and a
 * display number. The values are filled from a property dictionary, and points are ordered by
 * input value so a list of them can be sorted along the input axis.
 */
using TalviTec.PPSP.PrintService;
using System;

namespace TalviTec.PPSP.Framework.Models
{
    public class ControlPointItem : ItemModel, IComparable<ControlPointItem>
    {
        /// <summary>
        /// control point of input value.
        /// </summary>
        public double InValue { get; set; }

        /// <summary>
        /// control point of output value.
        /// </summary>
        public double OutValue { get; set; }

        /// <summary>
        /// max control point of output value.
        /// </summary>
        public double MaxOutValue { get; set; }

        /// <summary>
        /// min control point of output value.
        /// </summary>
        public double MinOutValue { get; set; }

        /// <summary>
        /// No and SelectedNo raise property change notifications when set; the four double values
        /// do not, so a bound view is not told when they change.
        /// </summary>
        private string _no = String.Empty;
        /// <summary>
        /// control point number.
        /// </summary> 
        public string No
        {
            get
            {
                return this._no;
            }
            set
            {
                this._no = value;
                OnPropertyChanged("No");
            }
        }

        private int _selectedNo = 0;
        /// <summary>
        /// control point selected number.
        /// </summary> 
        public int SelectedNo
        {
            get
            {
                return this._selectedNo;
            }
            set
            {
                this._selectedNo = value;
                OnPropertyChanged("SelectedNo");
            }
        }

        /// <summary>
        /// Keys that are not listed are ignored, and missing keys leave the default. A dictionary
        /// with no items returns at once with every value at its default. Each cast unboxes, so a
        /// value stored under another type, such as an int under InValue, throws
        /// InvalidCastException.
        /// </summary>
        public ControlPointItem(PropDict props)
        {
            if (props.item == null)
            {
                return;
            }
            foreach (PropKeyValue val in props.item)
            {
                switch (val.key)
                {
                    case "InValue": InValue = (double)val.val; break;
                    case "OutValue": OutValue = (double)val.val; break;
                    case "MaxOutValue": MaxOutValue = (double)val.val; break;
                    case "MinOutValue": MinOutValue = (double)val.val; break;
                    case "No": No = (string)val.val; break;
                    case "SelectedNo": SelectedNo = (int)val.val; break;
                    default: break;
                }
            }
        }

        /// <summary>
        /// Ascending by InValue only; two points with equal InValue compare as 0 whatever their
        /// output values.
        /// </summary>
        public int CompareTo(ControlPointItem controlPointItem)
        {
            return InValue.CompareTo(controlPointItem.InValue);
        }
    }

}
