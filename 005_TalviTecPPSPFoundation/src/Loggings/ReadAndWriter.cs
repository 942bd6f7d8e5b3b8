/*
 * Reads, replaces and deletes text files in one folder, and serializes those operations across
 * every instance and process that opens the same named mutex. Each instance keeps its own folder,
 * while the constructor stores a handle to the named mutex in a static field shared by all
 * instances. Write, read and delete wait on the mutex, swallow any exception from the file work,
 * release the mutex in finally, and return 0 whether or not that work succeeded. CheckData tests
 * whether a file exists without taking the mutex.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Threading;
using System.Threading;


namespace TalviTec.PPSP.Foundation.Loggings
{
    public class ReadAndWriter
    {
        /// <summary>
        /// 情報を格納するフォルダ
        /// </summary>
        private string _folderPath;

        /// <summary>
        /// 排他で使うMutex
        /// </summary>
        static System.Threading.Mutex _mutex;

        public ReadAndWriter(string folderPath)
        {
            // A null folderPath leaves _folderPath null, and Path.Combine in the later calls then
            // throws ArgumentNullException outside their try blocks.
            if (folderPath != null)
            {
                this._folderPath = folderPath;
            }

            //Mutexの作成
            _mutex = new System.Threading.Mutex(false, "PrintStation_ResrouceInfoWriter");
       }


        public int WriteData(string filename, List<string> lines)
        {

            string saveFileName = Path.Combine(this._folderPath, filename);

            if (saveFileName != null)
            {
                try
                {
                    //mutexポイント1
                    _mutex.WaitOne();

                    //古いデータを消して、追加書き込みにします
                    File.Delete(saveFileName);

                    // The delete and the append run under one lock, so a reader holding the mutex
                    // never sees the file missing between them. File.Delete does not throw when
                    // the file is absent, and FileMode.Append creates the file, so the net effect
                    // is a full overwrite with one line per list entry.
                    using (System.IO.FileStream fs = System.IO.File.Open(saveFileName, System.IO.FileMode.Append))
                    {
                        using (System.IO.StreamWriter sw = new System.IO.StreamWriter(fs))
                        {
                            for (int i = 0; i < lines.Count; i++)
                            {
                                sw.WriteLine(lines[i]);
                            }


                            sw.Close();
                        }
                        fs.Close();

                    }

                }
                catch (Exception ex)
                {
                }
                finally
                {
                    //mutexポイント2
                    _mutex.ReleaseMutex();
                }
            }
            return 0;

        }

        public int ReadData(string filename, out string result)
        {
            string _result = "";
            string saveFileName = Path.Combine(this._folderPath, filename);

            if (saveFileName != null)
            {
                try
                {
                    //mutexポイント1
                    _mutex.WaitOne();

                    // ファイルを開く
                    using (System.IO.FileStream fs = System.IO.File.Open(saveFileName, System.IO.FileMode.Open))
                    {
                        using (System.IO.StreamReader sr = new System.IO.StreamReader(fs))
                        {
                            // A missing file makes File.Open throw FileNotFoundException, which
                            // the catch swallows, so result comes back as an empty string.
                            _result = sr.ReadToEnd();
                            sr.Close();
                        }

                    }

                }
                catch (Exception ex)
                {
                }
                finally
                {
                    //mutexポイント2
                    _mutex.ReleaseMutex();
                }
            }

            result = _result;

            return 0;
        }

        public int DeleteData(string filename)
        {
            string saveFileName = Path.Combine(this._folderPath, filename);

            if (saveFileName != null)
            {
                try
                {
                    //mutexポイント1
                    _mutex.WaitOne();

                    //ファイルを削除
                    File.Delete(saveFileName);

                }
                catch (Exception ex)
                {
                }
                finally
                {
                    //mutexポイント2
                    _mutex.ReleaseMutex();
                }

            }
            return 0;
        }

        public bool CheckData(string filename)
        {
            string targetPath = Path.Combine(this._folderPath, filename);

            // No mutex is taken here, so a concurrent WriteData can delete and recreate the file
            // just after this returns.
            return System.IO.File.Exists(targetPath);
        }
    }
}
