using System.Windows.Media.Imaging;

namespace TalviTec.PPSP.Foundation.States
{
    /// <summary>
    /// ブランディング設定情報を格納するクラス。
    /// </summary>
    public class BrandingInfo
    {
        private BrandingType _brandingType;

        /// <summary>
        /// The branding type is fixed at construction and has no setter, so every instance reports
        /// the same value.
        /// </summary>
        public BrandingInfo()
        {
            _brandingType = BrandingType.TalviTec;
        }

        /// <summary>
        /// 「BrandingType」種別を返す。
        /// </summary>
        public BrandingType BrandingType
        {
            get
            {
                return _brandingType;
            }
        }

        /// <summary>
        /// 「Corporate Name」を返す。
        /// </summary>
        public string CorporateName
        {
            // Callers must handle null here; no corporate name is ever supplied.
            get
            {
                return null;
            }
        }

        /// <summary>
        /// 「Corporate Logo」を返す。
        /// </summary>
        public BitmapImage CorporateLogo
        {
            // Always null, so bound image controls show nothing.
            get
            {
                return null;
            }
        }

        /// <summary>
        /// 「Backscreen Image」を返す。
        /// </summary>
        public BitmapImage BackscreenImage
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// 「Desktop Wallpaper」を返す。
        /// </summary>
        public string DesktopWallpaperPath
        {
            // Always null; a caller that sets the wallpaper must skip it when no path is given.
            get
            {
                return null;
            }
        }
    }
}
