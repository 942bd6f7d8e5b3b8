/*
 * Splash window shown while the application starts. The constructor loads the XAML and adjusts the
 * text layout for the culture name held by ProductSystemManager. On Loaded, the window takes its
 * background image and version label offset from the product info, then shows the assembly version
 * with the assembly description. ShowWindow displays it without blocking and End closes it. The
 * product bitmap is turned into a WPF image through a GDI handle that is released right after the
 * conversion.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using DRAWING = System.Drawing;

namespace TalviTec.ClientTool.ProdcutDropUtilityApp
{
    /// <summary>
    /// StartingWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class StartingWindow : Window
    {
        /// <summary>
        /// Exceptions are written to the console and passed on, so no partly set-up window is
        /// created; the splash thread logs them.
        /// </summary>
        public StartingWindow()
        {
            try
            {
                InitializeComponent();
                // The culture comes from the shared ProductSystemManager instance, so that
                // instance must be set up before this window is built.
                LanguageUISetting(ProductSystemManager.GetInstance().CountryName);
            }
            catch (Exception error)
            {
                Console.WriteLine(error.Message);
                // The exception is rethrown after printing, so the caller never gets a half-built
                // window.
                throw;
            }
        }

        /// <summary>
        /// ウインドウロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SUW_WIND_Loaded(object sender, RoutedEventArgs e)
        {
            // Done in Loaded, after the named elements exist, because it changes their margins.
            SetWindowImage();           //ウインドウ画像をセットする

            Assembly MyAssembly = Assembly.GetExecutingAssembly();  //アセンブリの情報を取得する
            Version myVersion = MyAssembly.GetName().Version;       //自分のバージョンを取得する

            //アセンブリ情報に付けられたAssemblyDescriptionAttributeを取得する
            System.Reflection.AssemblyDescriptionAttribute attribute =
                (AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(System.Reflection.Assembly.GetExecutingAssembly(), typeof(AssemblyDescriptionAttribute));

            // Joins the four-part assembly version and the assembly description with one space.
            string strVerion = myVersion.ToString() + " " + attribute.Description;

            if (myVersion != null)
            {
                SUW_TBLOCK_VERSION_NUMBER.Content = strVerion.ToString();
            }
        }

        /// <summary>
        /// ウインドウ画像をセットする
        /// </summary>
        private void SetWindowImage()
        {
            // Any failure here is only printed, so the window keeps its XAML background and
            // margins for the steps not yet reached.
            try
            {
                //ウインドウに画像指定
                ImageBrush brush = new ImageBrush();
                // The product image is cast to a System.Drawing.Bitmap, so it has to be one for
                // the conversion to run.
                brush.ImageSource = BitmapToBitmapSource((DRAWING.Bitmap)ProductSystemManager.GetInstance().ProductInfo.BackgroundImage);
                brush.Stretch = Stretch.Fill;
                brush.TileMode = TileMode.None;
                SUW_WIND.Background = brush;
                //バージョン取得tblockを位置調整
                Thickness margin = SUW_TBLOCK_VERSION.Margin;
                // The same product offset is added to the top margin of both version labels, so
                // they move together.
                margin.Top += ProductSystemManager.GetInstance().ProductInfo.VersionMarginTopOffset;
                SUW_TBLOCK_VERSION.Margin = margin;
                margin = SUW_TBLOCK_VERSION_NUMBER.Margin;
                margin.Top += ProductSystemManager.GetInstance().ProductInfo.VersionMarginTopOffset;
                SUW_TBLOCK_VERSION_NUMBER.Margin = margin;
            }
            catch (Exception error)
            {
                Console.WriteLine(error.Message);
            }
        }

        /// <summary>
        /// ウインドウを表示する
        /// </summary>
        public void ShowWindow()
        {
            // Show is non-modal, so the caller keeps running while the splash is up and later
            // closes it with End.
            ShowActivated = true;                     //表示しているアプリケーションが操作可能
            ShowInTaskbar = false;                    //スタートアップウインドウはタスクバーに表示しない
            ResizeMode = ResizeMode.NoResize;         //サイズ変更不可
            Show();
        }

        /// <summary>
        /// ウインドウを閉じる
        /// </summary>
        internal void End()
        {
            Close();
        }

        /// <summary>
        /// bitmap型からBitmapSource型に変換する
        /// </summary>
        /// <param name="bitmap"></param>
        /// <returns></returns>
        private BitmapSource BitmapToBitmapSource(DRAWING.Bitmap bitmap)
        {
            // GetHbitmap creates a new GDI bitmap that the caller owns and must free.
            IntPtr hBitmap = bitmap.GetHbitmap();
            BitmapSource bitmapSource;
            try
            {
                // An empty source rect takes the whole image, and the pixels are copied into the
                // BitmapSource, so the handle can be freed afterwards.
                bitmapSource = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
                    hBitmap, IntPtr.Zero, new Int32Rect(0, 0, 0, 0),
                    BitmapSizeOptions.FromEmptyOptions());
            }
            finally
            {
                // In finally, so the GDI handle is freed even when the conversion throws.
                DeleteObject(hBitmap);
            }

            return bitmapSource;
        }

        /// <summary>
        /// Declared to free the handle from GetHbitmap, since Bitmap offers no managed call for it.
        /// </summary>
        [DllImport("gdi32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// Windowで使う文言を管理しているリソースファイルを、Culture情報に応じて切り変える
        /// </summary>
        private void LanguageUISetting(string culture)
        {
            switch (culture)
            {
                case "zh-TW":
                case "zh-CN":
                    // Chinese cultures get a fixed width and margin for the starting text. Every
                    // other culture keeps the XAML layout.
                    this.SUW_STARTING_TEXTBLOCK.Width = 250;
                    this.SUW_STARTING_TEXTBLOCK.Margin = new Thickness(280, 337, 270, 136);
                    break;

                case "en-US":
                case "ko-KR":
                    break;

                default:
                    break;
            }
        }
    }
}
