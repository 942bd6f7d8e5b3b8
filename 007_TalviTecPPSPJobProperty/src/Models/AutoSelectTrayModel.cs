/*
 * Backs the automatic tray selection dialog: the constructor copies the parent job model's paper
 * type, tab, colour, weight and finishing values into _originalDict. The properties then read and
 * write those values through Get and Set under the same keys. The combo box works with one
 * combined PaperTypeUI string, which the constructor builds from the separate fields and Apply
 * splits back into them when it has changed. On engine type X that string holds a converted media
 * type number, with the custom number added after an underscore for CUSTOM1. On that engine the
 * paper type and weight lists are also built from the ComboBoxItems settings plus the first
 * device's custom paper types. On other engines the string is just PaperType and MediaTypeTabbed
 * joined by an underscore.
 */
#region UsingDirectives

using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Linq;

using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Services;

#endregion

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// プリンター詳細設定の用紙設定のコンボボックスのアイテムクラスです。
    /// </summary>
    public class PaperTypeItemModel : ItemModel
    {
        /// <summary>
        /// コンボボックスの表示名を格納します。
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// コンボボックスの値を格納します。
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Filled only for custom paper types taken from the device, as the device item's Type cast
        /// to int; entries read from the settings XML leave it at 0.
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// Like Type, set only for device custom paper types, from the item's Weight; settings
        /// entries keep 0.
        /// </summary>
        public int Weight { get; set; }

        /// <summary>
        /// uクラスの情報を取得します。
        /// </summary>
        /// <returns>文字列化したコンボボックスの表示名</returns>
        public override string ToString()
        {
            // The combo box shows this text for an item when no template is given, so a
            // DisplayName that GetString could not find (null) shows as an empty entry.
            return this.DisplayName;
        }
    }

    /// <summary>
    /// 用紙トレイを自動選択のモデルの実装です。
    /// </summary>
    public class AutoSelectTrayModel : PropsDialogModel
    {
        #region Members

        /// <summary>
        /// Parent job model whose current values seed _originalDict in the constructor.
        /// </summary>
        JobPropsBaseModel _parentModel;
        /// <summary>
        /// Receives the changed values at the end of Apply.
        /// </summary>
        AutoSelectTrayDialogFactory _factory;
        /// <summary>
        /// Built only on engine type X; on other engines it stays null, and so does
        /// PaperTypeCollection.
        /// </summary>
        ObservableCollection<PaperTypeItemModel> _paperTypeCollection;
        ObservableCollection<PaperWeightItemModel> _paperWeightCollection;

        #endregion

        #region Constructors

        /// <summary>
        /// Copies every field the dialog edits under the same key its property passes to Get and
        /// Set, so the dialog opens on the parent's current settings.
        /// </summary>
        public AutoSelectTrayModel(JobPropsBaseModel model, AutoSelectTrayDialogFactory factory)
        {
            _parentModel = model;
            _factory = factory;

            _originalDict.Add("PaperType", model.PaperType);
            _originalDict.Add("PaperTypeCustomName", model.PaperTypeCustomName);
            _originalDict.Add("PaperTypeCustomNumber", model.PaperTypeCustomNumber);
            _originalDict.Add("MediaTypeTabbed", model.MediaTypeTabbed);
            _originalDict.Add("MediaTypeSequence", model.MediaTypeSequence);
            _originalDict.Add("PaperColor", model.PaperColor);
            _originalDict.Add("PaperColorCustomName", model.PaperColorCustomName);
            _originalDict.Add("MediaTypeWeight", model.MediaTypeWeight);
            _originalDict.Add("MediaTypeWeightValue", model.MediaTypeWeightValue);
            _originalDict.Add("MediaTypeDrilled", model.MediaTypeDrilled);
            _originalDict.Add("MediaTypeGlossFine", model.MediaTypeGlossFine);
            _originalDict.Add("MediaTypeCoatingMaterial", model.MediaTypeCoatingMaterial);
            _originalDict.Add("MediaTypePreprinted", model.MediaTypePreprinted);

            // running on InX
            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.X)
            {
                // convert data type and convert into old CST format program
                CommonInfoEnum.COMM_CONV_MEDIA_TYPE convMediaType = CommonInfoEnum.COMM_CONV_MEDIA_TYPE.PLAIN;
                // int.Parse throws if any of these five strings is not a whole number, so on
                // engine X the parent must hold numeric codes; the converter then folds the
                // separate codes into one COMM_CONV_MEDIA_TYPE value.
                TalviTec.PPSP.Framework.Printer.Models.MediaTypeInfoItemModel model2 = new TalviTec.PPSP.Framework.Printer.Models.MediaTypeInfoItemModel
                {
                    PaperType = (CommonInfoEnum.COMM_MEDIA_TYPE)int.Parse(model.PaperType),
                    Tabbed = (CommonInfoEnum.COMM_MEDIA_TABBED)int.Parse(model.MediaTypeTabbed),
                    CoatingMaterial = (CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL)int.Parse(model.MediaTypeCoatingMaterial),
                    Preprinted = (CommonInfoEnum.COMM_MEDIA_PREPRINTED)int.Parse(model.MediaTypePreprinted),
                    Drilled = (CommonInfoEnum.COMM_MEDIA_DRILLED)int.Parse(model.MediaTypeDrilled),
                };
                // convMediaType is an out argument, so the converter must assign it and the PLAIN
                // initial value never reaches the check below.
                MediaTypeInfoConverter.ConvertMediaTypeInfoToEnum(model2, out convMediaType, UPRTStructuresEnum.UPD_ENGINE.X);
                if (convMediaType == CommonInfoEnum.COMM_CONV_MEDIA_TYPE.CUSTOM1)
                {
                    // A custom type also needs its custom number, giving for example the CUSTOM1
                    // number, an underscore and 3 for custom number 3; this is the same form as
                    // the Value of the device custom entries, so the combo box can match the
                    // selection.
                    this._originalDict.Add("PaperTypeUI", ((int)convMediaType).ToString() + "_" + PaperTypeCustomNumber.ToString());
                }
                else
                {
                    this._originalDict.Add("PaperTypeUI", ((int)convMediaType).ToString());
                }

                // Both lists are built only in this branch, so they exist only when the engine is
                // X.
                initializePaperTypeCollection();
                initializePaperWeightCollection();                
            }
            else
            {
                // Example: PaperType "2" and MediaTypeTabbed "1" give "2_1", which Apply later
                // splits back at the underscore.
                this._originalDict.Add("PaperTypeUI", this.PaperType + "_" + this.MediaTypeTabbed);
            }
        }

        #endregion

        #region PaperType

        public ObservableCollection<PaperTypeItemModel> PaperTypeCollection
        {
            get { return _paperTypeCollection; }
        }

        /// <summary>
        /// Starts a new collection, adds the settings' paper type entries in file order, then the
        /// first device's custom paper types, so custom types always come after the fixed ones.
        /// </summary>
        private void initializePaperTypeCollection()
        {
            _paperTypeCollection = new ObservableCollection<PaperTypeItemModel>();

            ItemsReader reader = new ItemsReader();
            // Every ItemGroup whose KeyName matches is read, so a duplicated group would add its
            // items twice; a missing KeyName, Resource or Value attribute makes Attribute return
            // null and .Value throw NullReferenceException.
            XElement root = reader.GetItemsSettingsRoot("ComboBoxItems");
            foreach (XElement itemGroup in root.Elements(XName.Get("ItemGroup")))
            {
                string keyName = itemGroup.Attribute(XName.Get("KeyName")).Value;
                if (keyName == "JobPropCombo_PaperTypeNumber")
                {
                    foreach (XElement item in itemGroup.Elements(XName.Get("Item")))
                    {
                        PaperTypeItemModel itemModel = new PaperTypeItemModel();

                        string resourceKey;
                        resourceKey = item.Attribute(XName.Get("Resource")).Value;
                        // Drops the resource key up to its first dot, e.g. "Prefix.Key" becomes
                        // "Key"; with no dot, IndexOf gives -1, +1 gives 0, and the whole key is
                        // used. GetString returns null for a key the resources lack.
                        itemModel.DisplayName
                            = JobPropertyStrings.ResourceManager.GetString(resourceKey.Substring(resourceKey.IndexOf('.') + 1));

                        string strValue;
                        strValue = item.Attribute(XName.Get("Value")).Value;
                        itemModel.Value = strValue;

                        _paperTypeCollection.Add(itemModel);
                    }
                }
            }

            // DeviceInfo.Items must hold at least one device; only the first one is consulted.
            foreach (PaperTypeItem item in DeviceInfo.Items[0].PaperDestinations.CustomPaperTypeList)
            {
                PaperTypeItemModel itemModel = new PaperTypeItemModel();
                itemModel.DisplayName = item.Name;
                // Uses the same CUSTOM1-underscore-number form that the constructor builds for
                // PaperTypeUI, with the device item's Index as the custom number.
                itemModel.Value = ((int)CommonInfoEnum.COMM_CONV_MEDIA_TYPE.CUSTOM1).ToString() + "_" + item.Index.ToString();
                itemModel.Type = (int)item.Type;
                itemModel.Weight = (int)item.Weight;

                _paperTypeCollection.Add(itemModel);
            }
        }

        /// <summary>
        /// 用紙種類のコンバートデータを取得／設定します。
        /// </summary>
        public string PaperTypeUI
        {
            get { return this.Get<string>("PaperTypeUI"); }
            set { this.Set("PaperTypeUI", value); }
        }

        /// <summary>
        /// 用紙種類値を取得／設定します。
        /// </summary>
        public string PaperType
        {
            get { return this.Get<string>("PaperType"); }
            set { this.Set("PaperType", value); }
        }
        /// <summary>
        /// 用紙種類のカスタム名称値を取得／設定します。
        /// </summary>
        public string PaperTypeCustomName
        {
            get { return Get<string>("PaperTypeCustomName"); }
            set { Set("PaperTypeCustomName", value); }
        }
        /// <summary>
        /// 用紙種類のカスタム名称番号値を取得／設定します。
        /// </summary>
        public int PaperTypeCustomNumber
        {
            get { return Get<int>("PaperTypeCustomNumber"); }
            set { Set("PaperTypeCustomNumber", value); }
        }
        #endregion

        #region PaperTabbed

        /// <summary>
        /// 用紙タブ値を取得／設定します。
        /// </summary>
        public string MediaTypeTabbed
        {
            get { return this.Get<string>("MediaTypeTabbed"); }
            set { this.Set("MediaTypeTabbed", value); }
        }
        /// <summary>
        /// 用紙タブ順序値を取得／設定します。
        /// </summary>
        public int MediaTypeSequence
        {
            get { return Get<int>("MediaTypeSequence"); }
            set { Set("MediaTypeSequence", value); }
        }

        #endregion

        #region PaperColor

        /// <summary>
        /// 用紙色値を取得／設定します。
        /// </summary>
        public string PaperColor
        {
            get { return this.Get<string>("PaperColor"); }
            set { this.Set("PaperColor", value); }
        }
        /// <summary>
        /// 用紙色のカスタム名称値を取得／設定します。
        /// </summary>
        public string PaperColorCustomName
        {
            get { return this.Get<string>("PaperColorCustomName"); }
            set { this.Set("PaperColorCustomName", value); }
        }
        #endregion

        #region PaperWeight

        /// <summary>
        /// 用紙坪量文字列を取得／設定します。
        /// </summary>
        public string MediaTypeWeight
        {
            get { return this.Get<string>("MediaTypeWeight"); }
            set { this.Set("MediaTypeWeight", value); }
        }
        /// <summary>
        /// 用紙坪量を取得／設定します。
        /// </summary>
        public int MediaTypeWeightValue
        {
            get { return this.Get<int>("MediaTypeWeightValue"); }
            set { this.Set("MediaTypeWeightValue", value); }
        }

        /// <summary>
        /// 用紙坪量のコレクションを取得します。
        /// </summary>
        public ObservableCollection<PaperWeightItemModel> PaperWeightCollection
        {
            get { return _paperWeightCollection; }
        }

        /// <summary>
        /// Same pattern as the paper type list, reading the JobPropCombo_BasisWeight group into
        /// Name and Value; no device entries are added here.
        /// </summary>
        private void initializePaperWeightCollection()
        {
            _paperWeightCollection = new ObservableCollection<PaperWeightItemModel>();

            ItemsReader reader = new ItemsReader();
            XElement root = reader.GetItemsSettingsRoot("ComboBoxItems");
            foreach (XElement itemGroup in root.Elements(XName.Get("ItemGroup")))
            {
                string keyName = itemGroup.Attribute(XName.Get("KeyName")).Value;
                if (keyName == "JobPropCombo_BasisWeight")
                {
                    foreach (XElement item in itemGroup.Elements(XName.Get("Item")))
                    {
                        PaperWeightItemModel itemModel = new PaperWeightItemModel();

                        string resourceKey;
                        resourceKey = item.Attribute(XName.Get("Resource")).Value;
                        itemModel.Name
                            = JobPropertyStrings.ResourceManager.GetString(resourceKey.Substring(resourceKey.IndexOf('.') + 1));

                        string strValue;
                        strValue = item.Attribute(XName.Get("Value")).Value;
                        itemModel.Value = strValue;

                        _paperWeightCollection.Add(itemModel);
                    }
                }
            }
        }
        #endregion

        #region PostPress

        /// <summary>
        /// 用紙穿孔値を取得／設定します。
        /// </summary>
        public string MediaTypeDrilled
        {
            get { return this.Get<string>("MediaTypeDrilled"); }
            set { this.Set("MediaTypeDrilled", value); }
        }
        /// <summary>
        /// 用紙光沢値を取得／設定します。
        /// </summary>
        public string MediaTypeGlossFine
        {
            get { return this.Get<string>("MediaTypeGlossFine"); }
            set { this.Set("MediaTypeGlossFine", value); }
        }
        /// <summary>
        /// 用紙コーティングデータを取得／設定します。
        /// </summary>
        public string MediaTypeCoatingMaterial
        {
            get { return this.Get<string>("MediaTypeCoatingMaterial"); }
            set { this.Set("MediaTypeCoatingMaterial", value); }
        }
        /// <summary>
        /// 用紙印刷物値を取得／設定します。
        /// </summary>
        public string MediaTypePreprinted
        {
            get { return this.Get<string>("MediaTypePreprinted"); }
            set { this.Set("MediaTypePreprinted", value); }
        }
        #endregion

        #region Load

        /// <summary>
        /// Nothing needs loading, so the callback runs synchronously with true and the caller
        /// continues at once.
        /// </summary>
        public override void Load(System.Action<bool> completed)
        {
            // Do nothing at the moment
            completed.Invoke(true);
        }

        #endregion

        #region Save

        /// <summary>
        /// Does nothing but complete when no value changed; otherwise rebuilds the separate paper
        /// fields from PaperTypeUI if that key changed, then passes _modifiedDict to the factory.
        /// completed always receives true.
        /// </summary>
        public override void Apply(System.Action<bool> completed)
        {
            // Do something only if some value has changed
            if (_modifiedDict.Length > 0)
            {
                // Set parent model modified item and store it
                if (_modifiedDict.Contains("PaperTypeUI"))
                {
                    // running on InX
                    if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.X)
                    {
                        // This instance is replaced through the out argument of the conversion
                        // call below.
                        TalviTec.PPSP.Framework.Printer.Models.MediaTypeInfoItemModel model = new TalviTec.PPSP.Framework.Printer.Models.MediaTypeInfoItemModel();
                        // Element 0 is the combined media type number; element 1 exists only for
                        // custom values, which were built with an underscore.
                        string[] itemuiarray = PaperTypeUI.Split(new char[] { '_' });
                        // int.Parse throws if the first part is not a number; the converter
                        // returns the separate paper type, tab, coating, preprinted and drilled
                        // codes.
                        MediaTypeInfoConverter.ConvertEnumToMediaTypeInfo((CommonInfoEnum.COMM_CONV_MEDIA_TYPE)int.Parse(itemuiarray[0]), out model);

                        if (model.PaperType == CommonInfoEnum.COMM_MEDIA_TYPE.CUSTOM1)
                        {
                            // Read only for CUSTOM1, whose value always carries the underscore and
                            // number, so index 1 is present in this case.
                            PaperTypeCustomNumber = int.Parse(itemuiarray[1]);
                        }

                        // Each field is written back as its integer code in string form through
                        // the property setters before _modifiedDict is passed to the factory;
                        // colour, weight and gloss are not derived from PaperTypeUI and keep their
                        // own values.
                        PaperType = ((int)model.PaperType).ToString();
                        MediaTypeTabbed = ((int)model.Tabbed).ToString();
                        MediaTypeCoatingMaterial = ((int)model.CoatingMaterial).ToString();
                        MediaTypePreprinted = ((int)model.Preprinted).ToString();
                        MediaTypeDrilled = ((int)model.Drilled).ToString();
                    }
                    else
                    {
                        // Values here have the PaperType_Tabbed form; a value without an
                        // underscore gives a one-element array, and itemuiarray[1] then throws
                        // IndexOutOfRangeException.
                        string[] itemuiarray = PaperTypeUI.Split(new char[] { '_' });
                        PaperType = itemuiarray[0];
                        MediaTypeTabbed = itemuiarray[1];
                    }
                }

                _factory.SetFactoryProps(null, _modifiedDict);
            }

            completed.Invoke(true);
        }

        #endregion

    }
}
