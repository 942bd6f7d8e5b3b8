using System;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Framework.Models
{
    /// <summary>
    /// Instances sort by InValue alone, so two points with the same InValue compare as equal.
    /// </summary>
    public class ControlPointItem : ItemModel, IComparable<ControlPointItem>
    {
        private System.String _no = System.String.Empty;
        private System.Int32 _selectedNo;
        private System.Double _inValue;
        private System.Double _maxInValue = 100d;
        private System.Double _minInValue;
        private System.Double _outValue;
        private System.Double _maxOutValue = 100d;
        private System.Double _minOutValue;
        private System.Windows.Media.Brush _valueForeground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Black);

        /// <summary>
        /// Only the listed keys are read and unknown keys are ignored. If item is null, the
        /// defaults stay: both ranges 0 to 100. Each val must be boxed as exactly the cast type, or
        /// unboxing throws InvalidCastException.
        /// </summary>
        public ControlPointItem(PropDict props)
        {
            if (props.item == null) return;
            foreach (PropKeyValue kv in props.item)
            {
                switch(kv.key)
                {
                    case "InValue":
                        this.InValue = (System.Double)kv.val;
                        break;
                    case "MaxInValue":
                        this.MaxInValue = (System.Double)kv.val;
                        break;
                    case "MinInValue":
                        this.MinInValue = (System.Double)kv.val;
                        break;
                    case "OutValue":
                        this.OutValue = (System.Double)kv.val;
                        break;
                    case "MaxOutValue":
                        this.MaxOutValue = (System.Double)kv.val;
                        break;
                    case "MinOutValue":
                        this.MinOutValue = (System.Double)kv.val;
                        break;
                    case "No":
                        this.No = (System.String)kv.val;
                        break;
                    case "SelectedNo":
                        this.SelectedNo = (System.Int32)kv.val;
                        break;
                }
            }
        }

        public System.Double InValue 
        {
            get
            {
                return _inValue;
            }
            set
            {
                // This stores one decimal place and raises the change event even when the value is
                // unchanged. Math.Round rounds half to even, so 12.34 becomes 12.3 and 12.25
                // becomes 12.2.
                _inValue = System.Math.Round(value, 1);
                this.OnPropertyChanged("InValue");
            }
        }

        public System.Double MaxInValue
        {
            get
            {
                return _maxInValue;
            }
            set
            {
                _maxInValue = System.Math.Round(value, 1);
                this.OnPropertyChanged("MaxInValue");
            }
        }

        public System.Double MinInValue
        {
            get
            {
                return _minInValue;
            }
            set
            {
                _minInValue = System.Math.Round(value, 1);
                this.OnPropertyChanged("MinInValue");
            }
        }

        public System.Double OutValue
        {
            get
            {
                return _outValue;
            }
            set
            {
                _outValue = System.Math.Round(value, 1);
                this.OnPropertyChanged("OutValue");
            }
        }

        public System.Double MaxOutValue
        {
            get
            {
                return _maxOutValue;
            }
            set
            {
                _maxOutValue = System.Math.Round(value, 1);
                this.OnPropertyChanged("MaxOutValue");
            }
        }

        public System.Double MinOutValue
        {
            get
            {
                return _minOutValue;
            }
            set
            {
                _minOutValue = System.Math.Round(value, 1);
                this.OnPropertyChanged("MinOutValue");
            }
        }

        public System.String No
        {
            get
            {
                return _no;
            }
            set
            {
                _no = value;
                this.OnPropertyChanged("No");
            }
        }

        public System.Int32 SelectedNo
        {
            get
            {
                return _selectedNo;
            }
            set
            {
                _selectedNo = value;
                this.OnPropertyChanged("SelectedNo");
            }
        }


        public System.Windows.Media.Brush ValueForeground
        {
            get
            {
                return _valueForeground;
            }
            set
            {
                _valueForeground = value;
                this.OnPropertyChanged("ValueForeground");
            }
        }

        public int CompareTo(ControlPointItem controlPointItem)
        {
            // The argument must not be null.
            return this.InValue.CompareTo(controlPointItem.InValue);
        }

        /// <summary>
        /// InPoint状態の変更（最大値、最小値）
        /// </summary>
        /// <param name="currentIndex">変更対象インデックス</param>
        public void SetMaxMinInValue(int currentIndex, ObservableCollectionWithSort<ControlPointItem> inList)
        {
            // 筆圧値の最大値と最小値を制限
            if (currentIndex > 0 && currentIndex < inList.Count - 1)
            {
                // Only interior points get bounds; the first and last points keep their current
                // Min and Max. The list must already be sorted by InValue. With neighbours at 20.0
                // and 40.0 the point may move within 20.1 to 39.9, keeping a 0.1 gap on each side.
                var pre = inList[currentIndex - 1];
                var next = inList[currentIndex + 1];
                this.MinInValue = pre.InValue + 0.1;
                this.MaxInValue = next.InValue - 0.1;
            }
        }

        public void SetMaxMinOutValue(double min, double max)
        {
            // Both values are rounded to one decimal. There is no check that min is not greater
            // than max.
            MinOutValue = min;
            MaxOutValue = max;
        }
    }
}
