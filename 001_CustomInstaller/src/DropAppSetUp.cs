/*
 * Registers and removes the registry entries that let files of each supported product type be
 * opened and dropped onto a shell extension. It also deletes saved user data and runs ngen over
 * product assemblies. The constructor builds three product descriptors through ProductInfoFactory
 * and takes the shared CLogger. Each public method loops over that list and calls a per-product
 * overload that does the work. Registration writes the extension, file type, COM class and
 * Approved entries in that order, and uninstall removes them. Every step is logged, and most
 * registry failures are logged and swallowed rather than passed on.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.Win32;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;
using CustomInstaller.Properties;

namespace CustomInstaller
{
    /// <summary>
    /// ドロップドライバセットアップクラス
    /// </summary>
    internal class DropAppSetUp
    {
        /// <summary>
        /// 各プリンタの情報
        /// </summary>
        List<ProductInfoAbstract> productinfos = null;

        /// <summary>
        /// デバッグ、ログファイル
        /// </summary>
        CLogger mLogger = null;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public DropAppSetUp()
        {
            // The order Phin, Matt, Chamonix2 is the order every loop below processes products in;
            // a name the factory did not know would yield a MattInfo entry.
            ProductInfoFactory f = new ProductInfoFactory();

            productinfos = new List<ProductInfoAbstract>();

            productinfos.Add(f.CreateInstance("Phin"));
            productinfos.Add(f.CreateInstance("Matt"));
            productinfos.Add(f.CreateInstance("Chamonix2"));
            mLogger = CLogger.GetInstance();
        }

        /// <summary>
        /// クラスの情報で必要なレジストリを登録する
        /// </summary>
        /// <param name="name"></param>
        public void Register(string name,string targetdir)
        {
            // An exception escaping the per-product call stops this loop, so later products are
            // not registered; only the extension and file-type steps can throw out of it.
            foreach (ProductInfoAbstract p in productinfos)
            {
                mLogger.LogWrite("ProductName {0} regist start", p.ProdcutName);
                Register(name,targetdir, p);
                mLogger.LogWrite("ProductName {0} regist end", p.ProdcutName);
            }
        }

        /// <summary>
        /// クラスの情報で必要なレジストリを登録する
        /// </summary>
        /// <param name="name"></param>
        public void Register(string name,string targetdir,ProductInfoAbstract productinfo)
        {
            mLogger.LogWrite("Register start");
            #region ドロップ可能な拡張子の登録
            // HKEY_CLASSES_ROOT\.拡張子
            //  ※[デフォルト] - ファイルタイプ名
            RegistryKey rkext = Registry.ClassesRoot.CreateSubKey(productinfo.Extension);
            mLogger.LogWrite(productinfo.FileType);
            // The extension key's default value names the file type key written next, so Extension
            // and FileType must refer to the same file type for the pair to link up.
            rkext.SetValue("", productinfo.FileType);
            rkext.Close();
            #endregion ドロップ可能な拡張子の登録

            #region ドロップ可能な拡張子を持つファイルタイプの登録
            // HKEY_CLASSES_ROOT\ファイルタイプ名
            //      ※[デフォルト] - 説明文（大きい文字）
            RegistryKey rkfiletype = Registry.ClassesRoot.CreateSubKey(productinfo.FileType);
            rkfiletype.SetValue("", productinfo.Description);
            using (RegistryKey rk = rkfiletype.CreateSubKey(CustomInstallerRSC.RegistryKeyShellOpen))
            {
                byte[] buff = new byte[4] { 1, 0, 0, 0 };
                mLogger.LogWrite("binary set");
                rk.SetValue(CustomInstallerRSC.RegistryValueEditFlags, buff, RegistryValueKind.Binary);
                using (RegistryKey rkcommand = rk.CreateSubKey(CustomInstallerRSC.RegistryKeyCommand))
                {
                    // The command line comes from a resource format string, with the install
                    // directory substituted for {0}.
                    string value = string.Format(CustomInstallerRSC.RegistryValueCommandLine, targetdir);
                    mLogger.LogWrite(value);
                    rkcommand.SetValue("", value);
                }
            }

            // HKEY_CLASSES_ROOT\ファイルタイプ名\DefaultIcon
            //      ※[デフォルト] - アイコンDLLファイルとアイコンのインデックス
            using (RegistryKey rkdefaulticon = rkfiletype.CreateSubKey(CustomInstallerRSC.RegistryKeyDefaultIcon))
            {
                mLogger.LogWrite(productinfo.ShellExtensionDLL + "," + CustomInstallerRSC.ICON_INDEX);
                rkdefaulticon.SetValue("", productinfo.ShellExtensionDLL + "," + CustomInstallerRSC.ICON_INDEX);
            }

            // HKEY_CLASSES_ROOT\ファイルタイプ名\ShellEx\DropHandler
            //      ※[デフォルト] - ドラッグ・アンド・ドロップの処理に対応したシェル拡張のCLSID
            using (RegistryKey rkdrophandler = rkfiletype.CreateSubKey(CustomInstallerRSC.RegistryKeyShellEXDropHandler))
            {
                mLogger.LogWrite(productinfo.ProductCLSID);
                // The drop handler points at ProductCLSID, the same CLSID that the next region
                // registers with the DLL path, which links this file type to that COM class.
                rkdrophandler.SetValue("", productinfo.ProductCLSID);
            }
            rkfiletype.Close();
            #endregion ドロップ可能な拡張子を持つファイルタイプの登録

            #region シェル拡張のCLSIDの登録
            // From here on, failures are caught and logged, so this method still reaches its final
            // success log line even when the CLSID or Approved step failed.
            try
            {
                mLogger.LogWrite("-------CLSID regst start.--------");
                // HKEY_CLASSES_ROOT\CLSID
                RegistryKey rkclsid = Registry.ClassesRoot.OpenSubKey("CLSID", true);
                // HKEY_CLASSES_ROOT\CLSID\{シェル拡張のCLSID}
                //      ※[デフォルト] - CLSID名（ファイルタイプの説明文が望ましい）
                using (RegistryKey rkproductclsid = rkclsid.CreateSubKey(productinfo.ProductCLSID))
                {
                    mLogger.LogWrite("■ {0}", rkproductclsid.Name);
                    rkproductclsid.SetValue("", productinfo.Description);
                    mLogger.LogWrite(">>>successed");
                    // HKEY_CLASSES_ROOT\CLSID\{シェル拡張のCLSID}\InProcServer32
                    //      ※[デフォルト] - ジェクトの実際のパス（拡張子がdllとは限らない)
                    using (RegistryKey rkinprocserver32 = rkproductclsid.CreateSubKey(CustomInstallerRSC.RegistryKeyInProcServer32))
                    {
                        mLogger.LogWrite("□ {0}", rkinprocserver32.Name);
                        // InProcServer32 gets the same DLL path that the DefaultIcon value used
                        // above.
                        rkinprocserver32.SetValue("", productinfo.ShellExtensionDLL);
                        mLogger.LogWrite(">>>successed");
                        // HKEY_CLASSES_ROOT\CLSID\{シェル拡張のCLSID}\InProcServer32
                        //  ※ThreadingModel      ... Apartment
                        mLogger.LogWrite("ThreadingModel writting.....");
                        rkinprocserver32.SetValue(CustomInstallerRSC.RegistryValueNameThreadingmodel, CustomInstallerRSC.RegistryValueApartment);
                        mLogger.LogWrite(">>>successed");
                    }
                }
                rkclsid.Close();
                mLogger.LogWrite("-------CLSID regst end--------");
            }
            catch (Exception ex)
            {
                // If the CLSID key cannot be opened for writing or any write fails, the rest of
                // this region is skipped and control moves on to the Approved step.
                mLogger.LogWrite("exception {0}",ex.Message);
                mLogger.LogWrite(ex.StackTrace);
                mLogger.LogWrite("Name {0}", ex.InnerException == null ? null : ex.InnerException.GetType().FullName);
            }
            #endregion シェル拡張のCLSIDの登録
            #region  Windows 7のセキュリティ対応
            try
            {
                mLogger.LogWrite("-------Apporeved regst start.--------");
                // HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Shell Extensions\Approved
                //   ※value - CLSID名（ファイルタイプの説明文が望ましい）
                RegistryKey rkapporeved = Registry.LocalMachine.OpenSubKey(CustomInstallerRSC.RegistryKeyApproved, true);
                mLogger.LogWrite("SetValue start   {0}", productinfo.Description);
                // If the Approved key is absent, OpenSubKey returns null and the resulting
                // exception is only logged.
                rkapporeved.SetValue(productinfo.ProductCLSID, productinfo.Description);
                mLogger.LogWrite(">>>successed");
                rkapporeved.Close();
            }
            catch (Exception ex)
            {
                mLogger.LogWrite("exception {0}",ex.Message);
                mLogger.LogWrite(ex.Source);
                mLogger.LogWrite("helplnk {0}", ex.HelpLink);
            }
            #endregion  Windows 7のセキュリティ対応
            mLogger.LogWrite("Register success");
        }

        /// <summary>
        /// サポートしている全てのプリンタの各情報を取得、レジストリ登録削除を行う
        /// </summary>
        public void UnRegster()
        {
            // Each product is removed in turn, and per-product failures are logged inside
            // UnRegster, so one product's missing keys do not stop the others.
            foreach (ProductInfoAbstract p in productinfos)
            {
                mLogger.LogWrite("ProductName {0} UnRegster start", p.ProdcutName);
                UnRegster(p);
                mLogger.LogWrite("ProductName {0} UnRegster end", p.ProdcutName);
            }
        }

        /// <summary>
        /// クラスの情報で必要なレジストリを削除する
        /// </summary>
        public void UnRegster(ProductInfoAbstract productinfo)
        {
            mLogger.LogWrite("UnRegister start");
            #region 拡張子とドロップ可能な拡張子を持つファイルタイプの削除
            // One try covers three deletions; a missing extension key is a no-op, but any other
            // exception skips the remaining deletions in this block.
            try
            {
                Registry.ClassesRoot.DeleteSubKeyTree(productinfo.Extension, false);
                // If the CLSID key cannot be opened, the null result throws at the next line and
                // the file-type tree is left in place.
                RegistryKey rkclsid = Registry.ClassesRoot.OpenSubKey("CLSID", true);
                rkclsid.DeleteSubKeyTree(productinfo.ProductCLSID, false);
                rkclsid.Close();
                // This overload throws when the file-type key is missing, which only ends the
                // block after the other two deletions.
                Registry.ClassesRoot.DeleteSubKeyTree(productinfo.FileType);
            }
            catch (Exception ex)
            {
                mLogger.LogWrite(ex.Message);
            }
            #endregion 拡張子とドロップ可能な拡張子を持つファイルタイプの削除

            #region シェル拡張のCLSIDの削除
            try
            {
                // HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Shell Extensions\Approved
                RegistryKey rkapporeved = Registry.LocalMachine.OpenSubKey(CustomInstallerRSC.RegistryKeyApproved, true);
                mLogger.LogWrite(productinfo.ProductCLSID);
                // DeleteValue throws when the CLSID value is absent, which also skips the
                // file-type deletion that follows.
                rkapporeved.DeleteValue(productinfo.ProductCLSID);
                rkapporeved.Close();
                // The file-type tree is deleted again with the throwing overload; when the first
                // block already removed it, the resulting exception is only logged.
                Registry.ClassesRoot.DeleteSubKeyTree(productinfo.FileType);
            }
            catch (Exception ex)
            {
                mLogger.LogWrite(ex.Message);
            }
            #endregion シェル拡張のCLSIDの削除
            mLogger.LogWrite("UnRegister end");
        }

        /// <summary>
        /// ドロップユーティティのショートカット名を提示する
        /// </summary>
        /// <returns></returns>
        public string GetShortCutPath()
        {
            // The name is head, base name and extension joined with no separator and placed in the
            // current user's desktop folder; the product descriptors' ShortCutName is not used
            // here.
            string shortCutName = CustomInstallerRSC.DropUtilityShortCutName_HEAD +
                                  CustomInstallerRSC.DropUtilityShortCutName +
                                  CustomInstallerRSC.DropUtilityShortCutName_Extension;

            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), shortCutName);
        }

        /// <summary>
        /// セットアップによって作成された送るメニューへのショートカットファイル「ドロップ ユーティリティ.lnk」を表示する
        /// Ja:ドロップ ユーティリティ.lnk ,En:DropUtility.lnk
        /// </summary>
        /// <returns></returns>
        public string GetSendToPath()
        {
            string sendToName = CustomInstallerRSC.DropUtilityShortCutName_HEAD +
                                CustomInstallerRSC.DropUtilityShortCutName +
                                CustomInstallerRSC.DropUtilityShortCutName_Extension;
            // Uses the same file name as GetShortCutPath, but inside the SendTo folder.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.SendTo), sendToName);
        }

        public void DeleteSaveData()
        {
            // Runs the per-product deletion for each product in turn; see the per-product overload
            // for why later iterations mostly find nothing left.
            foreach (ProductInfoAbstract p in productinfos)
            {
                mLogger.LogWrite("ProductName {0} DeleteSaveData start", p.ProdcutName);
                DeleteSaveData(p);
                mLogger.LogWrite("ProductName {0} DeleteSaveData end", p.ProdcutName);
            }
        }

        /// <summary>
        /// 出力先情報保存先とドロップドライバ設定の保存ファイルを削除する
        /// </summary>
        internal void DeleteSaveData(ProductInfoAbstract productinfo)
        {
            mLogger.LogWrite("DeleteSaveData start");

            RegistryKey rkcurrentuser = null;

            try
            {
                // Opening for writing returns null when the key does not exist for the current
                // user.
                rkcurrentuser = Registry.CurrentUser.OpenSubKey(CustomInstallerRSC.RegistryKeyExternalInfo, true);

                if (rkcurrentuser != null)
                {
                    // 出力先候補一覧のレジストリはすべて削除する
                    mLogger.LogWrite("{0} all delete", rkcurrentuser.Name);
                    // The whole tree is removed, so on the next product's call this key is gone
                    // and the fallback branch below runs instead.
                    Registry.CurrentUser.DeleteSubKeyTree(CustomInstallerRSC.RegistryKeyExternalInfo);
                }
                else
                {
                    // 現在ログオフしている場合、取得できないのでユーザプロファイルから自前で取る
                    mLogger.LogWrite("registry:{0} delete fail", CustomInstallerRSC.RegistryKeyExternalInfo);
                    mLogger.LogWrite("HKEY_USER registry delete start");
                    string personal = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                    // uramaと考えられるものの取得
                    string userprofile = personal.Remove(personal.LastIndexOf('\\'));

                    RegistryKey rkprofilelist = Registry.LocalMachine.OpenSubKey(CustomInstallerRSC.RegistryKeyProfileList);

                    if (rkprofilelist != null)
                    {
                        string[] SubKeys = rkprofilelist.GetSubKeyNames();
                        // Every profile SID is checked, and each one whose ProfileImagePath equals
                        // that folder has the key tree deleted from its HKEY_USERS hive.
                        foreach (string subkeyname in SubKeys)
                        {

                            // ここでユーザーを探す
                            if (SearchUser(rkprofilelist, subkeyname, userprofile))
                            {
                                rkcurrentuser = Registry.Users.OpenSubKey(subkeyname, true);
                                // DeleteSubKeyTree throws when the key is absent in that hive; the
                                // catch then ends the scan of the remaining SIDs.
                                rkcurrentuser.DeleteSubKeyTree(CustomInstallerRSC.RegistryKeyExternalInfo);
                                mLogger.LogWrite("{0} all delete", rkcurrentuser.Name);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mLogger.LogWrite(ex.Message);
            }
            finally
            {
                if (rkcurrentuser != null)
                    rkcurrentuser.Close();
            }

            // 保存されていたファイル
            DeleteDestinationFile(productinfo, true);
            // Both deletions pass alldelete true, so they remove the whole shared utility folders
            // under Documents and the common documents folder rather than one product's files. For
            // the second and third products these folders are already gone.
            DeleteDefaultPOFile(productinfo, true);
            mLogger.LogWrite("DeleteSaveData end");
        }

        /// <summary>
        /// 指定されたキーがあるフォルダを探してtrue/falseで返す
        /// 例： SOFTWARE\Microsoft\Windows NT\CurrentVersion\ProfileListの配下
        ///      S-1-5-19
        /// </summary>
        /// <param name="rkpl"></param>
        /// <param name="subkeyname"></param>
        /// <param name="userprofile"></param>
        /// <returns></returns>
        private bool SearchUser(RegistryKey rkpl, string subkeyname, string userprofile)
        {
            // The match is an exact, case-sensitive string comparison; a profile without
            // ProfileImagePath yields null and never matches.
            bool result = false;
            mLogger.LogWrite("SearchUser subkeyname:{0} userprofile:{1}", subkeyname, userprofile);
            RegistryKey rk = rkpl.OpenSubKey(subkeyname);
            string uramap = (string)rk.GetValue(CustomInstallerRSC.RegistryValueProfileImagePath);
            mLogger.LogWrite("getvalue is {0}", uramap);
            if (uramap == userprofile)
            {
                mLogger.LogWrite("ok");
                result = true;
            }
            else
            {
                mLogger.LogWrite("ng");
            }

            if (rk != null)
            {
                rk.Close();
            }
            return result;
        }

        /// <summary>
        /// デフォルトの出力先情報保存ファイルを削除する
        /// </summary>
        private void DeleteDefaultPOFile(ProductInfoAbstract productinfo, bool alldelete = false)
        {
            // With alldelete true the path stops at the utility folder under the common documents
            // folder; otherwise it continues into the product's subfolder and the destination list
            // file name.
            StringBuilder sb = new StringBuilder();
            sb.Append(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments));
            sb.Append(CustomInstallerRSC.DROPUTILITY_PATH);
            if (!alldelete)
            {
                sb.Append(productinfo.ProdcutName + @"\");
                sb.Append(CustomInstallerRSC.DESTINATION_LIST_FILE_NAME);
            }
            DeleteDirectory(sb);
            sb = null;
            mLogger.LogWrite("DeleteDefaultPOFile end");
        }

        /// <summary>
        /// 出力先情報保存ファイルを削除する
        /// </summary>
        private void DeleteDestinationFile(ProductInfoAbstract productinfo, bool alldelete = false)
        {
            // Same layout as DeleteDefaultPOFile, but rooted at the user's Documents folder. When
            // alldelete is false it ends at the print option settings file name.
            StringBuilder sb = new StringBuilder();
            sb.Append(Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            sb.Append(CustomInstallerRSC.DROPUTILITY_PATH);
            if (!alldelete)
            {
                sb.Append(productinfo.ProdcutName + @"\");
                sb.Append(CustomInstallerRSC.PRINTOPTION_SETTING_SAVE_FILE_NAME);
            }
            DeleteDirectory(sb);
            sb = null;
            mLogger.LogWrite("DeleteDestinationFile end");
        }

        /// <summary>
        /// 引数で指定されたディレクトリを削除する
        /// </summary>
        /// <param name="sb">StringBuilder</param>
        private void DeleteDirectory(StringBuilder sb)
        {
            mLogger.LogWrite("{0} delete start", sb.ToString());
            // 保存ディレクトリ
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(sb.ToString());
            try
            {
                if (di.Exists)
                {
                    // Deletes recursively, including all files and subfolders; a locked or
                    // protected entry raises an exception that is logged and ends the deletion.
                    di.Delete(true);
                }
                else
                {
                    mLogger.LogWrite("Directory is not Exist");
                }
            }
            catch (Exception ex)
            {
                mLogger.LogWrite(ex.Message);
            }
        }

        /// <summary>
        /// 引数で指定されたファイルを削除する
        /// </summary>
        /// <param name="sb">StringBuilder</param>
        private void DeleteFile(StringBuilder sb)
        {
            FileInfo fi = new System.IO.FileInfo(sb.ToString());
            try
            {
                // Missing files are skipped silently, and delete failures are only logged.
                if (fi.Exists)
                {
                    fi.Delete();
                }
            }
            catch (Exception ex)
            {
                mLogger.LogWrite(ex.Message);
            }
        }

        /// <summary>
        /// アセンブリイメージの作成を行う
        /// </summary>
        /// <param name="targetdir"></param>
        /// <param name="install"></param>
        public void PreCompile(string targetdir, bool install = true)
        {
            // Products are processed in list order, and one product's failure does not stop the
            // loop.
            foreach (ProductInfoAbstract p in productinfos)
            {
                mLogger.LogWrite("ProductName {0} PreCompile start", p.ProdcutName);
                PreCompile(targetdir, install, p);
                mLogger.LogWrite("ProductName {0} PreCompile end", p.ProdcutName);
            }
        }

        /// <summary>
        /// アセンブリイメージの作成を行う
        /// </summary>
        /// <param name="targetdir"></param>
        /// <param name="install"></param>
        internal void PreCompile(string targetdir, bool install, ProductInfoAbstract productinfo)
        {
            string exeCommand = "";
            if (install)
            {
                // {0} receives one assembly path: with install true, the path C:\App\P\a.exe
                // yields "install" "C:\App\P\a.exe" as the arguments.
                exeCommand = "\"install\" \"{0}\" ";
            }
            else
            {
                exeCommand = "\"uninstall\" \"{0}\" ";
            }

            // アセンブリがあるディレクトリか？
            if (Directory.Exists(targetdir))
            {
                // Paths are built by plain concatenation, so targetdir must end with a backslash.
                // Only targetdir itself is checked for existence, not the product subfolder.
                List<string> executefiles = new List<string>();
                executefiles.Add(targetdir + productinfo.ProdcutName + @"\PrinterDriverApplication.exe");
                executefiles.Add(targetdir + productinfo.ProdcutName + @"\TalviTec.PPSP.Services.XmlSerializers.dll");
                executefiles.Add(targetdir + productinfo.ProdcutName + @"\Microsoft.Expression.Drawing.dll");
                executefiles.Add(targetdir + productinfo.ProdcutName + @"\Microsoft.Expression.Interactions.dll");

                foreach (string arg in executefiles)
                {
                    try
                    {
                        StartProcess(string.Format(exeCommand, arg));
                    }
                    catch (Exception ex)
                    {
                        mLogger.LogWrite(ex.Message);
                        // The first failure returns, so the remaining assemblies in this product's
                        // list are not processed.
                        return;
                    }
                }
            }
            else
            {
                mLogger.LogWrite("this directory is not exist {0}", targetdir);
            }
        }

        /// <summary>
        /// プロセスを起動する
        /// </summary>
        /// <param name="arguments">引数</param>
        private void StartProcess(string arguments)
        {
            //プロセス開始
            string exePath1 = RuntimeEnvironment.GetRuntimeDirectory() + "ngen.exe";
            System.Diagnostics.Process p = null;
            System.Diagnostics.ProcessStartInfo pInfo = null;

            // ngen.exe is taken from the directory of the runtime this installer is running on, so
            // the images are built for that runtime.
            pInfo = new System.Diagnostics.ProcessStartInfo(exePath1, arguments);
            //動作しているいないに関わらず、Windows コンソールのコンテンツを表示しません
            //ウィンドウを開かず実行する
            pInfo.CreateNoWindow = true;
            //新しいプロセス ウィンドウの初期状態は、非表示の状態
            pInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;

            p = System.Diagnostics.Process.Start(pInfo);
            // Waits for ngen to finish before the next assembly. The exit code is not checked, so
            // only a failure to start the process reaches the caller's catch.
            p.WaitForExit();
            mLogger.LogWrite("{0} {1}>>>>>end", exePath1, arguments);

            //ｿｰｽをみた限り、以下の処理を行わないとﾘｿｰｽﾘｰｸします。
            //クローズではないですが(;^_^
            p.Close();
        }

        /// <summary>
        /// 必須データ（１次データ）をリセットする
        /// </summary>
        internal void RequiredDataReset()
        {
            mLogger.LogWrite("RequiredDataReset start");
            RegistryKey rkcurrentuser = null;
            try
            {
                // Productインデックスを消す
                rkcurrentuser = Registry.CurrentUser.OpenSubKey(CustomInstallerRSC.RegistryKeyExternalInfo, true);
                // Writes ProductIndex as DWORD 0 under the current user's key; if that key is
                // missing, OpenSubKey returns null and the resulting exception is logged instead.
                rkcurrentuser.SetValue(CustomInstallerRSC.RegistryKeyProductIndex, 0, RegistryValueKind.DWord);
                rkcurrentuser.Close();
            }
            catch (Exception ex)
            {
                mLogger.LogWrite(ex.Message);
            }
            finally
            {
                if (rkcurrentuser != null)
                    rkcurrentuser.Close();
            }
            mLogger.LogWrite("RequiredDataReset end");
        }
    }
}
