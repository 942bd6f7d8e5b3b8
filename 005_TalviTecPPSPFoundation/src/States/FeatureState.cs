/*
 * Stores a validity flag, a display name and a comment for each feature key, in three independent
 * dictionaries. The Set methods add or overwrite entries. The Get methods fall back to false, "No
 * exists" or "T.B.D." when a key is missing.
 */
using System.Collections.Generic;

namespace TalviTec.PPSP.Foundation.States
{
    public class FeatureState : NotificationObject
    {
        /// <summary>
        /// ContainsKey and Keys look only at validations, so a key that was given just a name or a
        /// comment is not listed.
        /// </summary>
        public bool ContainsKey(string type)
        {
            return _validations.ContainsKey(type);
        }

        public IEnumerable<string> Keys
        {
            get { return _validations.Keys; }
        }

        public bool GetValidation(string key)
        {
            return _validations.ContainsKey(key) && _validations[key];
        }

        /// <summary>
        /// A null key throws ArgumentNullException from the dictionary, as in every other method
        /// here.
        /// </summary>
        public void SetValidation(string key, bool valid)
        {
            _validations[key] = valid;
        }

        private Dictionary<string, bool> _validations = new Dictionary<string, bool>();
        private Dictionary<string, string> _names = new Dictionary<string, string>();
        private Dictionary<string, string> _comments = new Dictionary<string, string>();

        public string GetName(string key)
        {
            if (_names.ContainsKey(key))
            {
                return _names[key];
            }
            return "No exists";
        }

        public void SetName(string key, string name)
        {
            _names[key] = name;
        }

        public string GetComment(string key)
        {
            if (_comments.ContainsKey(key))
            {
                return _comments[key];
            }
            return "T.B.D.";
        }

        public void SetComment(string key, string name)
        {
            _comments[key] = name;
        }

        #region -- initialize --
        /// <summary>
        /// Empties all three maps. Afterwards every key reads as invalid, with the fallback name
        /// and comment.
        /// </summary>
        public void Initialize()
        {
            _validations.Clear();
            _names.Clear();
            _comments.Clear();
        }
        #endregion
    }
}
