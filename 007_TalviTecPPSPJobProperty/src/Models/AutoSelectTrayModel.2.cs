/*
 * Edits the media type that auto tray selection matches, on a model that snapshots the parent job
 * model's media fields into _originalDict when it is built. PaperTypeUI packs several of those
 * fields into one selection key whose format depends on the first device's engine type. For the
 * HeavyStockPhysicsConv engine, the constructor also builds the paper type and basis weight lists
 * that the key is chosen from. Apply splits the chosen key back into the separate fields, then
 * passes _modifiedDict to the factory. Load has nothing to fetch and only signals success.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Services;

using JobPropertyStrings = TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings;

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// Dialog model for auto tray selection. Values are read and written through the base class's
    /// Get/Set by string key, so each key here must match the name used in the constructor
    /// snapshot.
    /// </summary>
    public class AutoSelectTrayModel : PropsDialogModel
    {
        /// <summary>
        /// Job model the snapshot is taken from. It is stored but not read again in this class.
        /// </summary>
        private JobPropsBaseModel _parentModel;

        /// <summary>
        /// Receives the changed values in Apply.
        /// </summary>
        private AutoSelectTrayDialogFactory _factory;

        /// <summary>
        /// Stays null unless the engine is HeavyStockPhysicsConv, because only that branch of the
        /// constructor fills these two lists.
        /// </summary>
        private ObservableCollection<PaperTypeItemModel> _paperTypeCollection;
        private ObservableCollection<PaperWeightItemModel> _paperWeightCollection;

        public AutoSelectTrayModel(JobPropsBaseModel model, AutoSelectTrayDialogFactory factory)
            : base()
        {
            _parentModel = model;
            _factory = factory;

            // Snapshot of the parent's media fields. These entries must be added before
            // PaperTypeUI is derived below, because that derivation reads them back through the
            // properties.
            this._originalDict.Add<string>("PaperType", model.PaperType);
            this._originalDict.Add<string>("PaperTypeCustomName", model.PaperTypeCustomName);
            this._originalDict.Add<int>("PaperTypeCustomNumber", model.PaperTypeCustomNumber);
            this._originalDict.Add<string>("MediaTypeTabbed", model.MediaTypeTabbed);
            this._originalDict.Add<int>("MediaTypeSequence", model.MediaTypeSequence);
            this._originalDict.Add<string>("PaperColor", model.PaperColor);
            this._originalDict.Add<string>("PaperColorCustomName", model.PaperColorCustomName);
            this._originalDict.Add<string>("MediaTypeWeight", model.MediaTypeWeight);
            this._originalDict.Add<int>("MediaTypeWeightValue", model.MediaTypeWeightValue);
            this._originalDict.Add<string>("MediaTypeDrilled", model.MediaTypeDrilled);
            this._originalDict.Add<string>("MediaTypeGlossFine", model.MediaTypeGlossFine);
            this._originalDict.Add<string>("MediaTypeCoatingMaterial", model.MediaTypeCoatingMaterial);
            this._originalDict.Add<string>("MediaTypePreprinted", model.MediaTypePreprinted);

            // Only the first device entry's engine type decides which PaperTypeUI format is used.
            // Apply repeats this same test, so both sides agree on the key format.
            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.HeavyStockPhysicsConv)
            {
                COMM_CONV_MEDIA_TYPE convMedia = COMM_CONV_MEDIA_TYPE.MEDIA_STANDARD;
                // The stored string fields are parsed back to enum values. A field that does not
                // parse as an integer makes int.Parse throw here.
                var mediaModel = new MediaTypeInfoItemModel()
                {
                    PaperType = (COMM_MEDIA_TYPE)int.Parse(model.PaperType),
                    Tabbed = (COMM_MEDIA_TABBED)int.Parse(model.MediaTypeTabbed),
                    CoatingMaterial = (COMM_MEDIA_COATING_MATERIAL)int.Parse(model.MediaTypeCoatingMaterial),
                    Preprinted = (COMM_MEDIA_PREPRINTED)int.Parse(model.MediaTypePreprinted),
                    Drilled = (COMM_MEDIA_DRILLED)int.Parse(model.MediaTypeDrilled),
                };

                // Folds the five media fields into one combined media value for this engine.
                MediaTypeInfoConverter.ConvertMediaTypeInfoToEnum(mediaModel, out convMedia, UPRTStructuresEnum.UPD_ENGINE.HeavyStockPhysicsConv);
                if (convMedia == COMM_CONV_MEDIA_TYPE.MEDIA_CUSTOM)
                {
                    // A custom type needs its custom number as well, giving a key such as
                    // "<custom>_4" for custom number 4. This matches the Value format built at the
                    // end of initializePaperTypeCollection, so the stored key lines up with a list
                    // item.
                    this._originalDict.Add<string>("PaperTypeUI", ((int)convMedia).ToString() + "_" + PaperTypeCustomNumber.ToString());
                }
                else
                {
                    // A non-custom type is keyed by the combined value alone, with no underscore
                    // part.
                    this._originalDict.Add<string>("PaperTypeUI", ((int)convMedia).ToString());
                }

                // Both lists are built only for this engine; on other engines they stay null.
                initializePaperTypeCollection();
                initializePaperWeightCollection();
            }
            else
            {
                // Other engines use the key "PaperType_MediaTypeTabbed"; for example, "3" and "1"
                // give "3_1". Apply splits it back on the underscore.
                this._originalDict.Add<string>("PaperTypeUI", this.PaperType + "_" + this.MediaTypeTabbed);
            }
        }

        /// <summary>
        /// Gets the paper type collection.
        /// </summary>
        /// <value>The paper type collection.</value>
        public ObservableCollection<PaperTypeItemModel> PaperTypeCollection
        {
            get { return this._paperTypeCollection; }
        }

        /// <summary>
        /// Fills the paper type list in two parts: first the items from the configured combo box
        /// group, then the device's custom paper types.
        /// </summary>
        private void initializePaperTypeCollection()
        {
            this._paperTypeCollection = new ObservableCollection<PaperTypeItemModel>();
            
            ItemsReader reader = new ItemsReader();
            
            var totalComboBoxItems = reader.GetItemsSettingsRoot("ComboBoxItems"); 
            foreach (XElement itemGroup in totalComboBoxItems.Elements(XName.Get("ItemGroup"))) 
            {
                string keyName = itemGroup.Attribute(XName.Get("KeyName")).Value;
                // Only the group with this key name contributes. If no such group exists, only the
                // custom types end up in the list.
                if (keyName != "JobPropCombo_PaperTypeNumber")
                    continue;
                
                foreach (XElement item in itemGroup.Elements(XName.Get("Item")))
                {
                    var paperTypeItem = new PaperTypeItemModel();
                    string res = item.Attribute(XName.Get("Resource")).Value;
                    // Takes the text after the first dot as the resource name, so "Strings.Plain"
                    // looks up "Plain". With no dot, IndexOf returns -1 and the whole string is
                    // used.
                    paperTypeItem.DisplayName = JobPropertyStrings.ResourceManager.GetString(res.Substring(res.IndexOf('.') + 1));
                    string value = item.Attribute(XName.Get("Value")).Value;
                    paperTypeItem.Value = value;
                    this._paperTypeCollection.Add(paperTypeItem);
                }
            }

            // Custom types come after the configured items. Each one is keyed as the custom media
            // value, an underscore and its device index, which is the form Apply expects in its
            // custom branch.
            foreach (var p in DeviceInfo.Items[0].PaperDestinations.CustomPaperTypeList)
            {
                var paperTypeItem = new PaperTypeItemModel();
                paperTypeItem.DisplayName = p.Name;
                paperTypeItem.Value = ((int)COMM_CONV_MEDIA_TYPE.MEDIA_CUSTOM).ToString() + "_" + p.Index.ToString();
                // Type and Weight are set only for custom entries; configured items keep the
                // defaults of PaperTypeItemModel.
                paperTypeItem.Type = (int)p.Type;
                paperTypeItem.Weight = (int)p.Weight;

                _paperTypeCollection.Add(paperTypeItem);
            }
        }

        /// <summary>
        /// Paper type UI
        /// </summary>
        public string PaperTypeUI
        {
            // Combined selection key whose format is set in the constructor; Apply decodes it into
            // the separate fields.
            get { return this.Get<string>("PaperTypeUI"); }
            set { this.Set<string>("PaperTypeUI", value); }
        }

        /// <summary>
        /// Paper type index
        /// </summary>
        public string PaperType
        {
            get { return this.Get<string>("PaperType"); }
            set { this.Set<string>("PaperType", value); }
        }

        /// <summary>
        /// Paper type custom type name
        /// </summary>
        public string PaperTypeCustomName
        {
            get { return this.Get<string>("PaperTypeCustomName"); }
            set { this.Set<string>("PaperTypeCustomName", value); }
        }

        /// <summary>
        /// Paper type custom type index
        /// </summary>
        public int PaperTypeCustomNumber
        {
            get { return this.Get<int>("PaperTypeCustomNumber"); }
            set { this.Set<int>("PaperTypeCustomNumber", value); }
        }

        /// <summary>
        /// Tab type
        /// </summary>
        public string MediaTypeTabbed
        {
            get { return this.Get<string>("MediaTypeTabbed"); }
            set { this.Set<string>("MediaTypeTabbed", value); }
        }

        /// <summary>
        /// Sequence
        /// </summary>
        public int MediaTypeSequence
        {
            get { return this.Get<int>("MediaTypeSequence"); }
            set { this.Set<int>("MediaTypeSequence", value); }
        }

        /// <summary>
        /// Color
        /// </summary>
        public string PaperColor
        {
            get { return this.Get<string>("PaperColor"); }
            set { this.Set<string>("PaperColor", value); }
        }

        /// <summary>
        /// Color custom name
        /// </summary>
        public string PaperColorCustomName
        {
            get { return this.Get<string>("PaperColorCustomName"); }
            set { this.Set<string>("PaperColorCustomName", value); }
        }

        /// <summary>
        /// Text display
        /// </summary>
        public string MediaTypeWeight
        {
            get { return this.Get<string>("MediaTypeWeight"); }
            set { this.Set<string>("MediaTypeWeight", value); }
        }

        /// <summary>
        /// Paper weight
        /// </summary>
        public int MediaTypeWeightValue
        {
            get { return this.Get<int>("MediaTypeWeightValue"); }
            set { this.Set<int>("MediaTypeWeightValue", value); }
        }

        /// <summary>
        /// Gets the paper weight collection.
        /// </summary>
        /// <value>The paper weight collection.</value>
        public ObservableCollection<PaperWeightItemModel> PaperWeightCollection
        {
            get { return this._paperWeightCollection; }
        }

        /// <summary>
        /// Builds the basis weight list from its combo box group only, using the same resource name
        /// lookup as the paper type list. No device entries are added.
        /// </summary>
        private void initializePaperWeightCollection()
        {
            this._paperWeightCollection = new ObservableCollection<PaperWeightItemModel>();

            ItemsReader reader = new ItemsReader();

            var totalComboBoxItems = reader.GetItemsSettingsRoot("ComboBoxItems");
            foreach (XElement itemGroup in totalComboBoxItems.Elements(XName.Get("ItemGroup")))
            {
                string keyName = itemGroup.Attribute(XName.Get("KeyName")).Value;
                // Any group other than the basis weight group is skipped. If that group is
                // missing, the list stays empty.
                if (keyName != "JobPropCombo_BasisWeight")
                    continue;

                foreach (XElement item in itemGroup.Elements(XName.Get("Item")))
                {
                    var paperWeightItem = new PaperWeightItemModel();
                    string res = item.Attribute(XName.Get("Resource")).Value;
                    paperWeightItem.Name = JobPropertyStrings.ResourceManager.GetString(res.Substring(res.IndexOf('.') + 1));
                    string value = item.Attribute(XName.Get("Value")).Value;
                    paperWeightItem.Value = value;
                    this._paperWeightCollection.Add(paperWeightItem);
                }
            }
        }

        /// <summary>
        /// Hole drilling
        /// </summary>
        public string MediaTypeDrilled
        {
            get { return this.Get<string>("MediaTypeDrilled"); }
            set { this.Set<string>("MediaTypeDrilled", value); }
        }

        /// <summary>
        /// Glossiness
        /// </summary>
        public string MediaTypeGlossFine
        {
            get { return this.Get<string>("MediaTypeGlossFine"); }
            set { this.Set<string>("MediaTypeGlossFine", value); }
        }

        /// <summary>
        /// Coated material
        /// </summary>
        public string MediaTypeCoatingMaterial
        {
            get { return this.Get<string>("MediaTypeCoatingMaterial"); }
            set { this.Set<string>("MediaTypeCoatingMaterial", value); }
        }

        /// <summary>
        /// Pre-Printed
        /// </summary>
        public string MediaTypePreprinted
        {
            get { return this.Get<string>("MediaTypePreprinted"); }
            set { this.Set<string>("MediaTypePreprinted", value); }
        }

        public override void Load(Action<bool> completed)
        {
            // All values were captured in the constructor, so loading only reports success.
            completed.Invoke(true);
        }

        public override void Apply(Action<bool> completed)
        {
            // When nothing was changed, the factory is not called, but completed still receives
            // true below.
            if (this._modifiedDict.Length > 0)
            {
                // The packed key is decoded only when it changed. Other modified fields go to the
                // factory as they are.
                if (this._modifiedDict.Contains("PaperTypeUI"))
                {
                    if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.HeavyStockPhysicsConv)
                    {
                        var model = new MediaTypeInfoItemModel();
                        // On this engine the first part is the combined media value, and a second
                        // part exists only for custom keys.
                        string[] strParts = this.PaperTypeUI.Split(new char[] { '_' });
                        // Expands the combined value back into the individual media fields that
                        // the constructor folded together.
                        MediaTypeInfoConverter.ConvertEnumToMediaTypeInfo(
                            (COMM_CONV_MEDIA_TYPE)int.Parse(strParts[0]),
                            out model);

                        if (model.PaperType == COMM_MEDIA_TYPE.MEDIA_CUSTOM)
                        {
                            // Relies on the custom key having the "_number" suffix. The number is
                            // then used to look up the custom type's name among the device's
                            // custom paper types.
                            this.PaperTypeCustomNumber = int.Parse(strParts[1]);
                            var paperItem = DeviceInfo.Items[0].PaperDestinations.CustomPaperTypeList.FirstOrDefault(item => item.Index == this.PaperTypeCustomNumber);
                            this.PaperTypeCustomName = paperItem.Name;
                        }
                        // These fields are rewritten from the decoded model, so the separate
                        // fields agree with the chosen key.
                        this.PaperType = ((int)model.PaperType).ToString();
                        this.MediaTypeTabbed = ((int)model.Tabbed).ToString();
                        this.MediaTypeCoatingMaterial = ((int)model.CoatingMaterial).ToString();
                        this.MediaTypePreprinted = ((int)model.Preprinted).ToString();
                        this.MediaTypeDrilled = ((int)model.Drilled).ToString();
                    }
                    else
                    {
                        // Other engines use the two-part "PaperType_MediaTypeTabbed" key built in
                        // the constructor, so part 0 is the paper type and part 1 is the tab type.
                        string[] strParts = this.PaperTypeUI.Split(new char[] { '_' });
                        this.PaperType = strParts[0];
                        this.MediaTypeTabbed = strParts[1];
                    }
                }
                // The modified values are passed on only after the key has been decoded into the
                // separate fields above.
                this._factory.SetFactoryProps(null, this._modifiedDict);

            }
            completed.Invoke(true);
        }
    }
}
