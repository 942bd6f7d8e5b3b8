using System;
using System.Collections.Generic;
using System.Linq;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Framework.Models
{
    /// <summary>
    /// Base class of models created from property dictionary.
    /// </summary>
    public abstract class PropsItemModel : ItemModel
    {
        /// <summary>
        /// Every property value is read from and written to this dictionary; the model keeps no
        /// separate fields for them.
        /// </summary>
        protected PropDict _dict;

        /// <summary>
        /// Constructor.
        /// </summary>
        public PropsItemModel()
        {
            _dict = new PropDict();
        }

        /// <summary>
        /// Constructor with property dictionary.
        /// </summary>
        /// <param name="dict">Property dictionary.</param>
        public PropsItemModel(PropDict dict)
        {
            // Stores the given dictionary itself, so changes made elsewhere show through this
            // model.
            _dict = dict;
        }

        /// <summary>
        /// Generic method to get value from a proprety.
        /// </summary>
        /// <typeparam name="T">Value type.</typeparam>
        /// <param name="key">Property key.</param>
        /// <returns>The proprety value.</returns>
        protected T Get<T>(string key)
        {
            return _dict.Get<T>(key);
        }
        /// <summary>
        /// Find if a proprety exisits with specified key.
        /// </summary>
        /// <param name="key">Property key.</param>
        /// <returns>True if a property exists with specified key.</returns>
        protected bool Contains(string key)
        {
            return _dict.Contains(key);
        }
        /// <summary>
        /// Generic method to set a value to a property.
        /// </summary>
        /// <typeparam name="T">Value type.</typeparam>
        /// <param name="key">Property key.</param>
        /// <param name="val">New value to be set.</param>
        protected void Set<T>(string key, T val)
        {
            _dict.Set<T>(key, val);
            // The dictionary key doubles as the property name in the change notification, so
            // bindings only update when the key matches a public property name.
            OnPropertyChanged(key);
        }

        /// <summary>
        /// Remove a proprety from the dictionary.
        /// </summary>
        /// <param name="key">Property key.</param>
        /// <returns>True if a property is removed successfully.</returns>
        public bool Remove(string key)
        {
            // Raises no change notification, unlike Set.
            return _dict.Remove(key);
        }
    }
}
