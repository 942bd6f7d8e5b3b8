/*
 * Stores and restores typed resource data as ".dat" text files in a folder under local application
 * data, through a ReadAndWriter that Initialize creates and that every other method needs. Save
 * writes a PropDict as one line of "type?key?value" entries joined by '|', a PropArray as one such
 * line per dictionary, and a bool as its text. Load parses the file back, choosing the parser from
 * the type mapped to the ResourceType, and reads unmapped types as arrays. A PropArray held inside
 * a PropDict goes to its own file named after its key and is marked by a placeholder entry, which
 * Load follows recursively and Delete removes together with the main file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Loggings;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Framework
{

    /// <summary>
    /// ファイルアクセスのアクセッサクラス（スレッドセーフではない）
    /// </summary>
    public static class FileAccessor
    {
        #region 定数

        /// <summary>
        /// ログ出力フォルダ (LocalAppdata/PrtSrv/DriverResource）
        /// </summary>
        private static readonly string PPSP_LOG_UI_SUBFOLDER = "DriverResource";

        /// <summary>
        /// デフォルトフォルダ (LocalAppdata/PrtSrv/DriverResource/Default）
        /// </summary>
        private static readonly string PPSP_LOG_UI_DEFAULT_FOLDER = "Default";

        /// <summary>
        /// Localデータフォルダ (LocalAppdata/PrtSrv）
        /// </summary>
        private static readonly string APPDATA_LOG_SUBFOLDER = "PrtSrv";

        /// <summary>
        /// 拡張子
        /// </summary>
        private static readonly string FILENAME_EXTENSTION = ".dat";

        /// <summary>
        /// データ文字列の区切り文字（ペア）
        /// </summary>
        private static readonly char DELEMETER_PAIR = '?';

        /// <summary>
        /// データ文字列の区切り文字（複数行）
        /// </summary>
        private static readonly char DELEMETER_PAIRS = '|';
        /// <summary>
        /// arrayダミー
        /// </summary>
        private static readonly string ARRAY_DUMMY = "dummy";
        #endregion

        #region 変数
        /// <summary>
        /// ファイルアクセス用クラス
        /// </summary>
        private static ReadAndWriter _readWriter;

        /// <summary>
        /// データの格納可能な型
        /// </summary>
        private static Dictionary<ResourceType, Type> _definedType = new Dictionary<ResourceType, Type>()
            {
                { ResourceType.Platform, typeof(PropDict) },
                { ResourceType.Finisher, typeof(PropDict) },
                { ResourceType.TemplatejobProps, typeof(PropDict) },
                { ResourceType.DefaultMySettings, typeof(PropDict) },
                { ResourceType.ContextHelpAvailable, typeof(bool) },
                { ResourceType.Tags, typeof(PropDict) },
            };


        #endregion

        #region メソッド

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="appendName">追加フォルダ名</param>
        public static void Initialize(string appendName = "")
        {
            // Any exception while finding or creating the folder is swallowed here, and
            // _readWriter keeps whatever value it had before.
            try
            {
                // LocalAppdata直下/PrtSrvのフォルダが存在未存在はチェックしない
                // LocalAppdata直下/PrtSrv/DriverResource/プリンタ名 フォルダを作成する
                string localDir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

                // When the local application data path is empty or does not exist, nothing is
                // created and _readWriter is left unchanged.
                if (!string.IsNullOrEmpty(localDir) && Directory.Exists(localDir))
                {
                    string targetDir = Path.Combine(localDir, APPDATA_LOG_SUBFOLDER);
                    targetDir = Path.Combine(targetDir, PPSP_LOG_UI_SUBFOLDER);
                    // An empty appendName selects the shared folder: "" gives
                    // LocalAppData\PrtSrv\DriverResource\Default, while "P1" gives
                    // LocalAppData\PrtSrv\DriverResource\P1.
                    targetDir = Path.Combine(targetDir, (string.IsNullOrEmpty(appendName) ? PPSP_LOG_UI_DEFAULT_FOLDER : appendName));
                    if (!Directory.Exists(targetDir))
                    {
                        // CreateDirectory also creates the PrtSrv and DriverResource parent
                        // folders when they are absent.
                        Directory.CreateDirectory(targetDir);
                    }

                    // Each successful call replaces the accessor, so all later loads, saves and
                    // deletes use the folder from the most recent Initialize.
                    _readWriter = new ReadAndWriter(targetDir);
                }
            }
            catch (Exception )
            {
                //UIログ初期化エラー対策
            }
        }

        /// <summary>
        /// 取得リソースファイル存在確認
        /// </summary>
        /// <param name="type">データタイプ</param>
        /// <returns>true：存在　false:なし</returns>
        public static bool Exists(ResourceType type)
        {
            // The file name is the enum member name plus ".dat", so ResourceType.Platform checks
            // "Platform.dat"; a custom file name cannot be checked through this method.
            return _readWriter.CheckData(type.ToString() + FILENAME_EXTENSTION);
        }

        /// <summary>
        /// リソースデータロード
        /// </summary>
        /// <param name="type">データタイプ</param>
        /// <param name="obj">格納オブジェクトの参照</param>
        /// <param name="fileName">ファイル名</param>
        /// <remarks>戻り値はファイル（記録文字列）の解釈が出来なかった場合のエラー</remarks>
        public static int Load(ResourceType type, out object obj, string fileName = "")
        {
            // When the type has no entry, TryGetValue leaves definedType null, which selects the
            // multi-line PropArray parser below; ResourceType.Custom has no entry, so nested array
            // files are read this way.
            Type definedType;
            //データ型のチェック
            _definedType.TryGetValue(type, out definedType);

            //Filename used（custom型で使用）
            string filename = string.IsNullOrEmpty(fileName) ? type.ToString() : fileName;

            //データのロード
            string data;
            // A given fileName overrides the enum name, so a nested array saved under the key
            // "Trays" is read from "Trays.dat".
            _readWriter.ReadData(filename + FILENAME_EXTENSTION, out data);

            //フォーマット: 「propType+DELEMETER+key+DELEMETER+value+DELIMITER」
            if (definedType == null)
            {
                PropArray array = new PropArray();
                try
                {
                    // Empty or null content yields an empty array, which is still returned with 0.
                    if (!string.IsNullOrEmpty(data))
                    {
                        //複数行
                        var values = data.Split(new[] { "\r\n" }, StringSplitOptions.None);
                        // The content is split on CRLF, and each line becomes one PropDict in file
                        // order.
                        for (int i = 0; i < values.Length; i++)
                        {
                            PropDict dict = new PropDict();
                            //1行単位に解釈していく
                            foreach (var innerValue in values[i].Split(DELEMETER_PAIRS))
                            {
                                //組み合わせに解釈
                                var pair = innerValue.Split(new[] { DELEMETER_PAIR }, 3);
                                // Splitting with a limit of 3 keeps any '?' inside the value;
                                // entries with fewer than three parts are skipped without logging.
                                if (pair.Length == 3)
                                {
                                    // Type.GetType with a namespace-qualified name resolves only
                                    // types in the calling assembly and the core library; names it
                                    // cannot resolve give null and are logged below.
                                    var type1 = Type.GetType(pair[0]);
                                    int iv;
                                    uint uv;
                                    // Long values are narrowed to int when they fit:
                                    // "System.Int64?n?5" stores int 5, while
                                    // "System.Int64?n?5000000000" fails int.TryParse and stays
                                    // long.
                                    if (type1 == typeof(long) && !int.TryParse(pair[2], out iv))
                                    {
                                        dict.Add<long>(pair[1], long.Parse(pair[2]));
                                    }
                                    else if (type1 == typeof(ulong) && !uint.TryParse(pair[2], out uv))
                                    {
                                        // In the same way, "System.UInt64?n?7" stores uint 7, and
                                        // only values beyond the uint range stay ulong.
                                        dict.Add<ulong>(pair[1], ulong.Parse(pair[2]));
                                    }
                                    else if (type1 == typeof(short) || type1 == typeof(int) || type1 == typeof(long))
                                    {
                                        // Short is widened to int; a long reaches this branch only
                                        // when its value already fits in int.
                                        dict.Add<int>(pair[1], int.Parse(pair[2]));
                                    }
                                    else if (type1 == typeof(ushort) || type1 == typeof(uint) || type1 == typeof(ulong))
                                    {
                                        dict.Add<uint>(pair[1], uint.Parse(pair[2]));
                                    }
                                    else if (type1 == typeof(string))
                                    {
                                        dict.Add<string>(pair[1], pair[2]);
                                    }
                                    else if (type1 == typeof(DateTime))
                                    {
                                        dict.Add<DateTime>(pair[1], DateTime.Parse(pair[2]));
                                    }
                                    else if (type1 == typeof(bool))
                                    {
                                        dict.Add<bool>(pair[1], bool.Parse(pair[2]));
                                    }
                                    else if (type1 == typeof(double))
                                    {
                                        dict.Add<double>(pair[1], double.Parse(pair[2]));
                                    }
                                    else if (type1 == null)
                                    {
                                        Logger.Error("{0} is not supported by FileAccessor.", pair[0]);
                                    }
                                    else if (type1.IsEnum)
                                    {
                                        // Enums are parsed by member name, as Save writes them
                                        // with ToString, and stored as their uint value, so the
                                        // enum type itself is not kept.
                                        dict.Add<uint>(pair[1], Convert.ToUInt32(Enum.Parse(type1, pair[2])));
                                    }
                                    else
                                    {
                                        Logger.Error("{0} is not supported by FileAccessor.", type1.ToString());
                                    }
                                }
                            }
                            // Lines that produce no entries, such as a blank trailing line, add no
                            // dictionary to the array.
                            if (dict.Length != 0)
                            {
                                array.Add(dict);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // A parse failure, such as int.Parse on non-numeric text, ends the whole read;
                    // dictionaries already added stay in the array, and the method still returns
                    // 0.
                    Logger.Error(e.ToString());
                }

                obj = array;

                return 0;
            }
            else if (definedType == typeof(PropDict))
            {
                //オーソドックスな展開
                PropDict dict = new PropDict();
                // Seeded so the catch block has a type to log if a failure comes before the first
                // entry is parsed.
                Type type1 = typeof(bool);
                try
                {
                    //次のセパレータで一つ
                    //一つの文字列を（タイプ式文字列）に分割
                    foreach (var innerValue in data.TrimEnd('\r', '\n').Split(DELEMETER_PAIRS))
                    {
                        // The same "type?key?value" rule applies as on the array path, but every
                        // entry in the file goes into one dictionary; trailing CR/LF was trimmed
                        // first so the last value carries no line-end characters.
                        var pair = innerValue.Split(new[] { DELEMETER_PAIR }, 3);
                        if (pair.Length == 3)
                        {
                            //まずは型式に変換
                            type1 = Type.GetType(pair[0]);
                            // The PropArray placeholder is recognised only when its type name does
                            // not resolve through Type.GetType, and its value part is ignored.
                            if (type1 == null)
                            {
                                //PropArrayはダミー　別のpropArray記録に対応
                                if (pair[0] == (typeof(PropArray).ToString()))
                                {
                                    // The nested array lives in a file named after the key, so an
                                    // entry "…PropArray?Trays?dummy" loads "Trays.dat" through the
                                    // unmapped-type array path.
                                    object o;
                                    //dump保存してあるのでロード
                                    Load(ResourceType.Custom, out o, pair[1]);
                                    // Load returns a PropArray on that path, so the cast holds.
                                    dict.Add<PropArray>(pair[1], (PropArray)o);
                                }
                                else
                                {
                                    Logger.Error("{0} is not supported by FileAccessor", pair[0]);
                                }
                            }
                            else if (type1 == typeof(short) || type1 == typeof(int))
                            {
                                // Unlike the array path, long, uint and ulong keep their declared
                                // width here.
                                dict.Add<int>(pair[1], int.Parse(pair[2]));
                            }
                            else if (type1 == typeof(long))
                            {
                                dict.Add<long>(pair[1], long.Parse(pair[2]));
                            }
                            else if (type1 == typeof(ushort) || type1 == typeof(uint))
                            {
                                dict.Add<uint>(pair[1], uint.Parse(pair[2]));
                            }
                            else if (type1 == typeof(ulong))
                            {
                                dict.Add<ulong>(pair[1], ulong.Parse(pair[2]));
                            }
                            else if (type1 == typeof(string))
                            {
                                dict.Add<string>(pair[1], pair[2]);
                            }
                            else if (type1 == typeof(DateTime))
                            {
                                dict.Add<DateTime>(pair[1], DateTime.Parse(pair[2]));
                            }
                            else if (type1 == typeof(bool))
                            {
                                dict.Add<bool>(pair[1], bool.Parse(pair[2]));
                            }
                            else if (type1 == typeof(double))
                            {
                                dict.Add<double>(pair[1], double.Parse(pair[2]));
                            }
                            else if (type1.IsEnum)
                            {
                                // Enums use the same by-name conversion to uint as on the array
                                // path.
                                dict.Add<uint>(pair[1], Convert.ToUInt32(Enum.Parse(type1, pair[2])));
                            }
                            else
                            {
                                Logger.Error("{0} is not supported by FileAccessor.", type1.ToString());
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    Logger.Error(e.ToString());
                    // As on the array path, entries parsed before the failure stay in dict, and
                    // the dictionary is returned with 0.
                    Logger.Warn("Type is {0}", type1.ToString());
                }

                obj = dict;

                return 0;
            }
            else if (definedType == typeof(bool))
            {
                // A bool resource is the single text value written by Save, such as "True"; this
                // parse is not inside a try, so unparsable content throws to the caller.
                obj = bool.Parse(data);

                return 0;
            }
            else
            {
                Logger.Error("Type {0} is not supported.", definedType.GetType());
                obj = null;

                // -2 is the same code Save returns for an object it cannot store.
                return -2;
            }
        }

        /// <summary>
        /// リソースデータセーブ
        /// </summary>
        /// <param name="type">データタイプ</param>
        /// <param name="obj">対象オブジェクト</param>
        /// <param name="fileName">ファイル名</param>
        /// <returns></returns>
        public static int Save(ResourceType type, object obj, string fileName = "")
        {
            //save書きは常にリストに格納
            List<string> list = new List<string>();

            //Filename used（custom型用）
            string filename = string.IsNullOrEmpty(fileName) ? type.ToString() : fileName;

            // These checks pick the format: a PropArray is written in multi-line form, a PropDict
            // as one line and a bool as its text; anything else, including null, returns -2
            // without writing.
            if (obj is PropArray)
            {
                //表記を変更したやつ
                var array = obj as PropArray;
                if (array != null)
                {
                    // An empty array adds nothing, so an empty list is passed to WriteData.
                    if (array.Length != 0)
                    {
                        // Each dictionary becomes one list element, which matches Load's
                        // one-dictionary-per-line parsing.
                        foreach (PropDict dict in array.item)
                        {
                            string work = "";
                            // Each entry uses the runtime type of its value, so an int added with
                            // Add<int> is written as "System.Int32".
                            foreach (PropKeyValue pair in dict.item)
                            {
                                // '|' goes only between entries, giving for example
                                // "System.Int32?a?1|System.String?b?x".
                                if (!string.IsNullOrEmpty(work))
                                {
                                    work += DELEMETER_PAIRS;
                                }
                                //pair入力
                                work += pair.val.GetType().ToString() + DELEMETER_PAIR + pair.key.ToString() + DELEMETER_PAIR + pair.val.ToString();

                            }
                            list.Add(work);
                        }
                    }
                }
            }
            else if (obj is PropDict)
            {
                //オーソドックスに
                var dict = obj as PropDict;
                if (dict != null)
                {
                    // An empty dictionary likewise passes an empty list to WriteData.
                    if (dict.Length != 0)
                    {
                        string work = "";
                        foreach (PropKeyValue pair in dict.item)
                        {
                            if (!string.IsNullOrEmpty(work))
                            {
                                work += DELEMETER_PAIRS;
                            }
                            //pair入力

                            string tname = pair.val.GetType().ToString();
                            // The type is compared by its name string, the same way Load
                            // recognises the placeholder; the array is first saved to its own
                            // Custom file named by the key, and only "dummy" is recorded as the
                            // value.
                            if (tname == typeof(PropArray).ToString())
                            {
                                //実際に出力
                                Save(ResourceType.Custom, pair.val, pair.key);
                                //ダミーで記録
                                work += tname + DELEMETER_PAIR + pair.key.ToString() + DELEMETER_PAIR + ARRAY_DUMMY;
                            }
                            else
                            {
                                // The value text comes from ToString; Load reads DateTime, double
                                // and enum values back with the matching Parse call.
                                work += tname + DELEMETER_PAIR + pair.key.ToString() + DELEMETER_PAIR + pair.val.ToString();
                            }
                        }
                        list.Add(work);
                    }
                }
            }
            else if (obj is bool)
            {
                // A bool is written as "True" or "False", which bool.Parse in Load accepts.
                list.Add(obj.ToString());
            }
            else
            {
                // No file is written for an unsupported object.
                return -2;
            }

            //データセーブ
            return _readWriter.WriteData(filename + FILENAME_EXTENSTION, list);
        }

        /// <summary>
        /// リソースファイルを削除
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static int Delete(ResourceType type, string fileName = "")
        {
            Type definedType;
            //データ型のチェック
            _definedType.TryGetValue(type, out definedType);

            //Filename used（custom型で使用）
            string filename = string.IsNullOrEmpty(fileName) ? type.ToString() : fileName;

            // Only PropDict-mapped resources can hold nested array placeholders, so only their
            // files are read before deleting.
            if (definedType != null && definedType == typeof(PropDict))
            {
                //ふぁくるを読み込んでpropArrayも消す
                //データのロード
                string data;
                _readWriter.ReadData(filename + FILENAME_EXTENSTION, out data);

                Type type1 = typeof(bool);
                try
                {

                    foreach (var innerValue in data.Split(DELEMETER_PAIRS))
                    {
                        var pair = innerValue.Split(DELEMETER_PAIR);
                        if (pair.Length == 3)
                        {
                            //まずは型式に変換
                            type1 = Type.GetType(pair[0]);
                            if (type1 == null)
                            {
                                // The key of each placeholder entry names a separate array file,
                                // so "Trays" deletes "Trays.dat" before the main file is removed
                                // below.
                                if (pair[0] == (typeof(PropArray).ToString()))
                                {
                                    _readWriter.DeleteData(pair[1] + FILENAME_EXTENSTION);
                                }
                            }
                        }
                    }
                    _readWriter.DeleteData(filename + FILENAME_EXTENSTION);
                }
                catch (Exception e)
                {
                    Logger.Error(e.ToString());
                    Logger.Warn("Type is {0}", type1.ToString());
                }
            }
            else
            {
                // Other resource types, including Custom array files, delete only the one named
                // file.
                _readWriter.DeleteData(filename + FILENAME_EXTENSTION);
            }


            // The method returns 0 whatever DeleteData reports.
            return 0;
        }
        #endregion
    }
}
