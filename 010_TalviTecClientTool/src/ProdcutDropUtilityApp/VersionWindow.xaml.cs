/*
 * Shows a version window whose background and label positions come from the product info held by
 * ProductSystemManager. On load it paints the product background image and shifts both version
 * labels down by the product's offset. It then shows the executing assembly's version followed by
 * its description text. The OK button, or the mouse pointer entering the window or the image,
 * closes it. The image is converted from a GDI+ bitmap through a GDI handle that is freed once WPF
 * has copied it.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

namespace TalviTec.ClientTool.ProdcutDropUtilityApp
{
    /// <summary>
    /// VersionWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class VersionWindow : Window
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public VersionWindow()
        {
            // An error from the XAML load is written to the console and then rethrown, so the
            // caller still sees the failure.
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                throw;
            }
        }

        #region ウインドウイベント処理部

        #region VW_WIND : J.E.T.W.Bウィンドウイベント処理

        /// <summary>
        /// 画像読み込み失敗時
        /// </summary>
        /// <param name="sender">呼出し元オブジェクト</param>
        /// <param name="e">イベント</param>
        void VW_IMAGE_ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {
        }


        /// <summary>
        /// 画像マウスポインタが上に乗った時
        /// </summary>
        /// <param name="sender">呼出し元オブジェクト</param>
        /// <param name="e">　イベント</param>
        private void VW_IMAGE_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Moving the pointer onto the image dismisses the window, just as entering the window
            // itself does.
            Close();
        }

        #region サイズ変更を検知するとき

        /// <summary>
        /// サイズ変更を検知する
        /// </summary>
        /// <param name="sender">発生源</param>
        /// <param name="e">イベントハンドラ</param>
        private void VW_WIND_SizeChanged(object sender, SizeChangedEventArgs e)
        {
        }

        #endregion

        #region マウスポインタが上に乗ったとき

        /// <summary>
        /// マウスポインタが上に乗ったときの処理
        /// </summary>
        /// <param name="sender">呼出し元</param>
        /// <param name="e">イベント</param>
        private void VW_WIND_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            Close();
        }

        #region ウインドウロード時

        /// <summary>
        /// ウインドウをloadしたときのイベント
        /// </summary>
        /// <param name="sender">イベントのオブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void VW_WIND_Loaded(object sender, RoutedEventArgs e)
        {
            //画像設置
            SetWindowImage();

            Assembly assembly = Assembly.GetExecutingAssembly();
            Version version = assembly.GetName().Version;

            AssemblyDescriptionAttribute descAtt = (AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyDescriptionAttribute));
            
            string verStr = version.ToString() + " " + descAtt.Description;
            VW_TBLOCK_VERSION_NUMBER.Content = verStr.ToString();
        }
        #endregion
        #endregion

        #endregion

        #region メインウインドウボタンイベント部

        #region VW_BUTTON_OK : [OK]ボタンイベント処理

        /// <summary>
        /// [OK]ボタンクリック時の処理
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベントデータ</param>
        private void VW_BUTTON_OK_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        #endregion

        #endregion

        #endregion

        #region ウインドウイメージ処理部

        #region 画像設置

        /// <summary>
        /// Any exception, such as a failed cast to Bitmap, is caught and written to the console,
        /// and the remaining steps are skipped.
        /// </summary>
        private void SetWindowImage()
        {
            try
            {
                // 画像置く
                System.Windows.Media.ImageBrush brush = new ImageBrush();
                var source = BitmapToBitmapSource((System.Drawing.Bitmap)ProductSystemManager.GetInstance().ProductInfo.BackgroundImage);
                brush.ImageSource = source;
                // Fill scales the image to the window's size without keeping its aspect ratio, and
                // with no tiling.
                brush.Stretch = Stretch.Fill;
                brush.TileMode = TileMode.None;
                this.VW_WIND.Background = brush;

                // バージョン文字列表示位置
                System.Windows.Thickness thick = this.VW_TBLOCK_VERSION.Margin;
                // Thickness is a value type, so the margin is copied, its Top is raised and the
                // copy is assigned back; for example, Top 40 with offset 15 becomes 55.
                thick.Top += ProductSystemManager.GetInstance().ProductInfo.VersionMarginTopOffset;
                this.VW_TBLOCK_VERSION.Margin = thick;
                // The number label gets the same offset so that it stays aligned with the caption
                // label.
                thick = this.VW_TBLOCK_VERSION_NUMBER.Margin;
                thick.Top += ProductSystemManager.GetInstance().ProductInfo.VersionMarginTopOffset;
                this.VW_TBLOCK_VERSION_NUMBER.Margin = thick;

            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
            }
        }
        #endregion

        #region ビットマップへ変換

        /// <summary>
        /// Convert Image from Bitmap to System.Windows to Object
        /// </summary>
        /// <param name="bitmap">system.Drawing.Bitmap</param>
        /// <returns>System.Windows.Media.ImageSource</returns>
        private System.Windows.Media.Imaging.BitmapSource BitmapToBitmapSource(System.Drawing.Bitmap bitmap)
        {
            // GetHbitmap allocates a GDI handle. The copy in the returned BitmapSource does not own
            // it, so it is deleted once the copy has been made.
            IntPtr hBitmap = bitmap.GetHbitmap();
            System.Windows.Media.Imaging.BitmapSource source;
            try
            {
                // IntPtr.Zero means no palette, Int32Rect.Empty copies the whole bitmap, and the
                // default size options keep the source dimensions.
                source = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
                    hBitmap,
                    IntPtr.Zero,
                    Int32Rect.Empty,
                    System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
            }
            finally
            {
                DeleteObject(hBitmap);
            }
            return source;
        }

        /// <summary>
        /// This declaration imports the GDI call that frees the bitmap handle; its success result
        /// is not checked by the caller.
        /// </summary>
        [DllImport("gdi32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool DeleteObject(IntPtr hObject);
        #endregion

        #endregion

    }
}
