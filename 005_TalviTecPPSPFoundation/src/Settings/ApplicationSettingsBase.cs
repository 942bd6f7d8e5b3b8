/*
 * Base for settings classes that keep values under string keys in the application's
 * isolated-storage settings and raise property-change notifications when the indexer changes a
 * value. The constructor takes the shared store, logging any failure, and then seeds defaults
 * through Reset.
 */
using System;
using System.Linq;
using System.Reflection;
using TalviTec.PPSP.Foundation.Attrs;
using TalviTec.PPSP.Portability;

namespace TalviTec.PPSP.Foundation.Settings
{
    public abstract class ApplicationSettingsBase : NotificationObject
    {
        private IsolatedStorageSettings _settings;

        public ApplicationSettingsBase()
        {
            try
            {
                _settings = IsolatedStorageSettings.ApplicationSettings;
            }
            catch (Exception e)
            {
                Logger.Error(e.ToString());
            }

            Reset();
        }

        public virtual object this[string key]
        {
            get
            {
                return _settings[key];
            }
            set
            {
                // This compares values, so a boxed value equal to the stored one does not count
                // as a change.
                if (!Equals(_settings[key], value))
                {
                    _settings[key] = value;
                    OnPropertyChanged(key);
                }
            }
        }

        /// <summary>
        /// Unlike the indexer, this writes without an equality check and raises no notification.
        /// </summary>
        protected void Add(string key, object val)
        {
            _settings[key] = val;
        }

        public virtual bool Contains(string key)
        {
            return _settings.Contains(key);
        }

        /// <summary>
        /// For each public property, including inherited ones, that carries DefaultValueAttribute,
        /// this writes InitialValue under the property's name only when that key is absent. Stored
        /// values are kept, so calling Reset later does not return existing keys to their defaults.
        /// </summary>
        public virtual void Reset()
        {
            // DefaultValueAttributeを使用して、デフォルト値を設定します

            foreach (PropertyInfo pi in this.GetType().GetProperties())
            {
                object[] attrs = pi.GetCustomAttributes(typeof(DefaultValueAttribute), true);

                foreach (object attr in attrs)
                {
                    DefaultValueAttribute dva = attr as DefaultValueAttribute;

                    if (!_settings.Contains(pi.Name))
                    {
                        _settings[pi.Name] = dva.InitialValue;
                    }
                }
            }
        }
    }

}
