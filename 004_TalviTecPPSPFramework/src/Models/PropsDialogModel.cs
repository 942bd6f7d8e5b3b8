using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Attrs;
using TalviTec.PPSP.PrintService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace TalviTec.PPSP.Framework.Models
{
    /// <summary>
    /// Keeps the loaded values in _originalDict and only the edited keys in _modifiedDict. Reads
    /// prefer the edit, Modified is true while any edit exists, and Reset drops every edit.
    /// </summary>
    public abstract class PropsDialogModel : DialogModel
    {
        /// <summary>
        /// 元の PropDict
        /// </summary>
        protected PropDict _originalDict;

        /// <summary>
        /// 変更された項目のみを格納します
        /// 変更されていないかどうかは、内容が空であるかどうかで判断します
        /// </summary>
        protected PropDict _modifiedDict;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PropsDialogModel()
        {
            _originalDict = new PropDict();
            _modifiedDict = new PropDict();

            LoadDefaultValues();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="props"></param>
        public PropsDialogModel(PropDict props)
        {
            // The passed dictionary itself becomes the original, so the default values loaded
            // below are written into the caller's PropDict.
            _originalDict = props;
            _modifiedDict = new PropDict();

            LoadDefaultValues();
        }

        /// <summary>
        /// プロパティに対するデフォルト値を PropDict に読み込みます
        /// </summary>
        private void LoadDefaultValues()
        {
            // Properties of the runtime type that carry DefaultValueAttribute are seeded into the
            // original under the property name.
            var attrs = from p in this.GetType().GetProperties()
                        from attr in p.GetCustomAttributes(typeof(DefaultValueAttribute), true)
                        select new { Name = p.Name, Attr = attr as DefaultValueAttribute };

            foreach (var res in attrs)
            {
                _originalDict.Set<object>(res.Name, res.Attr.InitialValue);
            }
        }

        /// <summary>
        /// デフォルト値を PropDict に読み込みます
        /// </summary>
        protected void SetDefault<T>(string key, T val)
        {
            _originalDict.Set(key, val);
        }

        /// <summary>
        /// 内容を取得します
        /// </summary>
        protected T Get<T>(string key)
        {
            // An edited value shadows the original one for the same key.
            if (_modifiedDict.Contains(key))
            {
                return _modifiedDict.Get<T>(key);
            }
            else
            {
                return _originalDict.Get<T>(key);
            }
        }

        /// <summary>
        /// 編集された内容を取得します．
        /// </summary>
        protected T GetFromModified<T>(string key)
        {
            return _modifiedDict.Get<T>(key);
        }

        /// <summary>
        /// 内容を設定します
        /// </summary>
        /// <param name="key"></param>
        /// <param name="val"></param>
        protected void Set<T>(string key, T val)
        {
            // Every Set counts as an edit, even one equal to the original, so Modified turns true.
            // The key is raised as the property name, so keys must match bound property names.
            if (_modifiedDict.Contains(key))
            {
                _modifiedDict.Set<T>(key, val);
            }
            else
            {
                _modifiedDict.Add<T>(key, val);
            }

            OnPropertyChanged(key);
        }

        /// <summary>
        /// NULLABLE の内容を取得します
        /// </summary>
        protected T? GetNullable<T>(string key) where T : struct
        {
            // Only edits are read. A key that has a value in the original but no edit still
            // returns null.
            if (_modifiedDict.Contains(key))
            {
                return _modifiedDict.Get<T>(key);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// NULLABLE の内容を設定します
        /// </summary>
        protected void SetNullable<T>(string key, T? val) where T : struct
        {
            // Null removes the edit, and removing one raises the property change.
            if (val.HasValue)
            {
                this.Set<T>(key, (T)val);
            }
            else if (this.Remove(key))
            {
                OnPropertyChanged(key);
            }
        }

        /// <summary>
        /// 指定したキーを含むかどうかを判定
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        protected bool Contains(string key)
        {
            // Only the original is checked, so a key that exists only as an edit reports false.
            return _originalDict.Contains(key);
        }

        public void SetOriginalDict(PropDict props)
        {
            if (props == null) { throw new NullReferenceException(); }
            this._originalDict = props;
        }

        public bool Remove(string key)
        {
            if (_modifiedDict.Contains(key) && _modifiedDict.Remove(key))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 現在の内容ソースが変更されているかどうかを取得します。
        /// </summary>
        public override bool Modified
        {
            get
            {
                return (_modifiedDict.Length > 0);
            }
        }

        /// <summary>
        /// 変更を取消し、最初に読来た状態に戻します。
        /// </summary>
        public override void Reset()
        {
            // The edits are swapped out before notifying, so handlers that read properties see the
            // original values.
            PropDict tmp = this._modifiedDict;
            this._modifiedDict = new PropDict();
            if (tmp.item != null)
            {
                foreach (PropKeyValue item in tmp.item)
                {
                    OnPropertyChanged(item.key);
                }
            }
        }
    }
}
