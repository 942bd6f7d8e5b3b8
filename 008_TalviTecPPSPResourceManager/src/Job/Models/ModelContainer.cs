/*
 * Process-wide registry that stores objects under string keys and returns them by key and type.
 * Current creates the single container on first access and returns the same one afterward, and
 * Initialize empties it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace TalviTec.PPSP.ResourceManager.Job.Models {

    /// <summary>
    /// 部品を保持するクラスです。
    /// </summary>
    public class ModelContainer {
        /// <summary>
        /// プライベートのカレント部品を保持
        /// </summary>
        private static ModelContainer _current;
        private ModelContainer() {
            Instances = new Dictionary<string, object>();
        }

        /// <summary>
        /// カレントの部品のゲッターです。
        /// </summary>
        public static ModelContainer Current {
            get {
                var container = _current ?? new ModelContainer();
                _current = container;
                return container;
            }
        }

        /// <summary>
        /// インスタンス辞書
        /// </summary>
        private IDictionary<string, object> Instances { get; set; }
        /// <summary>
        /// 辞書に登録します。
        /// </summary>
        /// <param name="key">キー</param>
        /// <param name="m">部品</param>
        public void Registor(string key, object m) {
            // Keys are unique: registering an existing key throws ArgumentException and keeps the
            // first object.
            if (Instances.ContainsKey(key)) {
                throw new ArgumentException("Same key already exists.");
            }

            Instances.Add(key, m);
        }

        /// <summary>
        /// インスタンスを返します。
        /// </summary>
        /// <typeparam name="T">部品の型</typeparam>
        /// <param name="key">キー</param>
        /// <returns>部品</returns>
        public T GetInstance<T>(string key) where T : class {
            // This returns null when the key is missing or the stored object is not a T, so
            // callers must check for null.
            return (Instances.ContainsKey(key)) ? Instances[key] as T : default(T);
        }
        /// <summary>
        /// 初期化します。
        /// </summary>
        public void Initialize() {
            // Clearing leaves the container itself in place, so Current still returns the same
            // instance afterward.
            if (Instances.Any()) {
                Instances.Clear();
            }
        }
    }
}
