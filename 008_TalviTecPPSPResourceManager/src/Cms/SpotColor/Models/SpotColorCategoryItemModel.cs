/*
 * Represents one spot colour category entry built from a property dictionary. The constructor maps
 * known keys to the spot type, name, value and full path. Setting the value derives the numeric
 * category type that the item exposes for binding. Each property raises a change notification
 * under a name taken from the key constants, so dictionary keys and notification names stay the
 * same.
 */
using System;
using System.Linq;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using System.Windows.Interactivity;
using System.Windows;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models
{
    public class SpotColorCategoryItemModel : ItemModel
    {
        private const string SPOT_TYPE = "SpotType";
        private const string NAME = "Name";
        private const string VALUE = "Value";
        private const string FULL_PATH = "FullPath";

        private string _name = string.Empty;
        private string _value = string.Empty;
        private uint _spotType;
        /// <summary>
        /// Derived from Value through GetSpotColorCategoryType rather than read from the
        /// dictionary.
        /// </summary>
        private uint _selectedCategoryType;

        /// <summary>
        /// spot type indicates the type of custom color
        /// </summary>
        public uint SpotType
        {
            get { return _spotType; }
            set { _spotType = value; OnPropertyChanged(SPOT_TYPE); }
        }

        /// <summary>
        /// The name of the spot color profile
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; OnPropertyChanged(NAME); }
        }

        /// <summary>
        /// The value of the spot color profile
        /// </summary>
        public string Value
        {
            get { return _value; }
            set
            {
                _value = value;
                // Recomputed on every assignment, so Value and SelectedCategoryType always agree;
                // Value must not be null, because GetSpotColorCategoryType lower-cases it.
                SelectedCategoryType = GetSpotColorCategoryType(value);
                OnPropertyChanged(VALUE);
            }
        }

        public uint SelectedCategoryType
        {
            get { return _selectedCategoryType; }
            set
            {
                // Raises a notification only on a real change, so re-deriving the same category
                // stays silent.
                if (value != _selectedCategoryType)
                {
                    _selectedCategoryType = value;
                    OnPropertyChanged("SelectedCategoryType");
                }
            }
        }

        private string _fullPath = string.Empty;
        /// <summary>
        /// full path
        /// </summary>
        public string FullPath
        {
            get { return _fullPath; }
            set { _fullPath = value; OnPropertyChanged(FULL_PATH); }
        }

        public SpotColorCategoryItemModel(PropDict props)
        {
            // With no item list the entry keeps its empty strings and a zero SpotType.
            if (props.item == null)
            {
                return;
            }

            foreach (PropKeyValue prop in props.item)
            {
                // Unknown keys are ignored and a repeated key overwrites the earlier value; each
                // val is cast to the property's type, so SpotType needs a boxed uint and the
                // others strings, or the cast throws InvalidCastException.
                switch (prop.key)
                {
                    case SPOT_TYPE:
                        this.SpotType = (uint)prop.val;
                        break;
                    case NAME:
                        this.Name = (string)prop.val;
                        break;
                    case VALUE:
                        this.Value = (string)prop.val;
                        break;
                    case FULL_PATH:
                        this.FullPath = (string)prop.val;
                        break;
                }
            }
        }

        /// <summary>
        /// Tests whether the decimal text of each enum value's number contains the lower-cased
        /// argument, in the order SB2000, SB500, MB, Work, so the first match wins and SC is the
        /// fallback; an empty argument is contained in every string and so yields SB2000.
        /// </summary>
        public uint GetSpotColorCategoryType(string strCategory)
        {
            if (((uint)CmsSpotExEnum.UICOMM_InkType_Spot.SB2000).ToString().ToLower().Contains(strCategory.ToLower()))
            {
                return (uint)CmsSpotExEnum.UICOMM_InkType_Spot.SB2000;
            }
            else if (((uint)CmsSpotExEnum.UICOMM_InkType_Spot.SB500).ToString().ToLower().Contains(strCategory.ToLower()))
            {
                return (uint)CmsSpotExEnum.UICOMM_InkType_Spot.SB500;
            }
            else if (((uint)CmsSpotExEnum.UICOMM_InkType_Spot.MB).ToString().ToLower().Contains(strCategory.ToLower()))
            {
                return (uint)CmsSpotExEnum.UICOMM_InkType_Spot.MB;
            }
            else if (((uint)CmsSpotExEnum.UICOMM_InkType_Spot.Work).ToString().ToLower().Contains(strCategory.ToLower()))
            {
                return (uint)CmsSpotExEnum.UICOMM_InkType_Spot.Work;
            }
            else
            {
                return (uint)CmsSpotExEnum.UICOMM_InkType_Spot.SC;
            }
        }
    }
}
