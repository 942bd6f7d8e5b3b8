/*
 * Fills a dialog model's public properties from their DefaultValueAttribute values by reflection
 * when it is constructed. The required model members do nothing: Modified is always true, Reset is
 * empty, and Load and Apply report success at once.
 */
using System;
using System.Reflection;
using TalviTec.PPSP.Foundation.Attrs;

namespace TalviTec.PPSP.Framework.Models
{
    /// <summary>
    /// Dialog model that initializes its properties from their default value attributes.
    /// </summary>
    public class DefaultDialogModel : DialogModel
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public DefaultDialogModel()
        {
            // GetType() gives the runtime type, so derived-class properties are included. A
            // derived constructor body runs after this, so its own assignments overwrite these
            // defaults.
            LoadDefaultValues();
        }

        /// <summary>
        /// Load default values.
        /// </summary>
        private void LoadDefaultValues()
        {
            foreach (PropertyInfo propertyInfo in GetType().GetProperties())
            {
                // Passing true includes attributes declared on overridden base properties as well.
                object[] customAttributes = propertyInfo.GetCustomAttributes(typeof(DefaultValueAttribute), true);
                foreach (object attribute in customAttributes)
                {
                    DefaultValueAttribute defaultValueAttribute = attribute as DefaultValueAttribute;
                    // PropertyInfo.SetValue throws when the property has no setter or InitialValue
                    // does not fit its type, which makes the constructor fail.
                    propertyInfo.SetValue(this, defaultValueAttribute.InitialValue, null);
                }
            }
        }

        #region abstract functions

        public override bool Modified
        {
            get
            {
                // Always true, so callers treat this model as changed whatever its values are.
                return true;
            }
        }

        public override void Reset()
        {
            //Nop.
        }

        public override void Load(Action<bool> completed)
        {
            // completed runs synchronously within the call and must not be null.
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            completed(true);
        }

        #endregion
    }
}
