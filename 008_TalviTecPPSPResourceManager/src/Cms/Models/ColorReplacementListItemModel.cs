/*
 * Holds one color-replacement entry: an input color (RGB or CMYK) and an output color (CMYK, or
 * Spot with an RGB preview). The entry is built from a PrintService property list and shown as
 * grid column text. The property constructor walks the key/value pairs in order and stores channel
 * values in the InValues/OutValues dictionaries. When the last channel of a set arrives, it
 * derives a WPF Color preview into InColorValues or OutColorValues. InValue and OutValue format
 * those dictionaries on every read through CreateColumnString, and InValuesEquals compares the
 * input channels of two entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class ColorReplacementListItemModel : Framework.Models.ItemModel
    {
        /// <summary>
        /// Alpha given to every preview Color built below, so each preview is fully opaque.
        /// </summary>
        private const int COLOR_VALUE_255 = 255;

        /// <summary>
        /// Preview colors derived from the channel dictionaries by the get*Color helpers; setting
        /// them raises no change notification.
        /// </summary>
        public Color InColorValues { get; set; }
        public Color OutColorValues { get; set; }

        /// <summary>
        /// Picks the CMYK column format: true prints each channel with two decimals (12.5 becomes
        /// "12.50"), false uses the default double text.
        /// </summary>
        public bool IsFromColorReplace {get; set;}

        /// <summary>
        /// InType decides which InValues keys exist (r/g/b for RGB, c/m/y/k for CMYK); OutType does
        /// the same for OutValues (c/m/y/k for CMYK, r/g/b for Spot).
        /// </summary>
        public ColorType InType { get;  set; }
        public ColorType OutType { get;  set; }

        /// <summary>
        /// Channel value per ColorTypeIndex; RGB channels are stored as whole numbers widened to
        /// double, CMYK channels as doubles. The constructor fills the backing fields directly, so
        /// parsing raises no InValues or OutValues notification, while assigning a new dictionary
        /// through the setter does.
        /// </summary>
        private Dictionary<ColorTypeIndex, double> _inValues = new Dictionary<ColorTypeIndex, double>();
        public Dictionary<ColorTypeIndex, double> InValues
        {
            get
            {
                return _inValues;
            }

            set
            {
                _inValues = value;
                OnPropertyChanged("InValues");
            }
        }

        private Dictionary<ColorTypeIndex, double> _outValues = new Dictionary<ColorTypeIndex, double>();
        public Dictionary<ColorTypeIndex, double> OutValues
        {
            get
            {
                return _outValues;
            }

            set
            {
                _outValues = value;
                OnPropertyChanged("OutValues");
            }
        }

        public string SpotName { get; set; }

        /// <summary>
        /// Text shown in the input column when InType is Spot; the output column shows SpotName
        /// instead.
        /// </summary>
        private string _originalName = string.Empty;
        public string OriginalName
        {
            get
            {
                return _originalName;
            }

            set
            {
                _originalName = value;
                OnPropertyChanged("OriginalName");
            }
        }

        public int AcceptableValue { get; set; }

        /// <summary>
        /// Rebuilt from InType and InValues on every read rather than stored.
        /// </summary>
        public string InValue
        {
            get
            {
                return CreateColumnString(InType, true);
            }
        }

        public string OutValue
        {
            get
            {
                return CreateColumnString(OutType, false);
            }
        }

        /// <summary>
        /// Picks the dictionary from isIn and fills the DataGridStrings template for the given
        /// type. The indexers throw KeyNotFoundException if a needed channel was never stored, for
        /// example an RGB InType whose InValueR key never arrived. Types other than CMYK, RGB and
        /// Spot give an empty string.
        /// </summary>
        private string CreateColumnString(ColorType type, bool isIn)
        {
            string valueStr = string.Empty;
            Dictionary<ColorTypeIndex, double> values = isIn ? InValues : OutValues;
            switch(type)
            {
                case ColorType.CMYK:
                    values = isIn ? InValues : OutValues;
                    if (IsFromColorReplace)
                    {
                        valueStr = string.Format(DataGridStrings.colorReplaceProp_cmyk,
                            values[ColorTypeIndex.c].ToString("F2"),
                            values[ColorTypeIndex.m].ToString("F2"),
                            values[ColorTypeIndex.y].ToString("F2"),
                            values[ColorTypeIndex.k].ToString("F2"));
                    }
                    else
                    {
                        valueStr = string.Format(DataGridStrings.colorReplaceProp_cmyk,
                            values[ColorTypeIndex.c].ToString(),
                            values[ColorTypeIndex.m].ToString(),
                            values[ColorTypeIndex.y].ToString(),
                            values[ColorTypeIndex.k].ToString());
                    }
                    break;
                // RGB channels always use the default double text, so a stored 200 prints as "200"
                // whatever IsFromColorReplace is.
                case ColorType.RGB:
                    values = isIn ? InValues : OutValues;
                    valueStr = string.Format(DataGridStrings.colorReplaceProp_rgb,
                        values[ColorTypeIndex.r].ToString(),
                        values[ColorTypeIndex.g].ToString(),
                        values[ColorTypeIndex.b].ToString());
                    break;
                // Spot needs no dictionary: the input side shows OriginalName and the output side
                // shows SpotName.
                case ColorType.Spot:
                    valueStr = string.Format(DataGridStrings.colorReplaceProp_spot, isIn ? OriginalName : SpotName);
                    break;
                default:
                    valueStr = string.Empty;
                    break;
            }
            return valueStr;
        }

        public ColorReplacementListItemModel()
        {

        }

        /// <summary>
        /// Expects each type key (InType, OutType) to come before its channel keys, because every
        /// channel case tests the current type. The B or K key must come last in its set, because
        /// that case builds the preview from all channels of the set. Each channel may appear once,
        /// since Dictionary.Add throws ArgumentException on a repeated key.
        /// </summary>
        public ColorReplacementListItemModel(PrintService.PropDict props)
        {
            // A list with no items leaves the model at its defaults with empty dictionaries.
            if (props.item == null)
            {
                return;
            }

            // prop.val is unboxed with an exact cast, so each value must be boxed as the type its
            // case expects, or an InvalidCastException is thrown. That means int for type codes,
            // RGB channels and AcceptableValue, double for CMYK channels, and string for spotName.
            foreach (PrintService.PropKeyValue prop in props.item)
            {
			    switch (prop.key)
                {
                    case "InType":
                        // Code 0 means RGB; any other integer means CMYK.
                        if((int)prop.val == 0)
                        {
                            InType = ColorType.RGB;
                        }
                        else
                        {
                            InType = ColorType.CMYK;
                        }
                        break;
                    // A channel that does not match the current InType is skipped and never
                    // reaches InValues.
                    case "InValueR":

                        if (InType == ColorType.RGB)
                        {
                            _inValues.Add(ColorTypeIndex.r, (int)prop.val);
                        }
                        break;
                    case "InValueG":
                        if (InType == ColorType.RGB)
                        {
                            _inValues.Add(ColorTypeIndex.g, (int)prop.val);
                        }
                        break;
                    // The preview call runs whatever InType is; getRGBInColor checks the type
                    // itself and does nothing for CMYK.
                    case "InValueB":
                        if (InType == ColorType.RGB)
                        {
                            _inValues.Add(ColorTypeIndex.b, (int)prop.val);
                        }
						//RGBの色情報は取得時に生成
                        getRGBInColor();
                        break;
                    case "InValueC":
                        if (InType == ColorType.CMYK)
                        {
                            _inValues.Add(ColorTypeIndex.c, (double)prop.val);
                        }
                        break;
                    case "InValueM":
                        if (InType == ColorType.CMYK)
                        {
                            _inValues.Add(ColorTypeIndex.m, (double)prop.val);
                        }
                        break;
                    case "InValueY":
                        if (InType == ColorType.CMYK)
                        {
                            _inValues.Add(ColorTypeIndex.y, (double)prop.val);
                        }
                        break;
                    case "InValueK":
                        if (InType == ColorType.CMYK)
                        {
                            _inValues.Add(ColorTypeIndex.k, (double)prop.val);
                        }
						//CMYKの色情報は取得時に生成
                        getCMYKInColor();
                        break;
                    case "AcceptableValue":
                        AcceptableValue = (int)prop.val;
                        break;
                    case "OutType":
                        // Code 1 means CMYK; any other integer means Spot, whose R/G/B keys then
                        // supply the preview color.
                        if((int)prop.val == 1)
                        {
                            OutType = ColorType.CMYK;
                        }
                        else
                        {
                            OutType = ColorType.Spot;
                        }
                        break;
                    case "OutValueC":
                        if (OutType == ColorType.CMYK)
                        {
                            _outValues.Add(ColorTypeIndex.c, (double)prop.val);
                        }
                        break;
                    case "OutValueM":
                        if (OutType == ColorType.CMYK)
                        {
                            _outValues.Add(ColorTypeIndex.m, (double)prop.val);
                        }
                        break;
                    case "OutValueY":
                        if (OutType == ColorType.CMYK)
                        {
                            _outValues.Add(ColorTypeIndex.y, (double)prop.val);
                        }
                        break;
                    case "OutValueK":
                        if (OutType == ColorType.CMYK)
                        {
                            _outValues.Add(ColorTypeIndex.k, (double)prop.val);
                        }
						//CMYKの色情報は取得時に生成
                        getCMYKOutColor();
                        break;
                    // Stored whatever OutType is, unlike the channel keys.
                    case "spotName":
                        SpotName = (string)prop.val;
                        break;
                    case "OutValueR":
                        if (OutType == ColorType.Spot)
                        {
                            _outValues.Add(ColorTypeIndex.r, (int)prop.val);
                        }
                        break;
                    case "OutValueG":
                        if (OutType == ColorType.Spot)
                        {
                            _outValues.Add(ColorTypeIndex.g, (int)prop.val);
                        }
                        break;
                    case "OutValueB":
                        if (OutType == ColorType.Spot)
                        {
                            _outValues.Add(ColorTypeIndex.b, (int)prop.val);
                        }
						//RGBの色情報は取得時に生成
                        getRGBOutColor();
                        break;
                }
            }
        }

        /// <summary>
        /// Builds an opaque preview from the r/g/b input channels. Each double is cast to byte, so
        /// values are expected in 0..255. All three keys must be present, which holds when R and G
        /// arrive before B.
        /// </summary>
        private void getRGBInColor()
        {
            if (InType == ColorType.RGB)
            {
                Color color = new Color();
                color.A = COLOR_VALUE_255;
                color.R = (byte)_inValues[ColorTypeIndex.r];
                color.G = (byte)_inValues[ColorTypeIndex.g];
                color.B = (byte)_inValues[ColorTypeIndex.b];
                InColorValues = color;
            }
        }

        /// <summary>
        /// Converts the four input CMYK channels to RGB through Framework.ColorUtils.CMYKtoRGB and
        /// stores the result as an opaque preview; c, m, y and k must all be stored already.
        /// </summary>
        private void getCMYKInColor()
        {
            if (InType == ColorType.CMYK)
            {
                Color color = new Color();
                int r, g, b;

                double  x =  _inValues[ColorTypeIndex.c];
                
                Framework.ColorUtils.CMYKtoRGB(double.Parse(x.ToString()), double.Parse(_inValues[ColorTypeIndex.m].ToString()), double.Parse(_inValues[ColorTypeIndex.y].ToString()), double.Parse(_inValues[ColorTypeIndex.k].ToString()), out r, out g, out b);

                color.A = COLOR_VALUE_255;
                color.R = (byte)r;
                color.G = (byte)g;
                color.B = (byte)b;
                InColorValues = color;
            }
        }

        /// <summary>
        /// Output counterpart of getRGBInColor, used for Spot targets whose r/g/b channels give the
        /// preview.
        /// </summary>
        private void getRGBOutColor()
        {
            if (OutType == ColorType.Spot)
            {
                Color color = new Color();
                color.A = COLOR_VALUE_255;
                color.R = (byte)_outValues[ColorTypeIndex.r];
                color.G = (byte)_outValues[ColorTypeIndex.g];
                color.B = (byte)_outValues[ColorTypeIndex.b];
                OutColorValues = color;
            }
        }

        /// <summary>
        /// Output counterpart of getCMYKInColor, used for CMYK replacement targets.
        /// </summary>
        private void getCMYKOutColor()
        {
            if (OutType == ColorType.CMYK)
            {
                Color color = new Color();
                int r, g, b;

                double x = _outValues[ColorTypeIndex.c];

                Framework.ColorUtils.CMYKtoRGB(double.Parse(x.ToString()), double.Parse(_outValues[ColorTypeIndex.m].ToString()), double.Parse(_outValues[ColorTypeIndex.y].ToString()), double.Parse(_outValues[ColorTypeIndex.k].ToString()), out r, out g, out b);

                color.A = COLOR_VALUE_255;
                color.R = (byte)r;
                color.G = (byte)g;
                color.B = (byte)b;
                OutColorValues = color;
            }
        }

        /// <summary>
        /// Compares only the input channels and takes the channel set from other.InType, so both
        /// entries must hold those keys or the indexer throws. Doubles are compared exactly, so
        /// 12.5 and 12.50000001 count as different. Types, names, output values and AcceptableValue
        /// take no part in the comparison.
        /// </summary>
        public bool InValuesEquals(ColorReplacementListItemModel other)
        {
            // Different channel counts, such as 3 RGB against 4 CMYK, mean different colors before
            // any key is read.
            if(InValues.Count != other.InValues.Count)
            {
                return false;
            }
            if (other.InType.Equals(ColorType.CMYK))
            {
                if (InValues[ColorTypeIndex.c] != other.InValues[ColorTypeIndex.c]
                    || InValues[ColorTypeIndex.m] != other.InValues[ColorTypeIndex.m]
                    || InValues[ColorTypeIndex.y] != other.InValues[ColorTypeIndex.y]
                    || InValues[ColorTypeIndex.k] != other.InValues[ColorTypeIndex.k])
                {
                    return false;
                }
            }
            else
            {
                if (InValues[ColorTypeIndex.r] != other.InValues[ColorTypeIndex.r]
                || InValues[ColorTypeIndex.g] != other.InValues[ColorTypeIndex.g]
                || InValues[ColorTypeIndex.b] != other.InValues[ColorTypeIndex.b])
                {
                    return false;
                }
            }
            return true;
        }
    }
}
