/*
 * Holds one spot colour category entry, made up of a type, name, value and full path, filled from
 * a property dictionary of key/value pairs. Each setter raises a change notification under the
 * same constant that the constructor matches as a dictionary key. Because the constructor fills
 * the entry through these setters, the notifications also fire during construction.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models
{
    public class SpotColorCategoryItemModel : ItemModel
    {
        #region Constants
        const string SPOT_TYPE = "SpotType";
        const string NAME = "Name";
        const string VALUE = "Value";
        const string FULL_PATH = "FullPath";
        #endregion

        #region Private variables
        uint _spotType;
        private string _name = string.Empty;
        private string _value = string.Empty;
        private string _fullPath = string.Empty;
        /// <summary>
        /// The constructor does not fill this field, so it stays 0 until it is set from outside.
        /// </summary>
        uint _selectedCategoryType;
        #endregion

        #region Properties

        public uint SpotType
        {
            get { return _spotType; }
            set 
            { 
                _spotType = value;
                OnPropertyChanged(SPOT_TYPE);
            }
        }

        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                OnPropertyChanged(NAME);
            }
        }

        public string Value
        {
            get { return _value; }
            set
            {
                _value = value;
                OnPropertyChanged(VALUE);
            }
        }

        public uint SelectedCategoryType
        {
            get { return _selectedCategoryType; }
            set
            {
                // Unlike the other setters, this one raises its notification only when the value
                // actually changes.
                if (value != _selectedCategoryType)
                {
                    _selectedCategoryType = value;
                    OnPropertyChanged("SelectedCategoryType");
                }
            }
        }

        public string FullPath
        {
            get { return _fullPath; }
            set
            {
                _fullPath = value;
                OnPropertyChanged(FULL_PATH);
            }
        }

        #endregion

        #region Constructor
        public SpotColorCategoryItemModel(PropDict props)
        {
            // With no item list, the object keeps its defaults: 0 for SpotType and empty strings
            // for the text properties.
            if (props.item == null)
            {
                return;
            }
            foreach (PropKeyValue p in props.item)
            {
                // Keys are compared exactly, unknown keys are skipped, and a repeated key
                // overwrites the earlier one. The casts unbox or convert directly, so a value of
                // another type throws.
                switch (p.key)
                {
                    case SPOT_TYPE:
                        SpotType = (uint)p.val;
                        break;
                    case NAME:
                        Name = (string)p.val;
                        break;
                    case VALUE:
                        Value = (string)p.val;
                        break;
                    case FULL_PATH:
                        FullPath = (string)p.val;
                        break;
                }
            }
        }
        #endregion
    }
}
