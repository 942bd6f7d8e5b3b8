using System.Windows;

namespace TalviTec.PPSP.Portability
{
    /// <summary>
    /// Lets an object report a runtime type to use in place of GetType(). Only the contract is
    /// declared here.
    /// </summary>
    public interface ICustomTypeProvider
    {

        System.Type GetCustomType();

    }
    /// <summary>
    /// Values are explicit from -1 to 7. Keep them unchanged, because integers cast to this enum
    /// map by number.
    /// </summary>
    public enum InterpolationMode
    {
        //
        // Summary:
        //     Not a valid interpolation mode.
        Invalid = -1,
        //
        // Summary:
        //     Default mode.
        Default = 0,
        //
        // Summary:
        //     Low quality mode.
        Low = 1,
        //
        // Summary:
        //     High quality mode.
        High = 2,
        //
        // Summary:
        //     Bilinear interpolation. No prefiltering is done. This interpolation mode is
        //     suitable when shrinking to 50 percent the original height or width.
        Bilinear = 3,
        //
        // Summary:
        //     Bicubic interpolation. No prefiltering is done. This interpolation mode is suitable
        //     when shrinking to between 50 and 25 percent the original height or width.
        Bicubic = 4,
        //
        // Summary:
        //     Nearest-neighbor interpolation.
        NearestNeighbor = 5,
        //
        // Summary:
        //     High-quality bilinear interpolation. Prefiltering is performed to ensure high
        //     quality when the image is shrunk.
        HighQualityBilinear = 6,
        //
        // Summary:
        //     High-quality bicubic interpolation. Prefiltering is performed to ensure high
        //     quality when the image is shrunk.
        HighQualityBicubic = 7,
    }
}


namespace TalviTec.PPSP.Portability
{
    /// <summary>
    /// A Freezable in resources inherits the DataContext. This lets elements outside the visual
    /// tree bind through Data.
    /// </summary>
    public class BindingProxy : Freezable
    {
        /// <summary>
        /// Freezable requires this factory for cloning and freezing copies.
        /// </summary>
        protected override Freezable CreateInstanceCore()
        {
            return new BindingProxy();
        }

        public object Data
        {
            get { return GetValue(DataProperty); }
            set { SetValue(DataProperty, value); }
        }

        // Using a DependencyProperty as the backing store for Data.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty DataProperty =
            DependencyProperty.Register("Data", typeof(object), typeof(BindingProxy), new PropertyMetadata(null));
    }
}
namespace TalviTec.PPSP.Portability
{
    /// <summary>
    /// IsAvailable is always true. CreateObject attaches to an already running COM object
    /// registered under progId and throws COMException when none is running.
    /// </summary>
    public class AutomationFactory
    {
        public static bool IsAvailable
        {
            get { return true; }
        }

        public static object CreateObject(string progId)
        {
            return System.Runtime.InteropServices.Marshal.GetActiveObject(progId);
        }
    }
}
namespace TalviTec.PPSP.Portability
{
    /// <summary>
    /// Flag values meant to be combined with OR. Apple and Windows share 8, so they cannot be told
    /// apart.
    /// </summary>
    public enum ModifierKeys
    {
        None = 0,
        Alt = 1,
        Control = 2,
        Shift = 4,
        Windows = 8,
        Apple = 8
    }
}
