/*
 * Holds the bypass tray's paper type, weight and media options for an editing dialog. The values
 * are seeded from the parent job model and handed back to the dialog factory on Apply. Every
 * property reads and writes through the base Get and Set, under the same key names the constructor
 * seeds into _originalDict. The paper selection lives in PaperTypeBypassUI as one combined code.
 * On engine 103 that code is the converted media type enum, with a custom-number suffix, and the
 * paper type and weight lists are built. On other engines it is the paper type and tabbed codes
 * joined by an underscore, and the paper type list holds those codes. Apply expands the code back
 * into the separate fields before passing the modified set on.
 */
using System;
using TalviTec.PPSP.Framework;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Services;
using System.Xml.Linq;
using TalviTec.PPSP.JobProperty.ViewModels;
namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// BypassTrayModel
    /// </summary>
    public class BypassTrayModel : PropsDialogModel
    {
        /// <summary>
        /// Source job model; it is read only in the constructor, to seed the original values.
        /// </summary>
        JobPropsBaseModel _parentModel;
        /// <summary>
        /// Receives the modified values in Apply.
        /// </summary>
        BypassTrayDialogFactory _factory;

        /// <summary>
        /// The weight list is built only on engine 103 and stays null on every other engine; the
        /// paper type list holds the codes of the form PaperTypeBypassUI has on the engine.
        /// </summary>
        private ObservableCollection<PaperTypeItemModel> _paperTypeCollection;
        private ObservableCollection<PaperWeightItemModel> _paperWeightCollection;

        /// <summary>
        /// Constructor
        /// </summary>
        public BypassTrayModel(JobPropsBaseModel model, BypassTrayDialogFactory factory)
        {
            _parentModel = model;
            _factory = factory;

            // Snapshot of the parent's current values under the key names the properties use. The
            // custom number is read back through its property further down, so it has to be added
            // before that point.
            _originalDict.Add("PaperTypeBypass", model.PaperTypeBypass);
            _originalDict.Add("PaperTypeCustomNameBypass", model.PaperTypeCustomNameBypass);
            _originalDict.Add("PaperTypeCustomNumberBypass", model.PaperTypeCustomNumberBypass);
            _originalDict.Add("MediaTypeTabbedBypass", model.MediaTypeTabbedBypass);
            _originalDict.Add("MediaTypeSequenceBypass", model.MediaTypeSequenceBypass);
            _originalDict.Add("PaperColorBypass", model.PaperColorBypass);
            _originalDict.Add("PaperColorCustomNameBypass", model.PaperColorCustomNameBypass);
            _originalDict.Add("MediaTypeWeightBypass", model.MediaTypeWeightBypass);
            _originalDict.Add("MediaTypeWeightValueBypass", model.MediaTypeWeightValueBypass);
            _originalDict.Add("MediaTypeDrilledBypass", model.MediaTypeDrilledBypass);
            _originalDict.Add("MediaTypeGlossFineBypass", model.MediaTypeGlossFineBypass);
            _originalDict.Add("MediaTypeCoatingMaterialBypass", model.MediaTypeCoatingMaterialBypass);
            _originalDict.Add("MediaTypePreprintedBypass", model.MediaTypePreprintedBypass);
            _originalDict.Add("MsiDuplexMode", model.MsiDuplexMode);

            // Only the first device's engine type picks the branch, here and again in Apply, so
            // the UI code format chosen now matches the one Apply parses.
            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.RIS1)
            {
                // This starting value is overwritten by the out parameter of the conversion.
                CommonInfoEnum.COMM_CONV_MEDIA_TYPE paperTypeUi = CommonInfoEnum.COMM_CONV_MEDIA_TYPE.COMM_MEDIA_CONV_PLAIN;
                // The parent's media codes are strings, so each is parsed with int.Parse before
                // the cast; gloss fine, weight and colour are not part of this conversion.
                MediaTypeInfoItemModel mediaModel = new MediaTypeInfoItemModel
                {
                    PaperType = (CommonInfoEnum.COMM_MEDIA_TYPE)int.Parse(model.PaperTypeBypass),
                    Tabbed = (CommonInfoEnum.COMM_MEDIA_TABBED)int.Parse(model.MediaTypeTabbedBypass),
                    CoatingMaterial = (CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL)int.Parse(model.MediaTypeCoatingMaterialBypass),
                    Preprinted = (CommonInfoEnum.COMM_MEDIA_PREPRINTED)int.Parse(model.MediaTypePreprintedBypass),
                    Drilled = (CommonInfoEnum.COMM_MEDIA_DRILLED)int.Parse(model.MediaTypeDrilledBypass)
                };
                MediaTypeInfoConverter.ConvertMediaTypeInfoToEnum(mediaModel, out paperTypeUi, UPRTStructuresEnum.UPD_ENGINE.RIS1);
                // A custom result gets the custom number appended. For example, number 3 gives the
                // custom enum value followed by "_3", the same form the custom list items use.
                if (paperTypeUi == CommonInfoEnum.COMM_CONV_MEDIA_TYPE.CUSTOM)
                {
                    _originalDict.Add("PaperTypeBypassUI", ((int)paperTypeUi).ToString() + "_" + PaperTypeCustomNumberBypass.ToString());
                }
                else
                {
                    _originalDict.Add("PaperTypeBypassUI", ((int)paperTypeUi).ToString());
                }

                // Each list reads the ComboBoxItems settings on its own, so the settings are read
                // once per list.
                initializePaperTypeCollection("JobPropCombo_PaperTypeNumber");
                initializePaperWeightCollection();
            }
            else
            {
                // Other engines join the raw paper type and tabbed codes, so "2" and "1" become
                // "2_1"; Apply splits at the underscore to restore them.
                _originalDict.Add("PaperTypeBypassUI", this.PaperTypeBypass + "_" + this.MediaTypeTabbedBypass);
                initializePaperTypeCollection("JobPropCombo_PaperType");
            }
        }

        #region TalviTec.PPSP.Props
        /// <summary>
        /// プロパティ：
        /// </summary>
        public ObservableCollection<PaperTypeItemModel> PaperTypeCollection
        {
            get
            {
                return _paperTypeCollection;
            }
        }

        /// <summary>
        /// Builds the paper type choices: the fixed items from the given settings group come
        /// first, then, for JobPropCombo_PaperTypeNumber, the first device's custom paper types.
        /// </summary>
        private void initializePaperTypeCollection(string keyName)
        {
            _paperTypeCollection = new ObservableCollection<PaperTypeItemModel>();

            ItemsReader reader = new ItemsReader();
            XElement comboBoxItemRoot = reader.GetItemsSettingsRoot("ComboBoxItems");
            foreach (XElement group in comboBoxItemRoot.Elements("ItemGroup"))
            {
                // Every group needs a KeyName attribute; for a group without one, Attribute
                // returns null and reading Value throws.
                string keyValue = group.Attribute("KeyName").Value;
                if (keyValue == keyName)
                {
                    foreach (XElement item in group.Elements("Item"))
                    {
                        PaperTypeItemModel paperType = new PaperTypeItemModel();
                        string resource = item.Attribute("Resource").Value;
                        // The resource key is the text after the first dot, so "X.PaperPlain"
                        // looks up "PaperPlain". With no dot, IndexOf returns -1 and the whole
                        // string is used. A key missing from the resources gives a null display
                        // name.
                        paperType.DisplayName = TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.ResourceManager.GetString(resource.Substring(resource.IndexOf('.') + 1));
                        string value = item.Attribute("Value").Value;
                        // Kept as the raw settings string, so it has the same form as
                        // PaperTypeBypassUI.
                        paperType.Value = value;
                        _paperTypeCollection.Add(paperType);
                    }
                }
            }
            // The custom paper type codes have the converted form only.
            if (keyName != "JobPropCombo_PaperTypeNumber")
            {
                return;
            }
            foreach (PaperTypeItem item in DeviceInfo.Items[0].PaperDestinations.CustomPaperTypeList)
            {
                // Custom types join the custom enum value and the device index with an underscore;
                // index 4 gives that value followed by "_4", which matches the constructor's
                // custom UI code.
                PaperTypeItemModel customItem = new PaperTypeItemModel
                {
                    DisplayName = item.Name,
                    Value = ((int)CommonInfoEnum.COMM_CONV_MEDIA_TYPE.CUSTOM).ToString() + "_" + item.Index.ToString(),
                    Type = (int)item.Type
                };
                _paperTypeCollection.Add(customItem);
            }
        }

        /// <summary>
        /// プロパティ：
        /// </summary>
        public string PaperTypeBypassUI
        {
            // Combined selection code whose format depends on the engine type, as set in the
            // constructor; Apply expands it into the separate fields.
            get
            {
                return base.Get<string>("PaperTypeBypassUI");

            }
            set
            {
                base.Set("PaperTypeBypassUI", value);

            }
        }

        /// <summary>
        /// プロパティ：
        /// </summary>
        public string PaperTypeBypass
        {
            get
            {
                return base.Get<string>("PaperTypeBypass");

            }
            set
            {
                base.Set("PaperTypeBypass", value);

            }
        }

        public string PaperTypeCustomNameBypass
        {
            get
            {
                return base.Get<string>("PaperTypeCustomNameBypass");
            }
            set
            {
                base.Set("PaperTypeCustomNameBypass", value);
            }
        }

        /// <summary>
        /// Apply sets this from the UI code's suffix, and only when the converted paper type is
        /// custom.
        /// </summary>
        public int PaperTypeCustomNumberBypass
        {
            get
            {
                return base.Get<int>("PaperTypeCustomNumberBypass");
            }
            set
            {
                base.Set("PaperTypeCustomNumberBypass", value);
            }
        }

        /// <summary>
        /// プロパティ：
        /// </summary>
        public string MediaTypeTabbedBypass
        {
            get
            {
                return base.Get<string>("MediaTypeTabbedBypass");

            }
            set
            {
                base.Set("MediaTypeTabbedBypass", value);

            }
        }

        /// <summary>
        /// プロパティ：
        /// </summary>
        public int MediaTypeSequenceBypass
        {
            get
            {
                return base.Get<int>("MediaTypeSequenceBypass");

            }
            set
            {
                base.Set("MediaTypeSequenceBypass", value);

            }
        }

        /// <summary>
        /// プロパティ：
        /// </summary>
        public string PaperColorBypass
        {
            get
            {
                return base.Get<string>("PaperColorBypass");
            }
            set
            {
                base.Set("PaperColorBypass", value);
            }
        }

        public string PaperColorCustomNameBypass
        {
            get
            {
                return base.Get<string>("PaperColorCustomNameBypass");
            }
            set
            {
                base.Set("PaperColorCustomNameBypass", value);
            }
        }

        /// <summary>
        /// プロパティ：
        /// </summary>
        public string MediaTypeWeightBypass
        {
            // The UI code expansion in Apply never touches this; it reaches the factory only when
            // set directly.
            get
            {
                return base.Get<string>("MediaTypeWeightBypass");

            }
            set
            {
                base.Set("MediaTypeWeightBypass", value);

            }
        }

        /// <summary>
        /// プロパティ：
        /// </summary>
        public int MediaTypeWeightValueBypass
        {
            get
            {
                return base.Get<int>("MediaTypeWeightValueBypass");
            }
            set
            {
                base.Set("MediaTypeWeightValueBypass", value);
            }
        }

        public ObservableCollection<PaperWeightItemModel> PaperWeightCollection
        {
            get
            {
                return _paperWeightCollection;
            }
        }

        /// <summary>
        /// Same settings scan as the paper type list, but for the JobPropCombo_BasisWeight group,
        /// with no device-specific items appended.
        /// </summary>
        private void initializePaperWeightCollection()
        {
            _paperWeightCollection = new ObservableCollection<PaperWeightItemModel>();

            ItemsReader reader = new ItemsReader();
            XElement comboBoxItemRoot = reader.GetItemsSettingsRoot("ComboBoxItems");
            foreach (XElement group in comboBoxItemRoot.Elements("ItemGroup"))
            {
                string keyValue = group.Attribute("KeyName").Value;
                if (keyValue == "JobPropCombo_BasisWeight")
                {
                    foreach (XElement item in group.Elements("Item"))
                    {
                        PaperWeightItemModel paperWeight = new PaperWeightItemModel();
                        string resource = item.Attribute("Resource").Value;
                        // Same rule as the paper type display name: the key is the text after the
                        // first dot.
                        paperWeight.Name = TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.ResourceManager.GetString(resource.Substring(resource.IndexOf('.') + 1));
                        string value = item.Attribute("Value").Value;
                        paperWeight.Value = value;
                        _paperWeightCollection.Add(paperWeight);
                    }
                }
            }
        }

        #region DRIVEN 100 101
        /// <summary>
        /// プロパティ：
        /// </summary>
        public string MediaTypeDrilledBypass
        {
            get
            {
                return base.Get<string>("MediaTypeDrilledBypass");
            }
            set
            {
                base.Set("MediaTypeDrilledBypass", value);
            }
        }
        /// <summary>
        /// プロパティ：
        /// </summary>
        public string MediaTypeGlossFineBypass
        {
            get
            {
                return base.Get<string>("MediaTypeGlossFineBypass");
            }
            set
            {
                base.Set("MediaTypeGlossFineBypass", value);
            }
        }
        /// <summary>
        /// プロパティ：
        /// </summary>
        public string MediaTypeCoatingMaterialBypass
        {
            get
            {
                return base.Get<string>("MediaTypeCoatingMaterialBypass");
            }
            set
            {
                base.Set("MediaTypeCoatingMaterialBypass", value);
            }
        }
        /// <summary>
        /// プロパティ：
        /// </summary>
        public string MediaTypePreprintedBypass
        {
            get
            {
                return base.Get<string>("MediaTypePreprintedBypass");
            }
            set
            {
                base.Set("MediaTypePreprintedBypass", value);
            }
        }
        #endregion

        #region PIA 100/101
        /// <summary>
        /// Property:MsiDuplexMode
        /// </summary>
        public string MsiDuplexMode
        {
            // Seeded and passed through as it is; Apply never derives it from the UI code.
            get
            {
                return base.Get<string>("MsiDuplexMode");
            }
            set
            {
                base.Set("MsiDuplexMode", value);
            }
        }
        #endregion

        #endregion TalviTec.PPSP.Props

        #region PropsDialogModel

        /// <summary>
        /// リソースから、UIに表示するためのデータの作成
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            // Nothing to load, because the constructor already seeded the values, so completion is
            // reported at once.
            completed(true);
        }

        /// <summary>
        /// 変更されたプロパティ値をモデルデータに反映する
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            // With no modified values the factory is not called at all, but completion is still
            // reported as success.
            if (this._modifiedDict.Length > 0)
            {
                // Only a changed combined code is expanded; the other modified values go to the
                // factory as they are.
                if (this._modifiedDict.Contains("PaperTypeBypassUI"))
                {
                    if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.RIS1)
                    {
                        MediaTypeInfoItemModel MTModel = new MediaTypeInfoItemModel();
                        // The first part is the converted media type enum; the second part, which
                        // only custom codes carry, is the custom number.
                        string[] paperTypeUITemp = PaperTypeBypassUI.Split('_');
                        MediaTypeInfoConverter.ConvertEnumToMediaTypeInfo((CommonInfoEnum.COMM_CONV_MEDIA_TYPE)int.Parse(paperTypeUITemp[0]), out MTModel);
                        // The custom number is updated only for custom types; otherwise its
                        // previous value stays.
                        if (MTModel.PaperType == CommonInfoEnum.COMM_MEDIA_TYPE.CUSTOM)
                        {
                            PaperTypeCustomNumberBypass = int.Parse(paperTypeUITemp[1]);
                        }
                        // All five media fields are overwritten from the conversion, so they agree
                        // with the selected UI code before the modified set reaches the factory.
                        this.PaperTypeBypass = ((int)MTModel.PaperType).ToString();
                        this.MediaTypeTabbedBypass = ((int)MTModel.Tabbed).ToString();
                        this.MediaTypeCoatingMaterialBypass = ((int)MTModel.CoatingMaterial).ToString();
                        this.MediaTypePreprintedBypass = ((int)MTModel.Preprinted).ToString();
                        this.MediaTypeDrilledBypass = ((int)MTModel.Drilled).ToString();
                    }
                    else
                    {
                        // Mirrors the constructor's format for other engines: "2_1" sets paper
                        // type "2" and tabbed "1".
                        string[] paperTypeUITemp = PaperTypeBypassUI.Split('_');
                        this.PaperTypeBypass = paperTypeUITemp[0];
                        this.MediaTypeTabbedBypass = paperTypeUITemp[1];
                    }
                }

                _factory.SetFactoryProps(null, _modifiedDict);
            }

            // Reached on every path, so the caller gets true whenever no exception is thrown.
            completed(true);
        }

        #endregion PropsDialogModel
    }
}
