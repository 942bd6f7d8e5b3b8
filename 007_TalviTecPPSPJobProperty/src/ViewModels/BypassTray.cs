/*
 * Exposes the bypass-tray paper settings of a BypassTrayModel to its dialog and decides which of
 * them the operator may edit. Most properties read and write the model directly. The Is...Enabled
 * flags and the weight list are computed from PaperTypeBypassUI, a "type_detail" string such as
 * "9_0" that is split at the underscore and parsed as two integers. Several rules change when the
 * first device reports a DXIII engine. Each computed property is marked with
 * DependentPropertyAttribute naming its source property, and the constructor re-raises forwarded
 * change notifications under the same name.
 */
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.JobProperty.Models;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    public class BypassTray : PropsDialogViewModel<BypassTrayModel>
    {
        public BypassTray(BypassTrayModel model)
            : base(model)
        {
            // Initialize receives both this view model and its model; every PropertyChanged from
            // the object it returns is raised again here with the same property name.
            DependentPropertyAttribute.Initialize(this, model)
                .PropertyChanged += new PropertyChangedEventHandler(JobPropsViewModel_PropertyChanged);
        }

        private void JobPropsViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        #region Paper type
        /// <summary>
        /// Returns the model's own collection instance, so the view and IsMediaTypeWeightEnabled
        /// see the same items.
        /// </summary>
        public ObservableCollection<PaperTypeItemModel> PaperTypeCollection
        {
            get { return Model.PaperTypeCollection; }
        }
        public string PaperTypeBypassUI
        {
            get { return Model.PaperTypeBypassUI; }
            set
            {
                Model.PaperTypeBypassUI = value;
                // Only a DXIII first device gets an automatic weight. DeviceInfo.Items must hold
                // at least one entry, and other engines keep the weight already set.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.DXIII)
                {
                    // The type part before the underscore is compared with "3", "21", "22", "7"
                    // and "5". A match sets weight "5" and anything else sets "3"; for example
                    // "21_0" gives "5" and "1_0" gives "3".
                    string typePart = value.Split(new char[] { '_' })[0];
                    if (typePart == 3.ToString()
                        || typePart == 21.ToString()
                        || typePart == 22.ToString()
                        || typePart == 7.ToString()
                        || typePart == 5.ToString())
                    {
                        MediaTypeWeightBypass = 5.ToString();
                    }
                    else
                    {
                        MediaTypeWeightBypass = 3.ToString();
                    }
                }
            }
        }
        public string PaperTypeCustomNameBypass
        {
            get { return Model.PaperTypeCustomNameBypass; }
            set { Model.PaperTypeCustomNameBypass = value; }
        }

        public int PaperTypeCustomNumberBypass
        {
            get { return Model.PaperTypeCustomNumberBypass; }
            set { Model.PaperTypeCustomNumberBypass = value; }
        }

        [DependentPropertyAttribute("PaperTypeBypassUI")]
        public bool IsPaperTypeCustomNameEnabled
        {
            get
            {
                // Type 9 alone enables the custom name, whatever the detail: "9_2" gives true and
                // "0_0" false. Both parts are parsed, so a value without an underscore or with
                // non-numeric parts throws.
                string[] stringList = PaperTypeBypassUI.Split(new char[] { '_' });
                int type = int.Parse(stringList[0]);
                int detail = int.Parse(stringList[1]);
                if (type == 9)
                {
                    return true;
                }
                return false;
            }
        }

        public bool MediaTypePreprintedBypass
        {
            get
            {
                // The model holds "1" or "0". Only a value that parses to 1 reads as true, and
                // non-numeric text throws.
                return int.Parse(Model.MediaTypePreprintedBypass) == 1;
            }
            set { Model.MediaTypePreprintedBypass = value ? 1.ToString() : 0.ToString(); }
        }

        [DependentPropertyAttribute("PaperTypeBypassUI")]
        public bool IsPreprintedEnabled
        {
            get
            {
                string[] stringList = PaperTypeBypassUI.Split(new char[] { '_' });
                int type = int.Parse(stringList[0]);
                int detail = int.Parse(stringList[1]);
                // Preprinted is editable only with detail 0 and type 0, 1 or 5: "5_0" gives true,
                // and "5_1" and "3_0" give false.
                if (detail == 0
                    && (type == 0 || type == 5
                        || type == 1))
                {
                    return true;
                }
                return false;
            }
        }

        public string MediaTypeDrilledBypass
        {
            get { return Model.MediaTypeDrilledBypass; }
            set { Model.MediaTypeDrilledBypass = value; }
        }

        [DependentPropertyAttribute("PaperTypeBypassUI")]
        public bool IsDrilledEnabled
        {
            get
            {
                string[] stringList = PaperTypeBypassUI.Split(new char[] { '_' });
                int type = int.Parse(stringList[0]);
                int detail = int.Parse(stringList[1]);
                // Drilled also needs detail 0 but accepts the wider type set 0, 1, 3, 4, 5, 8 and
                // 9, so "4_0" enables drilled while preprinted stays off.
                if (detail == 0 && (type == 0
                    || type == 5 || type == 1
                    || type == 3 || type == 4
                    || type == 8 || type == 9))
                {
                    return true;
                }
                return false;
            }
        }

        public string MediaTypeWeightBypass
        {
            get { return Model.MediaTypeWeightBypass; }
            set { Model.MediaTypeWeightBypass = value; }
        }

        [DependentPropertyAttribute("PaperTypeBypassUI")]
        public List<PaperWeightItemModel> PaperWeightCollection
        {
            get
            {
                // On DXIII only the type part matters. Type 1 keeps weights "2" to "4", types 3,
                // 5, 7, 21 and 22 keep "5" to "11", and other types or engines get every weight.
                // The automatic weights from the PaperTypeBypassUI setter fall inside these
                // groups, with "3" among 2 to 4 and "5" among 5 to 11. Each read builds a new list
                // and leaves the model's collection unchanged.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.DXIII)
                {
                    string[] stringList = PaperTypeBypassUI.Split(new char[] { '_' });
                    int type = int.Parse(stringList[0]);
                    switch (type)
                    {
                        case 1:
                            {
                                return Model.PaperWeightCollection
                                    .Where(item => (item.Value == 2.ToString()
                                        || item.Value == 3.ToString()
                                        || item.Value == 4.ToString())).ToList();
                            }
                        case 3:
                        case 5:
                        case 7:
                        case 21:
                        case 22:
                            {
                                return Model.PaperWeightCollection
                                    .Where(item => (item.Value == 5.ToString()
                                        || item.Value == 6.ToString()
                                        || item.Value == 7.ToString()
                                        || item.Value == 8.ToString()
                                        || item.Value == 9.ToString()
                                        || item.Value == 10.ToString()
                                        || item.Value == 11.ToString())).ToList();
                            }
                        default:
                            {
                                return Model.PaperWeightCollection.ToList();
                            }
                    }
                }
                else
                {
                    return Model.PaperWeightCollection.ToList();
                }
            }
        }

        [DependentPropertyAttribute("PaperTypeBypassUI")]
        public bool IsMediaTypeWeightEnabled
        {
            get
            {
                string[] stringList = PaperTypeBypassUI.Split(new char[] { '_' });
                int type = int.Parse(stringList[0]);
                // Types 2 and 4 always disable weight selection. For type 9, the
                // PaperTypeCollection entry whose Value equals the full string, such as "9_1",
                // decides through its own Type; First throws InvalidOperationException when no
                // entry matches.
                if (type == 2 || type == 4)
                {
                    return false;
                }
                if (type == 9)
                {
                    var paperType = PaperTypeCollection.First(item => item.Value == PaperTypeBypassUI);
                    if (paperType.Type == 2 || paperType.Type == 4)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        public int MediaTypeWeightValueBypass
        {
            get { return Model.MediaTypeWeightValueBypass; }
            set { Model.MediaTypeWeightValueBypass = value; }
        }

        [DependentPropertyAttribute("PaperTypeBypassUI")]
        public bool IsMediaTypeWeightValueEnabled
        {
            get
            {
                string[] stringList = PaperTypeBypassUI.Split(new char[] { '_' });
                int type = int.Parse(stringList[0]);
                // The decision rests only on the type part. Unlike IsMediaTypeWeightEnabled it
                // does not look up type 9 entries, so a type-9 entry whose Type is 2 leaves this
                // enabled.
                if (type == 2 || type == 4)
                {
                    return false;
                }
                return true;
            }
        }

        public string PaperColorBypass
        {
            get { return Model.PaperColorBypass; }
            set { Model.PaperColorBypass = value; }
        }
        public string PaperColorCustomNameBypass
        {
            get { return Model.PaperColorCustomNameBypass; }
            set { Model.PaperColorCustomNameBypass = value; }
        }

        [DependentPropertyAttribute("PaperColorBypass")]
        public bool IsPaperColorCustomNameEnabled
        {
            get
            {
                // The custom color name is enabled only when PaperColorBypass parses to 18;
                // int.Parse also accepts "018" as 18 and throws on non-numeric text.
                if (int.Parse(PaperColorBypass) == 18)
                {
                    return true;
                }
                return false;
            }
        }

        public string MediaTypeGlossFineBypass
        {
            get { return Model.MediaTypeGlossFineBypass; }
            set { Model.MediaTypeGlossFineBypass = value; }
        }

        [DependentPropertyAttribute("PaperTypeBypassUI")]
        public bool IsGlossFineEnabled
        {
            get
            {
                string[] stringList = PaperTypeBypassUI.Split(new char[] { '_' });
                int type = int.Parse(stringList[0]);
                int detail = int.Parse(stringList[1]);
                // Gloss/fine is editable only with detail 0 and type 0 or 9: "9_0" gives true and
                // "9_1" false.
                if (detail == 0)
                {
                    if (type == 0
                        || type == 9)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public string MediaTypeCoatingMaterialBypass
        {
            get { return Model.MediaTypeCoatingMaterialBypass; }
            set { Model.MediaTypeCoatingMaterialBypass = value; }
        }

        [DependentPropertyAttribute("PaperTypeBypassUI")]
        public bool IsCoatingEnabled
        {
            get
            {
                string[] stringList = PaperTypeBypassUI.Split(new char[] { '_' });
                int type = int.Parse(stringList[0]);
                int detail = int.Parse(stringList[1]);
                // Coating needs detail 0 and one of the types 0, 1, 3, 5, 7, 8 or 9; types 2 and
                // 4, and any nonzero detail, disable it.
                if (detail == 0)
                {
                    if (type == 0
                        || type == 5
                        || type == 1
                        || type == 3
                        || type == 7
                        || type == 8
                        || type == 9)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public int MediaTypeSequenceBypass
        {
            get { return Model.MediaTypeSequenceBypass; }
            set { Model.MediaTypeSequenceBypass = value; }
        }

        [DependentPropertyAttribute("PaperTypeBypassUI")]
        public bool IsSequenceEnabled
        {
            get
            {
                // Each branch reads only one part. DXIII accepts types 21 and 22, and other
                // engines accept detail 1 or 3. For example "0_3" is enabled on other engines and
                // disabled on DXIII. The DXIII branch never reads the detail, so there a missing
                // underscore does not throw.
                string[] stringList = PaperTypeBypassUI.Split(new char[] { '_' });                
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.DXIII)
                {
                    if ((int.Parse(stringList[0]) == 21
                        || int.Parse(stringList[0]) == 22))
                    {
                        return true;
                    }
                    return false;
                }
                else
                {
                    int detail = int.Parse(stringList[1]);
                    if (detail == 1 || detail == 3)
                    {
                        return true;
                    }
                    return false;
                }
            }
        }

        public string MsiDuplexMode
        {
            get { return Model.MsiDuplexMode; }
            set { Model.MsiDuplexMode = value; }
        }
        #endregion

    }
}
