/*
 * Holds one row of a colour-density list as numeric densities paired with separate display
 * strings, plus a name, image, colour code and colour type. Every property setter raises a change
 * notification with its own name, even when the value is unchanged. The constructor copies
 * matching PropDict items straight into the backing fields, so no notification fires during
 * construction and unknown keys are ignored.
 */
using System.Windows.Media.Imaging;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// ラスターイメージビューアの色濃度一覧の1行 (C, M, Y, K, クリア)。
    /// 調整前・調整後の濃度 (0-255) とその表示文字列を持つ。
    /// </summary>
    public class ColorConcentrationItemModel : ItemModel
    {
        /// <summary>
        /// Each setter stores the value and then notifies, so the binding sees the new value.
        /// </summary>
        private string _colorName;
        public string ColorName
        {
            get { return _colorName; }
            set { _colorName = value; OnPropertyChanged("ColorName"); }
        }

        private BitmapImage _colorImage;
        public BitmapImage ColorImage
        {
            get { return _colorImage; }
            set { _colorImage = value; OnPropertyChanged("ColorImage"); }
        }

        /// <summary>
        /// The numeric value and its view text are independent: setting one never updates the
        /// other, so callers must keep both in step.
        /// </summary>
        private double _colorConcentrationBeforeApply;
        public double ColorConcentrationBeforeApply
        {
            get { return _colorConcentrationBeforeApply; }
            set { _colorConcentrationBeforeApply = value; OnPropertyChanged("ColorConcentrationBeforeApply"); }
        }

        private string _colorConcentrationBeforeApplyViewText;
        public string ColorConcentrationBeforeApplyViewText
        {
            get { return _colorConcentrationBeforeApplyViewText; }
            set { _colorConcentrationBeforeApplyViewText = value; OnPropertyChanged("ColorConcentrationBeforeApplyViewText"); }
        }

        private double _colorConcentrationAfterApply;
        public double ColorConcentrationAfterApply
        {
            get { return _colorConcentrationAfterApply; }
            set { _colorConcentrationAfterApply = value; OnPropertyChanged("ColorConcentrationAfterApply"); }
        }

        private string _colorConcentrationAfterApplyViewText;
        public string ColorConcentrationAfterApplyViewText
        {
            get { return _colorConcentrationAfterApplyViewText; }
            set { _colorConcentrationAfterApplyViewText = value; OnPropertyChanged("ColorConcentrationAfterApplyViewText"); }
        }

        /// <summary>
        /// A second before/after pair for CMYK densities, kept apart from the plain pair above and
        /// just as independent of its own text.
        /// </summary>
        private double _colorConcentrationCMYKBeforeApply;
        public double ColorConcentrationCMYKBeforeApply
        {
            get { return _colorConcentrationCMYKBeforeApply; }
            set { _colorConcentrationCMYKBeforeApply = value; OnPropertyChanged("ColorConcentrationCMYKBeforeApply"); }
        }

        private string _colorConcentrationCMYKBeforeApplyViewText;
        public string ColorConcentrationCMYKBeforeApplyViewText
        {
            get { return _colorConcentrationCMYKBeforeApplyViewText; }
            set { _colorConcentrationCMYKBeforeApplyViewText = value; OnPropertyChanged("ColorConcentrationCMYKBeforeApplyViewText"); }
        }

        private double _colorConcentrationCMYKAfterApply;
        public double ColorConcentrationCMYKAfterApply
        {
            get { return _colorConcentrationCMYKAfterApply; }
            set { _colorConcentrationCMYKAfterApply = value; OnPropertyChanged("ColorConcentrationCMYKAfterApply"); }
        }

        private string _colorConcentrationCMYKAfterApplyViewText;
        public string ColorConcentrationCMYKAfterApplyViewText
        {
            get { return _colorConcentrationCMYKAfterApplyViewText; }
            set { _colorConcentrationCMYKAfterApplyViewText = value; OnPropertyChanged("ColorConcentrationCMYKAfterApplyViewText"); }
        }

        /// <summary>
        /// Only an after-apply value exists for this kind; there is no before-apply counterpart.
        /// </summary>
        private double _colorConcentrationColorAfterApply;
        public double ColorConcentrationColorAfterApply
        {
            get { return _colorConcentrationColorAfterApply; }
            set { _colorConcentrationColorAfterApply = value; OnPropertyChanged("ColorConcentrationColorAfterApply"); }
        }

        private string _colorConcentrationColorAfterApplyViewText;
        public string ColorConcentrationColorAfterApplyViewText
        {
            get { return _colorConcentrationColorAfterApplyViewText; }
            set { _colorConcentrationColorAfterApplyViewText = value; OnPropertyChanged("ColorConcentrationColorAfterApplyViewText"); }
        }

        /// <summary>
        /// Read from the dictionary as a uint.
        /// </summary>
        private uint _xyzRivminifinisherColor;
        public uint XyzRivminifinisherColor
        {
            get { return _xyzRivminifinisherColor; }
            set { _xyzRivminifinisherColor = value; OnPropertyChanged("XyzRivminifinisherColor"); }
        }

        /// <summary>
        /// Never read from the dictionary, so it stays 0 until set through the property.
        /// </summary>
        private int _colorType;
        public int ColorType
        {
            get { return _colorType; }
            set { _colorType = value; OnPropertyChanged("ColorType"); }
        }

        /// <summary>
        /// 行の PropDict (RasterImageViewerModel.SetColorConcentrationItemData が作る) から値を読む。
        /// ない鍵は既定値のまま。
        /// </summary>
        public ColorConcentrationItemModel(PropDict dict)
        {
            // A null item list leaves every field at its default. A null dict itself throws
            // NullReferenceException on this access.
            if (dict.item == null) return;
            // A key that appears twice is overwritten by its later entry.
            foreach (var item in dict.item)
            {
                switch (item.key)
                {
                    case "ColorName":
                        // String casts keep a null value as null but throw InvalidCastException
                        // for any non-string value.
                        _colorName = (string)item.val;
                        break;
                    case "ColorImage":
                        // The value must already be a BitmapImage; a different image type throws
                        // InvalidCastException.
                        _colorImage = (BitmapImage)item.val;
                        break;
                    case "ColorConcentrationBeforeApply":
                        // Unboxing needs a boxed double exactly. A boxed int or float throws
                        // InvalidCastException, and a null value throws NullReferenceException.
                        _colorConcentrationBeforeApply = (double)item.val;
                        break;
                    case "ColorConcentrationBeforeApplyViewText":
                        _colorConcentrationBeforeApplyViewText = (string)item.val;
                        break;
                    case "ColorConcentrationAfterApply":
                        _colorConcentrationAfterApply = (double)item.val;
                        break;
                    case "ColorConcentrationAfterApplyViewText":
                        _colorConcentrationAfterApplyViewText = (string)item.val;
                        break;
                    case "ColorConcentrationCMYKBeforeApply":
                        _colorConcentrationCMYKBeforeApply = (double)item.val;
                        break;
                    case "ColorConcentrationCMYKBeforeApplyViewText":
                        _colorConcentrationCMYKBeforeApplyViewText = (string)item.val;
                        break;
                    case "ColorConcentrationCMYKAfterApply":
                        _colorConcentrationCMYKAfterApply = (double)item.val;
                        break;
                    case "ColorConcentrationCMYKAfterApplyViewText":
                        _colorConcentrationCMYKAfterApplyViewText = (string)item.val;
                        break;
                    case "ColorConcentrationColorAfterApply":
                        _colorConcentrationColorAfterApply = (double)item.val;
                        break;
                    case "ColorConcentrationColorAfterApplyViewText":
                        _colorConcentrationColorAfterApplyViewText = (string)item.val;
                        break;
                    // Unboxing needs a boxed uint, so an int stored under this key throws
                    // InvalidCastException.
                    case "XyzRivminifinisherColor":
                        _xyzRivminifinisherColor = (uint)item.val;
                        break;
                }
            }
        }
    }
}
