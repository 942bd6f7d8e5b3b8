/*
 * Keeps one process-wide string-keyed dictionary that is saved to a single file in isolated
 * storage scoped by user, domain and assembly. The static constructor builds the only instance,
 * whose private constructor loads the file with BinaryFormatter. Save writes a fresh plain
 * Dictionary copy, replacing the file, and the finalizer also calls Save. Both loading and saving
 * swallow every exception, so a missing, unreadable or unwritable file leaves the in-memory
 * contents as they are, with no error reported. Values must be BinaryFormatter-serializable for
 * Save to write them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.IsolatedStorage;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace TalviTec.PPSP.Portability
{
    /// <summary>
    /// IsolatedStorageSettingsクラスの定義。
    /// </summary>
    [Serializable]
    public class IsolatedStorageSettings : Dictionary<string, object>
    {

        /// <summary>
        /// ファイル名
        /// </summary>
        private const String filename = "isolatedStrage.bin";

        /// <summary>
        /// シングルトンパターン
        /// </summary>
        private static readonly IsolatedStorageSettings instance;
        /// <summary>
        /// Runs once, before the first access to the class, so the file is read on first use of
        /// ApplicationSettings.
        /// </summary>
        static IsolatedStorageSettings()
        {
            instance = new IsolatedStorageSettings();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private IsolatedStorageSettings()
        {
            // The private constructor means this is the only place entries are read from disk.
            Load();
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~IsolatedStorageSettings()
        {
            // Runs when the garbage collector finalizes the instance, so changes not passed to
            // Save explicitly are written only then.
            Save();
        }

        /// <summary>
        /// シングルトンパターン
        /// </summary>
        public static IsolatedStorageSettings ApplicationSettings
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// ContainsKey
        /// </summary>
        /// <param name="key">キー</param>
        /// <returns></returns>
        public bool Contains(string key)
        {
            // Same result as ContainsKey; offered under this name for callers of the settings API.
            return this.ContainsKey(key);
        }

        /// <summary>
        /// Load
        /// ロード
        /// </summary>
        private void Load()
        {
            // The same scope flags are used in Save, so both methods reach the same store.
            IsolatedStorageFile isolatedStorage = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Domain | IsolatedStorageScope.Assembly, null, null);

            // Used as an existence check: when the file is absent the dictionary stays empty and
            // nothing is created.
            if (isolatedStorage.GetFileNames(filename).Length == 0)
            {
                return;
            }
            using (Stream stream = new IsolatedStorageFileStream(filename, FileMode.OpenOrCreate, isolatedStorage))
            {
                if (stream != null)
                {
                    IFormatter formatter = new BinaryFormatter();
                    try
                    {
                        // The file must hold a Dictionary<string,object>; if deserializing or the
                        // cast fails, the catch is reached before any entry is copied, so the
                        // settings stay empty.
                        var dic = (Dictionary<string, object>)formatter.Deserialize(stream);
                        foreach (var kv in dic)
                        {
                            // The indexer is used instead of Add, so any entry already present
                            // with the same key is overwritten, not duplicated.
                            this[kv.Key] = kv.Value;
                        }
                    }
                    catch (Exception)
                    {
                        //ignore.
                    }
                }
            }
        }

        /// <summary>
        /// Save
        /// </summary>
        public void Save()
        {
            try {
                IFormatter formatter = new BinaryFormatter();
                // Copies the entries into a plain Dictionary, so the file holds exactly the type
                // that Load casts back to.
                var dic = new Dictionary<string, object>();
                foreach (var kv in this)
                {
                    dic[kv.Key] = kv.Value;
                }
                IsolatedStorageFile isolatedStorage = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Domain | IsolatedStorageScope.Assembly, null, null);
                // FileMode.Create truncates an existing file, so every save replaces the earlier
                // contents.
                using (Stream stream = new IsolatedStorageFileStream(filename, FileMode.Create, isolatedStorage))
                {
                    if (stream != null)
                    {
                        formatter.Serialize(stream, dic);
                    }
                }
            }
            catch(Exception)
            {
                //ignore.
            }
        }
    }
}
