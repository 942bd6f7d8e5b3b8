/*
 * Exposes a job tag's values, which are stored by key in the PropDict handed to the base class, as
 * bindable properties. It derives two brushes from them: a fill Color and a readable TextColor.
 * Each colour input raises change notices for the brushes it feeds, so bound views redraw when any
 * input changes.
 */
using System.Windows.Media;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Framework.Job.Models
{
    public class JobTagListItemModel : PropsItemModel
    {
        /// <summary>
        /// Both text brushes are made once per item and returned on every read of TextColor.
        /// </summary>
        private Brush _defaultTextColor = new SolidColorBrush(Colors.White);
        private Brush _darkTextColor = new SolidColorBrush(Colors.Black);

        public JobTagListItemModel(PropDict dict)
            : base(dict)
        {
        }

        public string TagName
        {
            get
            {
                return Get<string>("TagName");
            }
        }

        public int Red
        {
            get
            {
                return Get<int>("Red");
            }
            set
            {
                Set<int>("Red", value);
                // Colour inputs raise a change for Color so bound brushes refresh; TextColor is
                // re-announced as well.
                OnPropertyChanged("Color");
                OnPropertyChanged("TextColor");
            }
        }

        public int Green
        {
            get
            {
                return Get<int>("Green");
            }
            set
            {
                Set<int>("Green", value);
                OnPropertyChanged("Color");
                OnPropertyChanged("TextColor");
            }
        }

        public int Blue
        {
            get
            {
                return Get<int>("Blue");
            }
            set
            {
                Set<int>("Blue", value);
                OnPropertyChanged("Color");
                OnPropertyChanged("TextColor");
            }
        }

        public int IsDesignation
        {
            get
            {
                return Get<int>("IsDesignation");
            }
            set
            {
                Set<int>("IsDesignation", value);
                OnPropertyChanged("Color");
                OnPropertyChanged("TextColor");
            }
        }

        public int DesignationColor
        {
            get
            {
                return Get<int>("DesignationColor");
            }
            set
            {
                Set<int>("DesignationColor", value);
                // TextColor is not raised here, because it ignores DesignationColor and reads only
                // IsDesignation and the RGB values.
                OnPropertyChanged("Color");
            }
        }

        public Brush Color
        {
            get
            {
                // When IsDesignation is 0, DesignationColor is cast to the DesignationColors enum
                // and its brush is looked up in JobTagUtility's dictionary; any other value uses
                // Red, Green and Blue.
                if (IsDesignation == 0)
                {
                    return JobTagUtility.DesignasionColorDict[
                        (JobTagUtility.DesignationColors)DesignationColor
                        ];
                }
                else
                {
                    // A new, fully opaque brush is built on every read.
                    return new SolidColorBrush(
                        System.Windows.Media.Color.FromArgb(255, (byte)Red, (byte)Green, (byte)Blue)
                    );
                }
            }
        }

        public Brush TextColor
        {
            get
            {
                if (IsDesignation == 0)
                {
                    return _defaultTextColor;
                }

                // Weighted luminance with the 299/587/114 weights: for Red 255, Green 255, Blue 0
                // it gives (76245 + 149685) / 1000 = 225, above 127, so the text is black; for
                // pure blue it gives 29, so the text stays white.
                int lum = (Red * 299 + Green * 587 + Blue * 114) / 1000;

                if (lum > 127)
                {
                    return _darkTextColor;
                }
                else
                {
                    return _defaultTextColor;
                }
            }
        }
    }
}
