using TalviTec.PPSP.Framework.Models;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Controls.Converter;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class ColorReplacePropModel : PropsDialogModel
    {
        private ColorReplacePropFactory _colorReplacePropFactory;

        private bool _isEdit;

        public bool IsEdit
        {
            get { return _isEdit; }
            set
            {
                if (value != _isEdit)
                {
                    _isEdit = value;
                }
            }
        }

        private bool _isJobProp;

        public bool IsJobProp
        {
            get { return _isJobProp; }
            set
            {
                if (value != _isJobProp)
                {
                    _isJobProp = value;
                }
            }
        }

        private ProFileItemModel _selectedItem;

        public ProFileItemModel SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                _selectedItem = value;
            }
        }

        /// <summary>
        /// Name
        /// </summary>
        private string _fileName = string.Empty;
        /// <summary>
        /// A new set gets a default name built from the current date. In edit mode, Load replaces
        /// it with the selected item's name.
        /// </summary>
        private string _name = InternationalPreference.Current.getCurrentDatedString();
        public string Name
        {
            get
            {
                return _name;
            }

            set
            {
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// The name the set was loaded under. It is sent with every save so the server can find the
        /// entry even after the user renames it.
        /// </summary>
        private string _originalName = string.Empty;
        public string OriginalName
        {
            get { return _originalName; }
            set { _originalName = value; }
        }

        /// <summary>
        /// Comment
        /// </summary>
        private string _comment = string.Empty;
        public string Comment
        {
            get { return _comment; }
            set
            {
                _comment = value;
                OnPropertyChanged("Comment");
            }
        }

        private ObservableCollection<ColorReplacementListItemModel> _replacements;
        public ObservableCollection<ColorReplacementListItemModel> Replacements
        {
            get { return _replacements; }
            set { _replacements = value; }
        }

        private bool _isRscNotExist;
        public bool IsRscNotExist
        {
            get { return _isRscNotExist; }
            set { _isRscNotExist = value; }
        }

        private bool _isLocalDataMode;
        public bool IsLocalDataMode
        {
            get { return _isLocalDataMode; }
            set { _isLocalDataMode = value; OnPropertyChanged("IsLocalDataMode"); }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ColorReplacePropModel(string fileName)
        {
            _fileName = fileName;
            Replacements = new ObservableCollection<ColorReplacementListItemModel>();
        }

        public ColorReplacePropModel(ColorReplacePropFactory factory, bool isLocalDataMode)
        {
            _colorReplacePropFactory = factory;
            _replacements = new ObservableCollection<ColorReplacementListItemModel>();
            this.IsLocalDataMode = isLocalDataMode;

        }

        public override void Load(Action<bool> completed)
        {
            // Only edit mode reads from the server. A new set starts with an empty list, so
            // completion is immediate.
            if (!IsEdit)
            {
                // Data is nothing at the time of a new creation.
                completed(true);
            }
            else
            {
                // SelectedItem must be set before Load in edit mode, or this line throws.
                Name = SelectedItem.Name;
                Comment = SelectedItem.Comment;
                _originalName = SelectedItem.Name;

                PropDict _props = new PropDict();
                _props.Add("Name", Name);

                ResourceProxy.GetColorSubstLoadData(_props, (ResourceResult result, PropArray array) =>
                {
                    if (result == ResourceResult.OK)
                    {
                        if (_replacements == null) _replacements = new ObservableCollection<ColorReplacementListItemModel>();
                        _replacements.Clear();

                        // The server may append one extra dictionary holding only the comment
                        // after the replacement entries. Example: 4 items with a Comment last
                        // gives 3 replacements. An empty array makes cnt - 1 equal -1 and the
                        // index throws.
                        int cnt = array.Length;
                        if (((PropDict)array.item[cnt - 1]).Contains("Comment"))
                        {
                            Comment = ((PropDict)array.item[cnt - 1]).Get<string>("Comment");
                            cnt--;
                        }
                        for (int i = 0; i < cnt; i++)
                        {
                            ColorReplacementListItemModel model = new ColorReplacementListItemModel((PropDict)array.item[i]);
                            // Marks each entry as loaded from a stored replacement set rather than
                            // added in the dialog.
                            model.IsFromColorReplace = true;
                            Replacements.Add(model);
                        }

                        completed(true);
                    }
                    else if (result == ResourceResult.RscNotExist)
                    {
                        // A set deleted on the server gets a different message depending on
                        // whether the dialog was opened from job properties.
                        this.IsRscNotExist = true;
                        Logger.Error("ColorReplace not exist");
                        if (IsJobProp)
                        {
                            AsyncMessage.ShowErrorMessage(null, "jobProps_colorReplace_notExist");
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_FeedBack_NotExist");
                        }
                        completed(false);
                    }
                    else
                    {
                        completed(false);
                    }
                });
            }
        }

        public override void Apply(Action<bool> completed)
        {
            if (string.IsNullOrEmpty(Name))
            {
                AsyncMessage.ShowErrorMessage(null, "colorReplaceProp_nameNone_error");
                completed(false);
                return;
            }

            // A set with no replacements is refused before the name check runs.
            if (Replacements.Count < 1)
            {
                AsyncMessage.ShowErrorMessage(null, "colorReplaceProp_Apply_failed");
                completed(false);
                return;
            }

            // The comment is passed as the last argument, so the name and the comment are both
            // validated before anything is logged or saved.
            CmsCommonUtils.IsValid(Name, (result_data) =>
            {
                if (result_data == false)
                {
                    completed(false);
                    return;
                }

                if (this.IsEdit)
                {
                    // An edit is logged under the name it was loaded with, and a creation under
                    // the new name.
                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_CLRREPLACE_EDIT, new string[] { OriginalName });
                }
                else
                {
                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_CLRREPLACE_NEW, new string[] { Name });
                }
                UpdateColorReplaceProfile(completed);
            },Comment);
        }

        private void UpdateColorReplaceProfile(Action<bool> callback)
        {
            PropDict _props = CreateUpdateInfo();
            UpdateColorReplaceProfileInfo(_props, (updateRet) =>
            {
                callback(updateRet);
            });
        }

        public PropDict CreateUpdateInfo()
        {
            PropDict props = new PropDict();

            props.Add("Name", this.Name);
            props.Add("Comment", this.Comment);
            props.Add("DataGridCount", Replacements.Count);
            props.Add("OriginalName", this._originalName);
            // Starts false, so that the first save reports a name clash or a resource in use. A
            // confirmed retry sets it true.
            props.Add("bForce", false);
            props.Add("IsEdit", IsEdit);

            // Profile


            PropDict dictColorSubstData = new PropDict();
            // Keys are the field name plus the row index. Example: row 2 gives "InType2" and
            // "InValueR2". DataGridCount tells the server how many indexes to read.
            for (int i = 0; i < Replacements.Count; i++)
            {
                if (Replacements[i].InType == ColorType.RGB)
                {
                    // In type 0 means RGB, sent as integers. Anything that is not RGB is sent as
                    // type 1 with CMYK values as floats.
                    dictColorSubstData.Add("InType" + i.ToString(), 0);
                    dictColorSubstData.Add("InValueR" + i.ToString(), (Int32)Replacements[i].InValues[ColorTypeIndex.r]);
                    dictColorSubstData.Add("InValueG" + i.ToString(), (Int32)Replacements[i].InValues[ColorTypeIndex.g]);
                    dictColorSubstData.Add("InValueB" + i.ToString(), (Int32)Replacements[i].InValues[ColorTypeIndex.b]);
                }
                else
                {
                    dictColorSubstData.Add("InType" + i.ToString(), 1);
                    dictColorSubstData.Add("InValueC" + i.ToString(), (Single)Replacements[i].InValues[ColorTypeIndex.c]);
                    dictColorSubstData.Add("InValueM" + i.ToString(), (Single)Replacements[i].InValues[ColorTypeIndex.m]);
                    dictColorSubstData.Add("InValueY" + i.ToString(), (Single)Replacements[i].InValues[ColorTypeIndex.y]);
                    dictColorSubstData.Add("InValueK" + i.ToString(), (Single)Replacements[i].InValues[ColorTypeIndex.k]);
                }

                // Out type 1 is CMYK. Anything else is sent as type 2: a spot colour name plus its
                // display RGB.
                if (Replacements[i].OutType == ColorType.CMYK)
                {
                    dictColorSubstData.Add("OutType" + i.ToString(), 1);
                    dictColorSubstData.Add("OutValueC" + i.ToString(), (Single)Replacements[i].OutValues[ColorTypeIndex.c]);
                    dictColorSubstData.Add("OutValueM" + i.ToString(), (Single)Replacements[i].OutValues[ColorTypeIndex.m]);
                    dictColorSubstData.Add("OutValueY" + i.ToString(), (Single)Replacements[i].OutValues[ColorTypeIndex.y]);
                    dictColorSubstData.Add("OutValueK" + i.ToString(), (Single)Replacements[i].OutValues[ColorTypeIndex.k]);
                }
                else
                {
                    dictColorSubstData.Add("OutType" + i.ToString(), 2);
                    dictColorSubstData.Add("spotName" + i.ToString(), Replacements[i].SpotName);
                    // The colour channel goes through its string form and back to an int, so the
                    // value is sent as an Int32 like the input RGB values.
                    dictColorSubstData.Add("OutValueR" + i.ToString(), int.Parse(Replacements[i].OutColorValues.R.ToString()));
                    dictColorSubstData.Add("OutValueG" + i.ToString(), int.Parse(Replacements[i].OutColorValues.G.ToString()));
                    dictColorSubstData.Add("OutValueB" + i.ToString(), int.Parse(Replacements[i].OutColorValues.B.ToString()));
                }

                dictColorSubstData.Add("AcceptableValue" + i.ToString(), Replacements[i].AcceptableValue);
            }

            props.Add("ColorSubstData", dictColorSubstData);

            return props;
        }

        /// <summary>
        /// Create or update the color replacement data
        /// </summary>
        /// <param name="props">Prop infomation</param>
        public void UpdateColorReplaceProfileInfo(PropDict props, Action<bool> callback)
        {
            ResourceProxy.CreateColorSubstData(props, (result) =>
            {
                switch (result)
                {
                    case ResourceResult.OK:
                        if (_colorReplacePropFactory != null)
                        {
                            _colorReplacePropFactory.SetFactoryProps(null, Name);
                        }
                        Logger.Debug("OutputProfile edit succeeded from {0}", Name);
                        callback(true);
                        break;
                    // A duplicate name or a resource in use asks the user first. Yes resends the
                    // same props with bForce set. No ends the save with false.
                    case ResourceResult.RscExist:
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                props.Set<bool>("bForce", true);
                                // The retry reuses this method, so a retry that fails for another
                                // reason is still handled by the cases below.
                                UpdateColorReplaceProfileInfo(props, (updateRet) =>
                                {
                                    callback(updateRet);
                                });
                            }
                            else
                            {
                                callback(false);
                            }
                        }, (int)ASyncMessageButtons.YesNo, "colorReplaceProp_sameName_notify");
                        break;
                    case ResourceResult.RscMaybeUsing:
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                props.Set<bool>("bForce", true);
                                UpdateColorReplaceProfileInfo(props, (updateRet) =>
                                {
                                    callback(updateRet);
                                });
                            }
                            else
                            {
                                callback(false);
                            }
                        }, (int)ASyncMessageButtons.YesNo, "file_rename_using", _originalName);
                        break;
                    case ResourceResult.ReadError:
                        Logger.Error("CmykInputProfile edit failed by Other from {0}", _originalName);
                        AsyncMessage.ShowErrorMessage(null, "file_rename_locked", _originalName);
                        callback(false);
                        break;
                    case ResourceResult.Error:
                        AsyncMessage.ShowErrorMessage(null, "colorReplaceProp_Update_error");
                        Logger.Error("OutputProfile edit failed by Other from {0}", Name);
                        callback(false);
                        break;

                    // In these three cases the callback runs only when the message is closed with
                    // OK. With any other result, the caller is never told that the save ended.
                    case ResourceResult.RscMaxEntry:
                        Logger.Error("OutputProfile edit failed by Other from {0}", Name);
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                //End edit
                                callback(false);
                            }
                        }, "jobRes_ResourceList_MaxEntry_Add_Error", Name);
                        break;
                    case ResourceResult.DestEquOriginal:
                        Logger.Error("OutputProfile edit failed by Other from {0}", Name);
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                //End edit
                                callback(false);
                            }
                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", Name);
                        break;
                    case ResourceResult.DiskFull:
                        Logger.Error("OutputProfile edit failed by Other from {0}", Name);
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                //End edit
                                callback(false);
                            }
                        }, "jobRes_ResourceList_DiskFull_Add_Error", Name);
                        break;

                    default:
                        AsyncMessage.ShowErrorMessage(null, "colorReplaceProp_Update_error");
                        Logger.Error("OutputProfile edit failed by Other from {0}", Name);
                        callback(false);
                        break;
                }
            });
        }

        // const value as Disable Text.
        private const string DISABLETEXT = "\\/:*?\"<>|";

        /// <summary>
        /// Constructor.
        /// </summary>
        public ColorReplacePropModel(ColorReplacePropFactory factory)
        {
            // 获取Parent并赋予Factory
            _colorReplacePropFactory = factory;
            // After a successful save the factory receives the saved name. Rows start empty, so
            // Apply refuses to save until at least one row is added.
            _replacements = new ObservableCollection<ColorReplacementListItemModel>();
        }
    }
}
