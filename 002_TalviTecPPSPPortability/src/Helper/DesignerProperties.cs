using System.Windows;

namespace TalviTec.PPSP.Portability.Helper
{
    /// <summary>
    /// DesignerProperties代替クラス
    /// </summary>
    public static class DesignerProperties
    {
        /// <summary>
        /// デザイナー上で動作しているかどうか
        /// </summary>
        public static bool IsInDesignTool
        {
            get { return System.ComponentModel.DesignerProperties.GetIsInDesignMode(new DependencyObject()); }
        }
    }
}
