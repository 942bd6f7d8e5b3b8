/*
 * Holds the path of one selected file and its bare file name, taken either from an OpenFileDialog
 * handed to the constructor or from SetFileFullPath. The three fields are static, so every
 * instance reads and writes the same path.
 */
using System;
using Microsoft.Win32;
using System.IO;

namespace TalviTec.ClientTool.ProdcutDropUtilityApp
{
    class FileManager
    {
        /// <summary>
        /// Static, so a value set through one instance is seen by all the others.
        /// </summary>
        static private string mFile;                   /// ファイル名
        static private string mFileFullPath;           /// ファイルフルパス
        static private OpenFileDialog ofd;             /// ファイルダイアログ

        /// <summary>
        //コンストラクタ
        /// </summary>
        static FileManager()
        {
            Console.WriteLine("静的コンストラクタ呼び出し");
            //コンストラクタ初期化はここでやらない
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="MainOfd">メインOFD</param>
        public FileManager(OpenFileDialog MainOfd = null)
        {
            // With no dialog the shared fields keep whatever an earlier instance or
            // SetFileFullPath stored, which is null if nothing was set.
            if (MainOfd != null)
            {
                ofd = MainOfd;                          //メインOFDはdamy.csから渡されてくる
                mFileFullPath = ofd.FileName;           // ファイルのフルパスを取得
                mFile = Path.GetFileName(mFileFullPath);// ファイル名を取得
            }
            Console.WriteLine("コンストラクタ呼び出し");
        }

        /// <summary>
        /// 指定したファイルにする
        /// </summary>
        /// <param name="FileFullPath">ファイルのフルパス</param>
        public void SetFileFullPath(string FileFullPath)
        {
            mFileFullPath = FileFullPath;
            // Path.GetFileName keeps only the part after the last directory separator, so
            // "C:\work\a.pdf" gives "a.pdf".
            mFile = Path.GetFileName(mFileFullPath);// ファイル名を取得
        }

        /// <summary>
        /// ファイルフルパスの取得
        /// </summary>
        /// <returns></returns>
        public string GetFileFullPath()
        {
            return mFileFullPath;
        }
        /// <summary>
        /// ファイル名の取得
        /// </summary>
        /// <returns></returns>
        public string GetFileName()
        {
            return mFile;
        }
    }
}
