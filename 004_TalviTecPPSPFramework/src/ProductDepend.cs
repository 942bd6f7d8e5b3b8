/*
 * Exposes product-dependent settings as typed read-only properties on one lazily created instance.
 * No getter caches its result: each call goes back to ProductDependValues.Current, so a changed
 * value shows on the next read. Boolean flags go through Get, the paper length and width limits
 * through GetDouble, and one flag is turned into a WPF Visibility for direct binding.
 */
using System.Windows;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// プリンタ依存性の値を、プロパティとして取得する。
    /// 値は ProductDependValues から、プロパティ名をキーとして読む。
    /// </summary>
    public class ProductDepend
    {
        private static ProductDepend _current;

        public static ProductDepend Current
        {
            // The instance is created on the first read of Current and reused for every later
            // read.
            get { return _current ?? (_current = new ProductDepend()); }
        }

        /// <summary>
        /// The private constructor leaves Current as the only way to obtain an instance.
        /// </summary>
        private ProductDepend() { }

        private static bool Get(string key)
        {
            return ProductDependValues.Current.GetBool(key);
        }

        public bool FileSaveToUICDrive { get { return Get("FileSaveToUICDrive"); } }
        public bool IsDuplexSupport { get { return Get("IsDuplexSupport"); } }
        public bool IsPrePrintGrayOut { get { return Get("IsPrePrintGrayOut"); } }
        public bool IsUsePrinterStatus_HOUX { get { return Get("IsUsePrinterStatus_HOUX"); } }
        public bool DUPMarkUse { get { return Get("DUPMarkUse"); } }
        public bool PageNumberUse { get { return Get("PageNumberUse"); } }
        public bool ROFMarkUse { get { return Get("ROFMarkUse"); } }
        public bool RegistMarkUse { get { return Get("RegistMarkUse"); } }
        public bool TOFMarkUse { get { return Get("TOFMarkUse"); } }
        public bool TomboMarkUse { get { return Get("TomboMarkUse"); } }
        public bool VerifyCodeUse { get { return Get("VerifyCodeUse"); } }

        /// <summary>
        /// The same per-read lookup as the flags, but typed as double for size limits.
        /// </summary>
        public double StockLibPaperLengthMax { get { return ProductDependValues.Current.GetDouble("StockLibPaperLengthMax"); } }
        public double StockLibPaperLengthMin { get { return ProductDependValues.Current.GetDouble("StockLibPaperLengthMin"); } }
        public double StockLibPaperWidthMax { get { return ProductDependValues.Current.GetDouble("StockLibPaperWidthMax"); } }
        public double StockLibPaperWidthMin { get { return ProductDependValues.Current.GetDouble("StockLibPaperWidthMin"); } }
        public double ShowStockLibPaperLengthMax { get { return ProductDependValues.Current.GetDouble("ShowStockLibPaperLengthMax"); } }

        public Visibility SpecificSettingsPrintModeVisibility
        {
            // True maps to Visible and false to Collapsed, so a hidden element also gives up its
            // layout space.
            get { return Get("SpecificSettingsPrintModeVisibility") ? Visibility.Visible : Visibility.Collapsed; }
        }
    }
}
