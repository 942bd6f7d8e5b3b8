using System;
using System.Collections.Generic;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.ResourceSet.Models
{
    /// <summary>
    /// A model class that holds information of an item (resource set) 
    /// displayed on the Resource Set List Subview.
    /// </summary>
    public class ResourceSetItemModel : PropsItemModel
    {
        /// <summary>
        /// Constructs for ResourceSetItemModel.
        /// The arguments specifies the properties dictionary to initialize this object.
        /// </summary>
        /// <param name="props">The properties dictionary to initialize this object.</param>
        public ResourceSetItemModel(PropDict props)
            : base(props)
        {
        }

        #region UI Operation Properties
        /// <summary>
        /// Resource set tile is selected when this property is true.
        /// </summary>
        private bool _isSelected;
        public bool IsSelected
        {
            set
            {
                // Setting the same value returns early, so no change notification is raised.
                if (IsSelected == value)
                {
                    return;
                }
                _isSelected = value;
                // Only the visibility property is notified; bindings to IsSelected itself are not
                // updated.
                OnPropertyChanged("IsSelectedVisibility");
            }
            get
            {
                return _isSelected;
            }
        }

        public Visibility IsSelectedVisibility
        {
            get
            {
                if (!IsSelected)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }
        #endregion

        #region Resource Set Properties

        public string ResourceSetName
        {
            get
            {
                return Get<string>("ResourceSetName");
            }
        }

        public String Comment
        {
            get
            {
                return Get<string>("ResourceSetComment");
            }
        }

        /// <summary>
        /// Gets the last update date and time.
        /// The date and time are displayed in local machine's date/time format.
        /// </summary>
        public string UpdateTimeValue
        {
            get
            {
                DateTime dt = Get<DateTime>("ResourceSetDateTime");
                // ToLocalTime treats an Unspecified kind as UTC. ToString uses the current
                // culture's format, so the text varies by machine.
                return dt.ToLocalTime().ToString();
            }
        }

        /// <summary>
        /// Returns the stored value without conversion; only UpdateTimeValue converts it to local
        /// time.
        /// </summary>
        public DateTime UpdateTime
        {
             get
            {
                return Get<DateTime>("ResourceSetDateTime");
            }
        }

        public UInt32 PaperSize
        {
            get
            {
                // Returns the raw stored code without any conversion.
                return Get<UInt32>("PaperSize");
            }
        }

        public UInt32 IBM_CharCode
        {
            get
            {
                return Get<UInt32>("IBM_CharCode");
            }
        }

        public UInt32 JEF_CharCode
        {
            get
            {
                return Get<UInt32>("JEF_CharCode");
            }
        }

        public UInt32 KEIS_CharCode
        {
            get
            {
                return Get<UInt32>("KEIS_CharCode");
            }
        }

        public UInt32 JISEUC_CharCode
        {
            get
            {
                return Get<UInt32>("JISEUC_CharCode");
            }
        }

        public UInt32 SJIS_CharCode
        {
            get
            {
                return Get<UInt32>("SJIS_CharCode");
            }
        }

        #endregion
    }
}
