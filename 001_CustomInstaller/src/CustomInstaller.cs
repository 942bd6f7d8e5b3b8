/*
 * Runs custom setup actions for an application at install and uninstall time, driven by the "name"
 * and "dir" parameters the setup host passes in Context. Install registers the application through
 * DropAppSetUp, runs PreCompile with true, then creates two shortcut files, one at GetShortCutPath
 * and one at GetSendToPath, both pointing at the executable in the target directory. Uninstall
 * unregisters, deletes whichever of those two shortcuts still exist, runs PreCompile with false
 * and deletes saved data only if the user agrees. The constructor first sets the thread's UI
 * culture to a mapped locale, so culture-dependent resource lookups match it, and a single shared
 * CLogger records each step.
 */
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;
using System.Threading;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;
using IWshRuntimeLibrary;
using CustomInstaller.Properties;

namespace CustomInstaller
{
    #region アプリケーションインストーラクラス
    /// <summary>
    /// アプリケーションインストーラクラス
    /// </summary>
    [RunInstaller(true)]
    public class CustomInstaller : Installer
    {
        #region private members

        /// <summary>
        /// Shared logger instance, fetched once in the constructor and used by every install and
        /// uninstall step.
        /// </summary>
        CLogger mLogger;

        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region メソッド宣言エリア
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call; components is the container
            // created in InitializeComponent.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Designer で生成されたコード
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion

        #endregion


        /// <summary>
        ///  アプリケーションインストーラクラスのコンストラクタの実装
        /// </summary>
        public CustomInstaller()
        {
            // このメソッド呼び出しは設計者に必要です。
            InitializeComponent();
            mLogger = CLogger.GetInstance();
            // Collapses the current UI culture to one of five supported cultures, e.g. zh-HK
            // becomes zh-TW and fr-FR becomes en-US.
            string Locale = GetpplicationALocale();
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Locale);
        }

        /// <summary>
        /// アプリケーションインストーラクラスのInsallの実装
        /// </summary>
        /// <param name="stateSaver">stateSaver.</param>
        public override void Install(IDictionary stateSaver)
        {
            mLogger.LogWrite("Install start");
            // The base install runs before the custom steps, so if it throws, none of them run.
            base.Install(stateSaver);

            // パスを取得
            string name = Context.Parameters["name"];
            // A missing parameter yields null; targetdir then builds a path of just a backslash
            // plus the application name.
            string targetdir = Context.Parameters["dir"];
            mLogger.LogWrite(@"name:{0}", name);
            mLogger.LogWrite(@"dir:{0}", targetdir);

            // Order matters: register, precompile, then write shortcuts that point at files inside
            // targetdir.
            DropAppSetUp dropappsetup = new DropAppSetUp();
            dropappsetup.Register(name, targetdir);
            dropappsetup.PreCompile(targetdir, true);  // コンパイルしている
            CreateShotcut(dropappsetup, targetdir);
            mLogger.LogWrite("ShortCutFile maked.");

            mLogger.LogWrite("Install end");
        }

        /// <summary>
        /// アプリケーションインストーラクラスのUnInsallの実装
        /// </summary>
        /// <param name="savedState">savedState.</param>
        public override void Uninstall(IDictionary savedState)
        {
            mLogger.LogWrite("Uninstall start");
            // The base uninstall runs first, so if it throws, nothing is unregistered and no
            // shortcut is deleted.
            base.Uninstall(savedState);

            // パスを取得
            string name = Context.Parameters["name"];
            string targetdir = Context.Parameters["dir"];

            DropAppSetUp dropappsetup = new DropAppSetUp();
            // Unregisters without arguments, unlike Register, which takes the name and directory.
            dropappsetup.UnRegster();

            // ショートカットデータを削除OK
            string shortcutfilepath = dropappsetup.GetShortCutPath();
            // The shortcut is deleted only if it exists, so uninstall still succeeds when the user
            // has already removed it. Both the desktop shortcut and the Send To shortcut are
            // removed here.
            if (System.IO.File.Exists(shortcutfilepath))
            {
                System.IO.File.Delete(shortcutfilepath);
                mLogger.LogWrite("ShortCut File Delete");
            }
            string sendtofilepath = dropappsetup.GetSendToPath();
            if (System.IO.File.Exists(sendtofilepath))
            {
                System.IO.File.Delete(sendtofilepath);
                mLogger.LogWrite("SendTo ShortCut File Delete");
            }

            // 本体をデリートしようとしたけれど、CustomInstallerが残る為に、できないので、普通に残す。
            dropappsetup.PreCompile(targetdir, false);

            // Saved data is removed only on a Yes answer, so a No or a closed dialog keeps it.
            if (AskDeleteSaveData(
                CustomInstallerRSC.STR_UNINST_SAVEDATA_QUESTION,
                CustomInstallerRSC.STR_UNINST_SAVEDATA_TITLE))
            {
                dropappsetup.DeleteSaveData();
            }
         
        }

        /// <summary>
        /// 保存データを削除するかをユーザに問う（画面の無いホストでは派生クラスが問う）
        /// </summary>
        /// <param name="text">text.</param>
        /// <param name="caption">caption.</param>
        protected virtual bool AskDeleteSaveData(string text, string caption)
        {
            // DefaultDesktopOnly shows the box on the active desktop, and Button1 makes Yes the
            // default answer.
            DialogResult result_msg = MessageBox.Show(
                text,
                caption, 
                MessageBoxButtons.YesNo, 
                MessageBoxIcon.None, 
                MessageBoxDefaultButton.Button1, 
                MessageBoxOptions.DefaultDesktopOnly);
            // Any result other than Yes, including No, counts as keeping the data.
            return result_msg == DialogResult.Yes;
        }

        /// <summary>
        ///  アプリケーションインストーラクラスのショートカット作成の実装
        /// </summary>
        /// <param name="dropappsetup">dropappsetup.</param>
        /// <param name="targetdir">targetdir.</param>
        private void CreateShotcut(DropAppSetUp dropappsetup , string targetdir)
        {
            mLogger.LogWrite("CreateShotcut start");

            // Joins with a single backslash, e.g. dir C:\Apps\X gives C:\Apps\X\ plus the
            // application name; a dir ending in a backslash gives a doubled one.
            string targetpath = targetdir + @"\" + CustomInstallerRSC.GENERIC_APP_NAME;

            // ドロップユーティリティ名、フルパスを取得
            // ファイル作成
            CreateShortCutFile(dropappsetup.GetShortCutPath(), targetpath);

            // [送る]に登録
            CreateShortCutFile(dropappsetup.GetSendToPath(), targetpath);

            mLogger.LogWrite("CreateShotcut end");
        }

        /// <summary>
        /// アプリケーションインストーラクラスのショートカットファイル作成の実装
        /// </summary>
        /// <param name="shortcutPath">shortcutPath.</param>
        /// <param name="targetPath">targetPath.</param>
        private static void CreateShortCutFile(string shortcutPath, string targetPath)
        {
            WshShell shell = null;
            IWshShortcut shortcut = null;

            try
            {
                // オブジェクトの明示的解放
                shell = new WshShell();
                // CreateShortcut returns a late-bound object, cast to IWshShortcut to set link
                // properties.
                shortcut = (IWshShortcut)shell.CreateShortcut(shortcutPath);
                shortcut.TargetPath = targetPath;
                // WSH window style 1 opens the target in a normal window.
                shortcut.WindowStyle = 1;
                shortcut.Description = CustomInstallerRSC.DropUtilityShortCutComment;
                // Uses the first icon, index 0, embedded in the target executable.
                shortcut.IconLocation = targetPath + @",0"; // 0番目
                // Save writes the shortcut to disk, replacing any file already at shortcutPath.
                shortcut.Save();
            }
            finally
            {
                // Each COM wrapper is released in finally, so the WSH objects are freed even if
                // CreateShortcut or Save throws. Only objects that are COM objects are released; a
                // managed object holds no COM reference to release.
                if (shortcut != null && Marshal.IsComObject(shortcut)) Marshal.ReleaseComObject(shortcut);
                if (shell != null && Marshal.IsComObject(shell)) Marshal.ReleaseComObject(shell);
            }
        }

        /// <summary>
        /// Static, so the constructor can call it before any install state exists; it logs through
        /// its own logger lookup.
        /// </summary>
        public static  string GetpplicationALocale()
        {
            var logger = CLogger.GetInstance();

            logger.LogWrite(@"CurrentUICulture-{0}", CultureInfo.CurrentUICulture.Name);

            // The switch is an exact, case-sensitive match on the full culture name, so a neutral
            // name such as ja falls to the default.
            switch(CultureInfo.CurrentUICulture.Name)
            {
                case @"ja-JP":
                    return @"ja-JP";

                case @"en-US":
                    return @"en-US";

                case @"ko-KR":
                    return @"ko-KR";

                // Singapore Chinese maps to zh-CN, since both are listed in this group.
                case @"zh-CN":
                case @"zh-SG":
                    return @"zh-CN";

                // Taiwan, Macao and Hong Kong all map to zh-TW.
                case @"zh-TW":
                case @"zh-MO":
                case @"zh-HK":
                    return @"zh-TW";

                default:
                    // Every culture not listed above, including the invariant culture, ends up as
                    // en-US.
                    CLogger.GetInstance().LogWrite("Default Locale Set :en-US");
                    return @"en-US";
            }
        }
    }
    #endregion
}
