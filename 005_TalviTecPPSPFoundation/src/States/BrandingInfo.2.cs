/*
 * Holds customer branding details. The constructor fixes the brand type to TalviTec and nothing
 * else in the class changes it. The name, logo, backdrop image and wallpaper path getters always
 * return null, so callers must handle null for each of them.
 */
using System.Windows.Media.Imaging;

namespace TalviTec.PPSP.Foundation.States
{
    /// <summary>
    /// 客先独自の色やロゴなどを含めた組み込み情報
    /// </summary>
    public class BrandingInfo
    {
        /// <summary>
        /// Assigned only in the constructor. There is no setter, so every instance reports TalviTec.
        /// </summary>
        private BrandingType _brandingType;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BrandingInfo()
        {
            _brandingType = BrandingType.TalviTec;
        }

        /// <summary>
        /// 客先ブランドの種別
        /// </summary>
        public BrandingType BrandingType { get { return _brandingType; } }

        /// <summary>
        /// 社名・部署名・コンソール名等
        /// </summary>
        public string CorporateName
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// 社ロゴ画像
        /// </summary>
        public BitmapImage CorporateLogo
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// バックスクリーン画像
        /// </summary>
        public BitmapImage BackscreenImage
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// 壁紙(.bmp)の絶対パス。
        /// </summary>
        public string DesktopWallpaperPath
        {
            get
            {
                // Callers must treat null as no wallpaper path, since there is no .bmp to apply.
                return null;
            }
        }
    }
}
