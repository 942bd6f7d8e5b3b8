/*
 * Holds the inputs of one drop. A base class bundles the files to send, the printer properties and
 * the print options, and switches the constructing thread to the application's locale.
 * PrintFilesInfo is an ordered list of the dropped files with helpers to add, remove, swap and
 * size them. It keeps FileInfo objects only for paths that existed when they were added, and
 * exposes the list both as a live List and as an enumeration.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Windows;
using TalviTec.ClientTool.DropUtilityCommon.Properties;

namespace TalviTec.ClientTool.DropUtilityCommon
{
    /// <summary>
    /// ドロップユーティリティー起動時のデータの管理用基底クラスです。
    /// </summary>
    /// <remarks>
    /// 印刷データ・印刷先情報を格納します。
    /// </remarks>
    public abstract class DropDataManageAbstract
    {

        /// <summary>
        /// 送信ファイル情報を取得/設定します。
        /// </summary>
        /// <value>
        /// 送信ファイル情報(PrintFilesInfo型)
        /// </value>
        public PrintFilesInfo SendFilesInfo { get; set; }

        /// <summary>
        /// プリンター情報を取得/設定します。
        /// </summary>
        /// <value>
        /// プリンター情報(PrintDataProp型)
        /// </value>
        public PrintDataProp PrintDataProp { get; set; }

        /// <summary>
        /// PrintOptionのDictionaryを取得/設定します。
        /// </summary>
        /// <value>
        /// PrintOptionのDictionary
        /// </value>
        public Dictionary<string, string> Printoption { get; set; }

        /// <summary>
        /// スレッドのカルチャー情報を取得/設定します。
        /// </summary>
        /// <value>
        /// スレッドのカルチャー情報
        /// </value>
        public CultureInfo Cultureinfo { get; set; }




        /// <summary> 
        /// noSetfileドロップユーティリティ起動時のデータの管理用クラスを生成
        /// ※noSetfileは、オプション設定もプリンタ未定と認識させるためのもの。 
        /// ※CopyUlilityをスプールユーティリティから分離させた渡すためのもの 
        /// ※Pringtオブジェクトを生成しておく。
        /// </summary>
        /// <returns>
        /// void
        /// </returns>
        protected DropDataManageAbstract()
        {
            Console.WriteLine("■■DropDataManageAbstract noSetfile start");
            SendFilesInfo = new PrintFilesInfo();
            PrintDataProp = new PrintDataProp("", "");
            // Left null here; UploadRequest turns a null print option into an empty dictionary.
            Printoption = null;

            // The locale string must be a culture name that CultureInfo accepts, otherwise the
            // constructor throws CultureNotFoundException. Both the UI and formatting cultures are
            // set on the current thread only, so other threads keep theirs.
            string culturestr = UtilityMethod.GetpplicationALocale();
            Cultureinfo = new CultureInfo(culturestr);
            System.Threading.Thread.CurrentThread.CurrentUICulture = Cultureinfo;
            System.Threading.Thread.CurrentThread.CurrentCulture = Cultureinfo;

        }


    }

    /// <summary>
    /// ドロップした送信ファイル情報を格納するクラスです。
    /// </summary>
    /// <remarks>
    /// ドロップした送信ファイル情報を格納するクラスです。
    /// </remarks>
    [Serializable]
    public class PrintFilesInfo : IEnumerable<FileInfo>
    {
        /// <summary>
        /// Order matters: GetFirstFile and DeleteFirstFile work on the head, and ReplaceFile swaps
        /// by index.
        /// </summary>
        private List<FileInfo> mSendFileList;

        //-------------------------------------
        // プロパティ
        //-------------------------------------

        public bool SamePrintOptSetting { get; set; }

        // -----------------------------
        // コンストラクタおよびファイナライザ
        // -----------------------------

        public PrintFilesInfo()
        {
            Console.WriteLine("{0} constractor start", MethodBase.GetCurrentMethod().Name);
            mSendFileList = new List<FileInfo>();
            SamePrintOptSetting = false;
        }

        /// <summary> 
        ///フルパスファイル名リストを一括登録クラスを生成 
        /// </summary> 
        public PrintFilesInfo(string[] filepaths):this()
        {
            // Paths that do not exist are skipped silently, because AddFile's false result is
            // ignored here.
            foreach(string filepath in filepaths)
            {
            	AddFile(filepath);	
            }
        }
        ~PrintFilesInfo()
        {
            if (mSendFileList != null)
            {
                this.mSendFileList.Clear();
            }
        }
        //-------------------------------------
        //　メソッド 
        //-------------------------------------
        /// <summary> 
        /// 送信ファイルサイズを返却します
        /// </summary> 
        public long GetSize()
        {
            long size = 0;
            // Total in bytes across all files; FileInfo.Length throws FileNotFoundException for a
            // file deleted after it was added.
            foreach (FileInfo fileInfo in mSendFileList)
            {
                size += fileInfo.Length;
            }
            return size;
        }

        /// <summary> 
        /// 送信ファイルを追加します。
        /// </summary> 
        public bool AddFile(string filepath)
        {
            // Existence is checked only when adding; the file can still disappear before it is
            // sent.
            if( !File.Exists(filepath))
            {
                Console.WriteLine("[ERROR] {0} is not filepath!!", filepath);
                return false;
            }
            FileInfo fileinfo = new FileInfo(filepath);

            // The insert is done under a lock on this instance.
            lock (this)
            {
                mSendFileList.Add(fileinfo);
            }
            return true;        
        }

        /// <summary> 
        ///送信ファイル群を追加 
        /// <param name="filenames">追加するファイルのフルパスファイル名リスト</param> 
        /// </summary> 
        public bool AddFile(string[] filepaths)
        {
            // Returns only the last file's result: a real file followed by a missing one returns
            // false even though the first was added, and an empty array returns false.
            bool ret = false;
            foreach (string name in filepaths)
            {
            	ret = AddFile(name);	
            }
            return ret;
            
        }
    
        /// <summary> 
        /// リストから指定した送信ファイルを削除 
        /// <param name="filename">削除するファイルのフルパスファイル名</param> 
        /// </summary> 
        public bool DeleteFile(string filename)
        {
            bool ret = false;
            IEnumerator<FileInfo> ite = mSendFileList.GetEnumerator();

            while (ite.MoveNext())
            {
                FileInfo fileinfo = ite.Current;
                // Matches on FileInfo.Name, the file name without its folder, ignoring case under
                // the current culture, and removes only the first match; e.g. report.pdf removes
                // the first report.pdf from any folder.
                if (fileinfo.Name.Equals(filename, StringComparison.CurrentCultureIgnoreCase))
                {
                    mSendFileList.Remove(fileinfo);
                    Console.Write("{0} is removed in List", filename);
                    ret = true;
                    // Leaving the loop right after Remove is required, because the list's
                    // enumerator throws InvalidOperationException on the next MoveNext once the
                    // list has changed.
                    break;
                }
            }
            if (ret == false)
            {
                Console.WriteLine("{0} is removed in List", filename);
            }

            return ret;
        }

        /// <summary> 
        /// リストから最初のファイルを削除し、残りのファイルをリストのカウントを返却する。 
        /// <returns>リストのカウント</returns> 
        /// </summary> 
        public int DeleteFirstFile()
        {
            //送信ファイル群の一番上の項目を削除
            try
            {
                // First throws InvalidOperationException on an empty list, which maps to a return
                // of 0; with three files the call returns 2.
                FileInfo fileinfo = mSendFileList.First();
                mSendFileList.Remove(fileinfo);
            }
            catch (ArgumentNullException)
            {
                return 0;
            }
            catch (InvalidOperationException)
            {
                return 0;
            }
            return mSendFileList.Count;


        }
        /// <summary> 
        /// 送信ファイル群を一番最初のファイルを返却する。 
        /// <returns>送信ファイル群を一番最初のファイル名の文字列、なければ空文字列</returns> 
        /// </summary> 
        public FileInfo GetFirstFile()
        {
            // Returns null, not an empty string, when the list is empty.
            if (mSendFileList.Count == 0)
            {
                return null;
            }

            return mSendFileList.First();
        }

        /// <summary> 
        /// 送信ファイル群の位置を変更、あくまでリストの場所の変更 
        /// <param name="selectindex">選択されたファイルの序数</param> 
        /// <param name="toindex">移動する序数</param> 
        /// <returns>bool</returns> 
        /// <remarks> 
        /// コントロールのリストデータの順番は固定なので別で扱わないといけない 
        /// </remarks> 
        /// </summary> 
        public bool ReplaceFile(int selectindex, int toindex)
        {
            // Swaps the two entries rather than moving one: with [a, b, c], ReplaceFile(0, 2)
            // gives [c, b, a]. Only the upper bound is checked, so a negative index reaches the
            // list indexer, which throws ArgumentOutOfRangeException.
            if (selectindex < mSendFileList.Count && toindex < mSendFileList.Count)
            {
                FileInfo selectfileinfo = mSendFileList[selectindex];
                mSendFileList[selectindex] = mSendFileList[toindex];
                mSendFileList[toindex] = selectfileinfo;

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary> 
        /// リスト自体をクリアする 
        /// </summary> 
        public bool Clear()
        {
            mSendFileList.Clear();
            Console.WriteLine("List All Removed.");

            return true;
        }


        /// <summary> 
        /// 送信ファイル群を取得 
        /// </summary> 
        /// <returns>送信ファイルのファイル情報リスト</returns> 
        public List<FileInfo> GetList()
        {
            // Returns the live list, so a caller's changes act on this object directly.
            return mSendFileList;
        }

        /// <summary> 
        /// 送信ファイル群の数を取得 
        /// </summary> 
        /// <returns>送信ファイルの数</returns> 
        public int GetCount()
        {
            return mSendFileList.Count;
        }

        public IEnumerator<FileInfo> GetEnumerator()
        {
            // Iterates the live list; changing the list while a foreach over this object is
            // running makes the next step throw InvalidOperationException.
            foreach (FileInfo file in mSendFileList)
            {
                yield return file;
            }
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

}
