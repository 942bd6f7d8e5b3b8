/*
 * Holds one spot colour's name, L, a and b values and type as bindable properties, filled from a
 * print service property dictionary. The constructor walks the key/value pairs and sends each one
 * to the setter whose key matches. Because it uses the setters, each assignment also raises a
 * change notification. The notification uses the same constant string that served as the
 * dictionary key. Keys that match no case are skipped. Keys that never appear leave their
 * defaults: an empty name and zero for the numbers and type.
 */
using System.Collections.Generic;   // List用
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
namespace TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models
{
    public class SpotOutItemModel : ItemModel
    {
        /// <summary>
        /// Each constant is both the key looked up in the incoming dictionary and the property name
        /// passed to OnPropertyChanged, so changing one string affects both uses.
        /// </summary>
        private const string SPOT_NAME = "SpotName";
        private const string SPOT_L_VALUE = "SpotLValue";
        private const string SPOT_A_VALUE = "SpotAValue";
        private const string SPOT_B_VALUE = "SpotBValue";
        private const string SPOT_TYPE = "SpotType";

        public string SpotName
        {
            get
            {
                return _spotName;
            }
            set 
            {
                _spotName = value;
                OnPropertyChanged(SPOT_NAME);
            }
        }

        public float SpotLValue
        {
            get
            {
                return _spotLValue;
            }
            set
            {
                _spotLValue = value;
                OnPropertyChanged(SPOT_L_VALUE);
            }
        }

        public float SpotAValue
        {
            get
            {
                return _spotAValue;
            }

            set
            {
                _spotAValue = value;
                OnPropertyChanged(SPOT_A_VALUE);
            }
        }

        public float SpotBValue
        {
            get
            {
                return _spotBValue;
            }

            set
            {
                _spotBValue = value;
                OnPropertyChanged(SPOT_B_VALUE);
            }
        }

        public uint SpotType
        {
            get 
            {
                return _spotType;
            }
            set
            {
                _spotType = value;
                OnPropertyChanged(SPOT_TYPE);
            }
        }

        private string _spotName = string.Empty;
        private float _spotLValue;
        private float _spotAValue;
        private float _spotBValue;
        private uint _spotType;
        
        /// <summary>
        /// Each cast below assumes the value stored under that key already has the property's type
        /// (string, float or uint).
        /// </summary>
        public SpotOutItemModel(PrintService.PropDict props)
        {
            // With no item list every property keeps its field default.
            if (props.item == null)
            {
                return;
            }
            
            foreach (PrintService.PropKeyValue item in props.item)
            {
                // If a key appears twice, the later pair overwrites the earlier one.
                switch (item.key)
                {
                    // スポット名称
                    case SPOT_NAME:
                       SpotName = (string)item.val;
                       break;
                    // スポットのＬ値
                    case SPOT_L_VALUE:
                        SpotLValue = (float)item.val;
                        break;
                    // スポットのａ値
                    case SPOT_A_VALUE:
                        SpotAValue = (float)item.val; 
                        break;
                    // スポットのｂ値
                    case SPOT_B_VALUE:
                        SpotBValue = (float)item.val;
                        break;
                    // スポットの種類
                    case SPOT_TYPE:
                        SpotType = (uint)item.val;
                        break;
                }
            }
        }
    }
}
