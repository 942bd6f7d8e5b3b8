/*
 * Passes print settings and dropped-file lists between program runs through values under a
 * per-product subkey of HKEY_CURRENT_USER, and keeps the last product combo selection. Each setter
 * writes a pair of values and returns the subkey path, and the matching getter reads the pair back
 * and deletes it, so each handoff is read once. Settings (PrintDataProp) are stored as binary XML
 * by DataContractSerializer and read by ReadRegstryDataConstract. Ints are stored as DWORD, and
 * other data such as file lists goes through BinaryFormatter and is read by GetInputData. Every
 * step logs through one shared logger, and many failures are logged and turned into false or null
 * instead of being thrown.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.IO;

namespace TalviTec.ClientTool.DropUtilityCommon
{
    public class APPToAPPObject
    {
        #region レジストリkey名
        /// <summary>
        /// ドロップアプリケーション用のレジストリ
        /// </summary>
        const string DROPUTILITY_REGISTRY_PATH = @"Software\TalviTec\PPSP DropUtility";

        /// <summary>
        /// prductcomboindexを保存
        /// </summary>
        const string DROPUTILITY_REGISTRY_KEY_PRODCUTCMB_SELECT = "productindex";

        /// <summary>
        /// 設定情報を保存
        /// </summary>
        const string DROPTUTLITY_REGISTRY_KEY_CONFIG = "config";

        /// <summary>
        /// 送信するリストを保存
        /// </summary>
        const string DROPTUTLITY_REGISTRY_KEY_LIST = "list";

        /// <summary>
        /// 次も同じであることを保存
        /// </summary>
        const string DROPUTILITY_REGISTRY_KEY_SAMESETTING = "nextlist";

        /// <summary>
        /// 設定があればこれを使用する
        /// </summary>
        const string DROPUTILITY_REGISTRY_KEY_NEXTOPTION = "nextoption";
        #endregion

        /// <summary>
        /// Logger shared by every static method here; the static constructor sets it once before
        /// any member runs.
        /// </summary>
        static CLogger mLogger;

        static APPToAPPObject()
        {
            mLogger = CLogger.GetInstance();
        }

        /// <summary>
        /// Round-trips the given settings through the same binary XML encoding that
        /// WriteToRegstryDataContract uses and logs only sizes and progress markers. The decoded
        /// object is discarded and any exception is logged, not thrown, so the method's only effect
        /// is the log output.
        /// </summary>
        public static void Test(PrintDataProp printdataprop)
        {
            // 変換したObjectを受け取るためのバイト配列
            MemoryStream msd = null;
            System.Xml.XmlDictionaryWriter xw = null;
            try
            {

                msd = new MemoryStream();
                xw = System.Xml.XmlDictionaryWriter.CreateBinaryWriter(msd);

                // 変換するObjectの型を取得
                System.Runtime.Serialization.DataContractSerializer dcssend =
                    new System.Runtime.Serialization.DataContractSerializer(typeof(PrintDataProp));

                // Objectを変換する
                dcssend.WriteObject(xw, printdataprop);
                // Flush pushes the buffered binary XML into msd before its buffer is read.
                xw.Flush();

                // 配列に変換（送る場合はこれを返す）
                byte[] objenc = msd.GetBuffer();

                // GetBuffer hands back the stream's internal array, which can be longer than the
                // bytes written, so this logs the buffer size; WriteToRegstryDataContract stores
                // msd.ToArray() instead.
                mLogger.LogWrite("setobject length length:{0}", objenc.Length);

                mLogger.LogWrite("1");
                // Objectの型を取得
                System.Runtime.Serialization.DataContractSerializer dcsget =
                    new System.Runtime.Serialization.DataContractSerializer(typeof(PrintDataProp));
                // The reader below uses maximum quotas, whereas ReadRegstryDataConstract decodes
                // the registry data with default quotas.
                mLogger.LogWrite("2");
                // Stream化
                System.Xml.XmlDictionaryReader xr = System.Xml.XmlDictionaryReader.CreateBinaryReader(objenc, System.Xml.XmlDictionaryReaderQuotas.Max);
                mLogger.LogWrite("3");
                // Object変換する
                dcsget.ReadObject(xr, true);
            }
            catch (Exception ex)
            {
                mLogger.LogWrite(ex.Message);
            }
            finally
            {
                msd.Close();
            }

        }

        /// <summary>
        /// メソッド
        /// 製品リストののコンボボックスのインデックスを保存する
        /// </summary>
        /// <param name="select">インデックス値</param>
        public static void SetProductComboIndex(int select)
        {
            // The int goes through WriteToRegstry's DWORD branch, so GetProdcutComboIndex later
            // reads it back as a boxed int; a failed write is only logged and is not reported to
            // the caller.
            mLogger.LogWrite("{0} start",
                System.Reflection.MethodBase.GetCurrentMethod().Name);
            // 指定したレジストリに保存できれば
            if (WriteToRegstry(DROPUTILITY_REGISTRY_PATH,
                DROPUTILITY_REGISTRY_KEY_PRODCUTCMB_SELECT,
                select))
            {
                mLogger.LogWrite("ProductDestIndex Regstry set End   select[{0}]", select);
                return;
            }

            mLogger.LogWrite("ProductDestIndex Regstry failed End");
        }


        /// <summary>
        /// メソッド
        /// 製品リストの最後のコンボボックスのインデックスを取得する
        /// </summary>
        public static int GetProdcutComboIndex()
        {
            // Returns -1 when the key or the productindex value is absent, which ReadRegstry
            // reports as null; otherwise it unboxes the DWORD written by SetProductComboIndex, so
            // a stored 3 returns 3.
            mLogger.LogWrite("{0} start",
               System.Reflection.MethodBase.GetCurrentMethod().Name);

            object data = ReadRegstry(DROPUTILITY_REGISTRY_PATH,
                DROPUTILITY_REGISTRY_KEY_PRODCUTCMB_SELECT);

            if (data == null)
                return -1;
            else
                return (int)data;
        }


        #region 他のアプリケーションが呼び出した情報のやり取り

        /// <summary>
        /// メソッド
        /// 他のアプリケーションが呼び出した場合に引数をレジストリに保存
        /// </summary>
        /// <param name="productNumber">製品名</param>
        /// <param name="printdataprop">configの情報取扱いデータ</param>
        /// <param name="printfileinfo">ファイルの情報取扱いデータ</param>
        /// <returns>保存したレジストリパス。失敗時はnull</returns>
        public static string SetObjectToRegstry(
            string productNumber,
            PrintDataProp printdataprop,
            PrintFilesInfo printfileinfo)
        {
            // Both values land under Software\TalviTec\PPSP DropUtility\<productNumber> in
            // HKEY_CURRENT_USER; product "A" gives ...\PPSP DropUtility\A, the same path GetObject
            // later reads and clears.
            mLogger.LogWrite("{0} start", System.Reflection.MethodBase.GetCurrentMethod().Name);

            // APPTOAPP使用の場合のパスを用意する
            string Path =
                DROPUTILITY_REGISTRY_PATH  + @"\" + productNumber;
            // config is written before list, and && skips the list when the config write fails.
            // Either failure returns null, but a failed list write leaves the config value already
            // stored.
            mLogger.LogWrite("Regstry path {0}", Path);
            // config list のペアで保存
            if (WriteToRegstryDataContract(Path,
                    key: DROPTUTLITY_REGISTRY_KEY_CONFIG,
                    data: printdataprop)
                    && WriteToRegstry(Path, DROPTUTLITY_REGISTRY_KEY_LIST, printfileinfo))
            {
                mLogger.LogWrite("set address:{0}   uniquname:{1}",
                    printdataprop.Address, printdataprop.UniqueName);
                mLogger.LogWrite("SetObjectToRegstry End");
                return Path;
            }
            else
            {
                mLogger.LogWrite("SetObjectToRegstry set failed");
                return null;
            }
        }
        #endregion

        #region 他のアプリケーションができないと言った時の準備

        /// <summary>
        /// メソッド
        /// 他のアプリケーションができないといった場合のPrintDataprop,PrintFileinfoをレジストリに保存
        /// </summary>
        /// <param name="productNumber">製品名</param>
        /// <param name="printfileinfo">ファイルの情報取扱いデータ</param>
        /// <param name="printdataprop">configの情報取扱いデータ</param>
        public static string SetNextFilesInfoToRegstry(
             string productNumber,
             PrintFilesInfo printfileinfo,
             PrintDataProp printdataprop = null)
        {
            // Stores the file list under nextlist and, only when printdataprop is given, the
            // settings under nextoption, next to the config/list pair in the same product subkey.
            // With no settings passed, success depends on the list write alone;
            // GetNextFilesInfoFromRegstry reads and deletes both values.
            mLogger.LogWrite("{0} start", System.Reflection.MethodBase.GetCurrentMethod().Name);
            // とりあえずリストにあるファイルを記録
            string Path =
                DROPUTILITY_REGISTRY_PATH + @"\" + productNumber;
            mLogger.LogWrite("NextObject Regstry path {0}", Path);
            if (WriteToRegstry(Path,
                DROPUTILITY_REGISTRY_KEY_SAMESETTING, printfileinfo)
                && (printdataprop == null
                || WriteToRegstryDataContract(Path,
                DROPUTILITY_REGISTRY_KEY_NEXTOPTION, printdataprop)))
            {
                mLogger.LogWrite("NextObject Regstry set End");
                return Path;
            }

            mLogger.LogWrite("NextObject Regstry set failed");
            return null;
        }
        #endregion

        #region レジストリデータが大きくなるとき用

        /// <summary>
        /// メソッド
        /// 引数をレジストリのオブジェクトに保存(大きめのデータ用に作成)
        /// </summary>
        /// <param name="path">レジストリパスを指定する</param>
        /// <param name="data">登録するデータ</param>
        /// <returns>登録の成否を返す</returns>
        private static bool WriteToRegstryDataContract(string path, string key, PrintDataProp data)
        {
            // CreateSubKey opens the key for writing and creates any missing levels; an exception
            // or a null result is logged and returned as false before any serialization happens.
            mLogger.LogWrite("WriteToRegstry start Key[{0}]", key);

            Microsoft.Win32.RegistryKey regkey = null;

            try
            {
                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(path);
            }
            catch (Exception ex)
            {
                mLogger.LogWrite(
                    string.Format("CreateSubKey error CreatePath[{0}]\\n ErrorMessage[{1}]",
                        path, ex.Message));

                return false;
            }

            if (regkey == null)
            {
                mLogger.LogWrite("RegistryKey is null.    Control fail occurred");
                return false;
            }

            System.Runtime.Serialization.DataContractSerializer dcssend = null;
            MemoryStream msd = null;
            System.Xml.XmlDictionaryWriter xw = null;

            try
            {
                dcssend =
                    new System.Runtime.Serialization.DataContractSerializer(typeof(PrintDataProp));


                // The settings are encoded as binary XML rather than text XML. ToArray copies only
                // the bytes written, and they are stored as REG_BINARY so that
                // ReadRegstryDataConstract can decode them with CreateBinaryReader.
                msd = new MemoryStream();
                xw = System.Xml.XmlDictionaryWriter.CreateBinaryWriter(msd);


                mLogger.LogWrite("★");
                dcssend.WriteObject(xw, data);
                // Flush has to run before ToArray, or buffered output would be left out of the
                // stored bytes.
                xw.Flush();

                // 書き込み
                regkey.SetValue(key, msd.ToArray(), Microsoft.Win32.RegistryValueKind.Binary);

                Console.WriteLine("{0}", msd.Length);
            }
            catch (Exception ex)
            {
                mLogger.LogWrite(string.Format("WriteToRegstry error message[{0}]", ex.Message));
                return false;
            }
            finally
            {
                // This finally block runs both on success and on the false return from the catch.
                // regkey is non-null here because the null case returned earlier.
                if (msd != null) msd.Close();

                regkey.Close();
            }

            mLogger.LogWrite("WriteToRegstry End Key[{0}]", key);
            return true;
        }
        #endregion

        #region レジストリオブジェクトに格納

        /// <summary>
        /// メソッド
        /// 引数をレジストリのオブジェクトに保存
        /// </summary>
        /// <param name="path">レジストリパスを指定する</param>
        /// <param name="data">登録するデータ</param>
        /// <returns>登録の成否を返す</returns>
        private static bool WriteToRegstry<T>(string path, string key, T data)
        {
            mLogger.LogWrite("WriteToRegstry start Key[{0}]", key);

            Microsoft.Win32.RegistryKey regkey = null;

            try
            {
                // Opens the key with the same rules as WriteToRegstryDataContract: an exception or
                // a null key is logged and gives false.
                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(path);
            }
            catch (Exception ex)
            {
                mLogger.LogWrite(
                    string.Format("CreateSubKey error CreatePath[{0}]\\n ErrorMessage[{1}]",
                        path, ex.Message));

                return false;
            }

            if (regkey == null)
            {
                mLogger.LogWrite("RegistryKey is null.    Control fail occurred");
                return false;
            }

            MemoryStream ms = null;
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = null;

            try
            {
                // A boxed int is stored as a DWORD, which ReadRegstry returns as an int. Any other
                // T, such as PrintFilesInfo, is serialized by BinaryFormatter into REG_BINARY,
                // which needs its runtime type to be marked serializable; GetInputData decodes it.
                if (data is int)
                {
                    regkey.SetValue(key, data, Microsoft.Win32.RegistryValueKind.DWord);
                }
                else
                {
                    ms = new MemoryStream();
                    bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

                    mLogger.LogWrite("★");
                    bf.Serialize(ms, data);

                    // GetBuffer stores the stream's whole internal array, which can be longer than
                    // the serialized bytes, unlike the ToArray copy in WriteToRegstryDataContract.
                    regkey.SetValue(key, ms.GetBuffer(), Microsoft.Win32.RegistryValueKind.Binary);
                }
            }
            catch (Exception ex)
            {
                mLogger.LogWrite(string.Format("WriteToRegstry error message[{0}]", ex.Message));
                return false;
            }
            finally
            {
                if (ms != null) ms.Close();

                regkey.Close();
            }


            mLogger.LogWrite("WriteToRegstry End Key[{0}]", key);
            return true;
        }
        #endregion

        #region レジストリからのデータ取得

        /// <summary>
        /// メソッド
        /// 引数指定した、製品名に該当するデータを取得
        /// </summary>
        /// <param name="productNumber">製品名</param>
        /// <param name="printdataprop">設定情報を返す</param>
        /// <param name="printfileinfo">ドロップしたファイル情報</param>
        /// <returns>取得の成否を返す</returns>
        public static bool GetObject(
            string productNumber,
            ref PrintDataProp printdataprop,
            ref PrintFilesInfo printfileinfo)
        {
            // Reads the config and list pair written by SetObjectToRegstry. A null productNumber,
            // or anything in the try that throws, returns false with both outputs set to null.
            mLogger.LogWrite("GetObject Start  productNumber:{0}", productNumber);

            if (productNumber == null)
            {
                mLogger.LogWrite("productNumber is nuthing");
                return false;
            }

            // APPTOAPPパスを作る
            string Path =
                DROPUTILITY_REGISTRY_PATH  + @"\" + productNumber;

            try
            {
                // config
                printdataprop = ReadRegstryDataConstract(Path, DROPTUTLITY_REGISTRY_KEY_CONFIG);

                // list
                printfileinfo = (PrintFilesInfo)GetInputData(
                    Path, DROPTUTLITY_REGISTRY_KEY_LIST);

                // A missing or undecodable config leaves printdataprop null, and a missing list
                // leaves printfileinfo null. The dereference here or the GetCount call then throws
                // into the catch, so true comes back only when both values were read.
                mLogger.LogWrite("address:{0}   uniquname:{1}", printdataprop.Address, printdataprop.UniqueName);

                if (printfileinfo.GetCount() != 0)
                {
                    foreach (FileInfo fileinfo in printfileinfo)
                    {
                        mLogger.LogWrite("send file :{0}", fileinfo.FullName);
                    }
                }

                // ドロップウィンドウからレジストリを参照するのは一回なので、一回読めたら消して良い
                DeleteRegstry(Path, DROPTUTLITY_REGISTRY_KEY_CONFIG);
                // Both deletes run only after config and list were decoded and logged, so a failed
                // read leaves the pair in the registry; an exception from either delete still
                // returns false.
                DeleteRegstry(Path, DROPTUTLITY_REGISTRY_KEY_LIST);
            }
            catch (Exception ex)
            {
                mLogger.LogWrite("GetObject Exception cathc Message:{0}", ex.Message);
                printdataprop = null;
                printfileinfo = null;
                return false;
            }

            mLogger.LogWrite("GetObject End");
            return true;
        }

        /// <summary>
        /// メソッド
        /// 同じ設定を使用すると行った場合ドロッパーの情報を更新
        /// </summary>
        /// <param name="productNumber">製品名</param>
        /// <param name="printfileinfo">前回のファイル情報を返す</param>
        /// <param name="printdataprop">前回の設定情報を返す</param>
        /// <returns>製品名が指定されていればtrue</returns>
        public static bool GetNextFilesInfoFromRegstry(
            string productNumber,
            ref PrintFilesInfo printfileinfo,
            ref PrintDataProp printdataprop)
        {
            // Unlike GetObject, returns true whenever productNumber is non-null: a missing or
            // undecodable value just sets that output to null. Each value is deleted right after
            // it is read, whether or not it decoded, and nothing here catches exceptions from
            // opening or deleting registry values.
            mLogger.LogWrite("GetNextFilesInfoFromRegstry Start  productNumber:{0}", productNumber);

            if (productNumber == null)
            {
                mLogger.LogWrite("productNumber is nuthing");
                return false;
            }

            string Path =
                DROPUTILITY_REGISTRY_PATH + @"\" + productNumber;

            // 同じ登録は前回のレジストリ
            printfileinfo = (PrintFilesInfo)GetInputData(
              Path, DROPUTILITY_REGISTRY_KEY_SAMESETTING);

            // 読みだしたら消去
            DeleteRegstry(Path, DROPUTILITY_REGISTRY_KEY_SAMESETTING);

            // 前回のプロパティ設定
            printdataprop = ReadRegstryDataConstract(Path, DROPUTILITY_REGISTRY_KEY_NEXTOPTION);

            // 読みだしたら消去
            DeleteRegstry(Path, DROPUTILITY_REGISTRY_KEY_NEXTOPTION);
            mLogger.LogWrite("GetNextFilesInfoFromRegstry End  productNumber:{0}", productNumber);
            return true;
        }

        /// <summary>
        /// Opens the product subkey writable and removes one value. A missing key, or a missing
        /// value (throwOnMissingValue is false), is silently ignored; other registry errors
        /// propagate to the caller.
        /// </summary>
        private static void DeleteRegstry(string path, string key)
        {
            mLogger.LogWrite("{0} Start",
            System.Reflection.MethodBase.GetCurrentMethod().Name);

            Microsoft.Win32.RegistryKey regkey =
                                            Microsoft.Win32.Registry.CurrentUser.OpenSubKey(path, true);

            if (regkey != null)
            {
                regkey.DeleteValue(key, false);
                regkey.Close();
            }

            mLogger.LogWrite("{0} End",
             System.Reflection.MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// メソッド
        /// 指定したオブジェクトをレジストリから取得
        /// </summary>
        /// <param name="path">レジストリパス</param>
        /// <param name="key">key名</param>
        /// <returns>復元したオブジェクト。取得できなければnull</returns>
        private static object GetInputData(string path, string key)
        {
            // Decodes a value written by WriteToRegstry's BinaryFormatter branch. Returns null
            // when the key or value is absent or when deserialization fails (logged); callers cast
            // the result to the type they expect.
            object obj = null;
            byte[] rawdata = (byte[])ReadRegstry(path, key);

            if (rawdata == null)
                return null;

            MemoryStream st = new MemoryStream();
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

            try
            {
                st.Write(rawdata, 0, rawdata.Length);
                // Rewinding to 0 makes Deserialize start at the first copied byte rather than at
                // the end of the data just written.
                st.Position = 0;
                obj = bf.Deserialize(st);
            }
            catch (Exception ex)
            {
                mLogger.LogWrite(ex.Message);
            }
            finally
            {
                st.Close();
            }

            return obj;
        }


        /// <summary>
        /// メソッド
        /// 指定したオブジェクトをレジストリから取得
        /// </summary>
        /// <param name="path">レジストリパス</param>
        /// <param name="key">レジストリに保存するときのkey名</param>
        /// <returns>レジストリの値。存在しなければnull</returns>
        private static object ReadRegstry(string path, string key)
        {
            // Opens the key read-only and returns the value as stored: an int for DWORD values, a
            // byte[] for binary ones, or null when the key or the value does not exist.
            Microsoft.Win32.RegistryKey regkey =
                Microsoft.Win32.Registry.CurrentUser.OpenSubKey(path);

            object data = null;

            if (regkey != null)
            {
                data = regkey.GetValue(key);
                regkey.Close();
            }
            else
            {
                mLogger.LogWrite("Registry [{0}] is Not Exist", path);
            }

            return data;
        }

        /// <summary>
        /// メソッド
        /// 指定したPrintDatapropをレジストリから取得
        /// </summary>
        /// <param name="path">レジストリパス</param>
        /// <param name="key">key名</param>
        /// <returns>復元した設定情報。取得できなければnull</returns>
        private static PrintDataProp ReadRegstryDataConstract(string path, string key)
        {
            // When the key is missing the method returns null early, without the end log line.
            mLogger.LogWrite("{0} start",
            System.Reflection.MethodBase.GetCurrentMethod().Name);

            PrintDataProp data = null;

            // path先を開く
            Microsoft.Win32.RegistryKey regkey =
                Microsoft.Win32.Registry.CurrentUser.OpenSubKey(path);

            if (regkey == null)
                return null;

            try
            {
                // レジストリからデータを取得
                byte[] rawdata = (byte[])regkey.GetValue(key, null);

                // A missing value leaves rawdata null, so reading its Length throws here; the
                // catch logs it and the method returns null.
                Console.WriteLine("get {0}", rawdata.Length);
                // 読み出しデータ
                mLogger.LogWrite("GetObject length:{0}", rawdata.Length);

                //データの型
                System.Runtime.Serialization.DataContractSerializer dcsget =
                   new System.Runtime.Serialization.DataContractSerializer(typeof(PrintDataProp));

                // Stream化
                System.Xml.XmlDictionaryReader xr =
                   System.Xml.XmlDictionaryReader.CreateBinaryReader(rawdata, new System.Xml.XmlDictionaryReaderQuotas());

                //Object変換する
                data = (PrintDataProp)dcsget.ReadObject(xr);

            }
            catch (Exception ex)
            {

                // Decode failures are logged with any inner exception message and leave data null.
                // These include a missing value and a payload that exceeds the default reader
                // quotas.
                mLogger.LogWrite(ex.Message);
                mLogger.LogWrite(ex.HelpLink);
                if (ex.InnerException != null)
                    mLogger.LogWrite(ex.InnerException.Message);
            }
            finally
            {
                // regkey is closed on every path after the early return for a missing key.
                regkey.Close();
            }

            mLogger.LogWrite("{0} End",
                System.Reflection.MethodBase.GetCurrentMethod().Name);

            return data;
        }
        #endregion
    }
}
