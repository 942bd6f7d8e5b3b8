/*
 * Edits or creates a colour replacement definition, which is a name, a comment and a list of
 * replacement rows sent to the print service as one request. In edit mode, Load copies Name and
 * Comment from SelectedItem, remembers the old name and refills Replacements from the stored data;
 * outside edit mode it changes nothing. Apply checks the name and the row count, flattens the rows
 * into a PropDict with keys indexed per row, and sends it. A conflict is handled by asking the
 * user and resending the same dictionary with isExist or bForce set, and on success the saved name
 * goes to the factory. IsEdit and SelectedItem must be set before Load.
 */
using System;
using System.Linq;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Controls.Converter;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// ColorReplaceProp模型.
    /// </summary>
    public class ColorReplacePropModel : TalviTec.PPSP.Framework.Models.PropsDialogModel
    {
        // const value as Disable Text.
        private const string DISABLETEXT = "\\/:*?\"<>|";
        //颜色替换Factory
        private ColorReplacePropFactory _colorReplacePropFactory;

        /// <summary>
        /// 变更名称状态
        /// </summary>
        private bool _isEdit;

        /// <summary>
        /// 选择的颜色替换项目
        /// </summary>
        private ProFileItemModel _selectedItem;
        /// <summary>
        /// ColorReplace Name
        /// </summary>
        private string _originalName = string.Empty;
        /// <summary>
        /// 保存文件的名字
        /// </summary>
        private string _fileName = string.Empty;
        /// <summary>
        /// ColorReplace的名字
        /// </summary>
        private string _name = InternationalPreference.Current.getCurrentDatedString();
        /// <summary>
        /// 备注
        /// </summary>
        private string _comment = string.Empty;
        /// <summary>
        /// 颜色替换
        /// </summary>
        private ObservableCollection<ColorReplacementListItemModel> _replacements;

        /// <summary>
        /// IsEdit.
        /// </summary>
        public bool IsEdit { set { if (value != _isEdit) { _isEdit = value; } } get { return _isEdit; } }

        /// <summary>
        /// 选择了Item.
        /// </summary>
        public ProFileItemModel SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                // In edit mode Load reads Name and Comment from this value without a null check,
                // so it must be set before Load.
                _selectedItem = value;
            }
        }

        /// <summary>
        /// ColorReplacePropModel名字
        /// </summary>
        public string Name
        {
            get { return _name; }
            // The change is raised so that bound text updates when Load overwrites the name; Apply
            // and the save request read this value.
            set { _name = value; OnPropertyChanged("Name"); }
        }

        /// <summary>
        /// ColorReplacePropModel备注
        /// </summary>
        public string Comment
        {
            get { return _comment; }
            set { _comment = value; OnPropertyChanged("Comment"); }
        }

        /// <summary>
        /// ColorReplacePropModel.
        /// </summary>
        public ObservableCollection<ColorReplacementListItemModel> Replacements
        {
            get { return _replacements; }
            // The setter raises no change notification, so Load refills the existing collection in
            // place instead of replacing it.
            set { _replacements = value; }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public ColorReplacePropModel(string fileName)
        {
            // fileName is recorded, and the empty row list means Replacements is not null after
            // construction.
            _fileName = fileName;
            this.Replacements = new ObservableCollection<ColorReplacementListItemModel>();
        }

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

        /// <summary>
        /// Load function.
        /// </summary>
        /// <param name="completed">参数描述.</param>
        public override void Load(Action<bool> completed)
        {
            //编辑状态时
            if (this.IsEdit)
            {
                // In edit mode, _originalName keeps the loaded name even if the user later edits
                // Name, and it is sent as OriginalName on save.
                this.Name = SelectedItem.Name;
                this.Comment = SelectedItem.Comment;
                _originalName = SelectedItem.Name;

                PropDict queryCondition = new PropDict();
                // The stored rows are looked up by the name just copied from the selected item.
                queryCondition.Add<string>("Name", Name);

                ResourceProxy.GetColorSubstLoadData(queryCondition, (result, array) =>
                {
                    if (result == ResourceResult.Success)
                    {
                        //初始化list变量
                        _replacements = _replacements ?? new ObservableCollection<ColorReplacementListItemModel>();
                        // Clearing and refilling keeps the same collection instance, so anything
                        // bound to Replacements sees the change through collection notifications.
                        // If the request fails, the old rows stay and completed(false) is
                        // reported.
                        _replacements.Clear();
                        //制作阈值list一览
                        for (int i = 0; i < array.Length; i++)
                        {
                            ColorReplacementListItemModel item = new ColorReplacementListItemModel((PropDict)array.item[i]);
                            // Each loaded row is flagged IsFromColorReplace before it is added.
                            item.IsFromColorReplace = true;
                            this.Replacements.Add(item);
                        }

                        //加载成功
                        completed(true);
                    }
                    else
                    {
                        //加载失败
                        completed(false);
                    }
                });
            }
            //非编辑状态时
            else
            {
                // For a new definition there is nothing to fetch, so the values set at
                // construction stay and completed(true) is reported at once.
                completed(true);
            }
        }

        /// <summary>
        /// Apply function.
        /// </summary>
        /// <param name="completed">参数描述.</param>
        public override void Apply(Action<bool> completed)
        {
            //颜色替换名不存在
            if (string.IsNullOrEmpty(Name))
            {
                // An empty or null name is rejected before any request. completed(false) is
                // reported right after the message call, without waiting for the dialog.
                AsyncMessage.ShowErrorMessage((sender, e) =>
                {
                }, "colorReplaceProp_nameNone_error");
                completed(false);
            }
            //颜色替换名存在
            else
            {
                //颜色替换0 error
                if (Replacements.Count < 1)
                {
                    // A definition with no rows is rejected in the same way.
                    AsyncMessage.ShowErrorMessage((sender, e) =>
                    {
                    }, "colorReplaceProp_Apply_failed");
                    completed(false);
                }
                // Update ColorReplaceProfile
                else
                {
                    UpdateColorReplaceProfile((updateRet) =>
                    {
                        completed(updateRet);
                    });
                }
            }
        }

        /// <summary>
        /// 变更ColorReplaceProfile.
        /// </summary>
        private void UpdateColorReplaceProfile(Action<bool> callback)
        {
            // In the request, the top-level fields describe the definition, and ColorSubstData
            // holds the rows under keys suffixed with the row index. DataGridCount gives the
            // number of indices, 0 to Count-1.
            PropDict param = new PropDict();
            param.Add<string>("Name", Name);
            param.Add<string>("Comment", Comment);
            param.Add<int>("DataGridCount", Replacements.Count);
            param.Add<string>("OriginalName", _originalName);
            // The first attempt goes out with isExist and bForce both false;
            // UpdateColorReplaceProfileInfo sets them only after the user answers Yes.
            param.Add<bool>("isExist", false);
            param.Add<bool>("bForce", false);
            param.Add<bool>("IsEdit", IsEdit);
            PropDict valueList = new PropDict();
            for (int i = 0; i < Replacements.Count; i++)
            {
                //输入类型和值
                if (Replacements[i].InType == Models.ColorType.RGB)
                {
                    valueList.Add<int>("InType" + i.ToString(), (int)0);
                    valueList.Add<int>("InValueR" + i.ToString(), (int)Replacements[i].InValues[ColorTypeIndex.r]);
                    valueList.Add<int>("InValueG" + i.ToString(), (int)Replacements[i].InValues[ColorTypeIndex.g]);
                    valueList.Add<int>("InValueB" + i.ToString(), (int)Replacements[i].InValues[ColorTypeIndex.b]);
                }
                else
                {
                    valueList.Add<int>("InType" + i.ToString(), (int)1);
                    valueList.Add<float>("InValueC" + i.ToString(), (float)Replacements[i].InValues[ColorTypeIndex.c]);
                    valueList.Add<float>("InValueM" + i.ToString(), (float)Replacements[i].InValues[ColorTypeIndex.m]);
                    valueList.Add<float>("InValueY" + i.ToString(), (float)Replacements[i].InValues[ColorTypeIndex.y]);
                    valueList.Add<float>("InValueK" + i.ToString(), (float)Replacements[i].InValues[ColorTypeIndex.k]);
                }

                //输出类型和值
                if (Replacements[i].OutType == Models.ColorType.CMYK)
                {
                    // A CMYK output becomes OutType 1 with four float channels. Every other output
                    // type is sent as OutType 2 with spotName and R, G, B taken from
                    // OutColorValues.
                    valueList.Add<int>("OutType" + i.ToString(), (int)1);
                    valueList.Add<float>("OutValueC" + i.ToString(), (float)Replacements[i].OutValues[ColorTypeIndex.c]);
                    valueList.Add<float>("OutValueM" + i.ToString(), (float)Replacements[i].OutValues[ColorTypeIndex.m]);
                    valueList.Add<float>("OutValueY" + i.ToString(), (float)Replacements[i].OutValues[ColorTypeIndex.y]);
                    valueList.Add<float>("OutValueK" + i.ToString(), (float)Replacements[i].OutValues[ColorTypeIndex.k]);
                }
                else
                {
                    valueList.Add<int>("OutType" + i.ToString(), (int)2);
                    valueList.Add<string>("spotName" + i.ToString(), Replacements[i].SpotName);
                    // Each channel is converted to an int by formatting it as text and parsing
                    // that text back.
                    valueList.Add<int>("OutValueR" + i.ToString(), int.Parse(Replacements[i].OutColorValues.R.ToString()));
                    valueList.Add<int>("OutValueG" + i.ToString(), int.Parse(Replacements[i].OutColorValues.G.ToString()));
                    valueList.Add<int>("OutValueB" + i.ToString(), int.Parse(Replacements[i].OutColorValues.B.ToString()));
                }

                //阈值
                valueList.Add<int>("AcceptableValue" + i.ToString(), Replacements[i].AcceptableValue);
            }
            // The rows travel as one nested PropDict under ColorSubstData.
            param.Add<PropDict>("ColorSubstData", valueList);
            UpdateColorReplaceProfileInfo(param, updateRet =>
            {
                callback(updateRet);
            });
        }

        /// <summary>
        /// 变更ColorReplaceProfileInfo.
        /// </summary>
        /// <param name="props">参数描述.</param>
        /// <param name="callback">参数描述.</param>
        public void UpdateColorReplaceProfileInfo(PropDict props, Action<bool> callback)
        {
            // Retries resend this same props dictionary, so a flag set after one answer stays set
            // for every later attempt in the chain. For example, after Yes to the same-name
            // question, a following in-use reply is resent with isExist and bForce still true.
            ResourceProxy.CreateColorSubstData(props, result =>
            {
                switch (result)
                {
                    // On success the saved name is handed to the factory before true is reported.
                    case ResourceResult.Success:
                        //在后台属性上记录增加项
                        if (_colorReplacePropFactory != null)
                        {
                            _colorReplacePropFactory.SetFactoryProps(null, Name);
                        }
                        Logger.Debug("OutputProfile edit succeeded from {0}", Name);
                        callback(true);
                        break;
                    // When the same name already exists, Yes resends with isExist and bForce set,
                    // and any other answer reports false. Either way the callback runs only after
                    // the dialog closes.
                    case ResourceResult.AlreadyExist:
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            AsyncMessageResult type = e.result;
                            if (type == AsyncMessageResult.Yes)
                            {
                                props.Set<bool>("isExist", true);
                                props.Set<bool>("bForce", true);
                                UpdateColorReplaceProfileInfo(props, updateRet =>
                                {
                                    callback(updateRet);
                                });
                            }
                            else
                            {
                                callback(false);
                            }
                        }, PriorityType.Medium, "colorReplaceProp_sameName_notify");
                        break;
                    // When the definition is in use, Yes resends with bForce only, and the message
                    // names _originalName rather than the new name.
                    case ResourceResult.Using:
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            AsyncMessageResult type = e.result;
                            if (type == AsyncMessageResult.Yes)
                            {
                                props.Set<bool>("bForce", true);
                                UpdateColorReplaceProfileInfo(props, updateRet =>
                                {
                                    callback(updateRet);
                                });
                            }
                            else
                            {
                                callback(false);
                            }
                        }, PriorityType.Medium, "file_rename_using", _originalName);
                        break;
                    // A locked definition gets no retry; the error is raised and false is reported
                    // at once.
                    case ResourceResult.Locked:
                        Logger.Error("CmykInputProfile edit failed by Other from {0}", _originalName);
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                        }, "file_rename_locked", _originalName);
                        callback(false);
                        break;
                    // Other, like any result not listed, reports false right after the message
                    // call.
                    case ResourceResult.Other:
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                        }, "colorReplaceProp_Update_error");
                        Logger.Error("OutputProfile edit failed by Other from {0}", Name);
                        callback(false);
                        break;
                    // For MaxEntry, Failure and DiskFull, the callback runs inside the dialog
                    // handler and only when its result is OK, so the caller's completion waits for
                    // the dialog to be dismissed.
                    case ResourceResult.MaxEntry:
                        Logger.Error("OutputProfile edit failed by Other from {0}", Name);
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            AsyncMessageResult type = e.result;
                            if (type == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_MaxEntry_Add_Error", Name);
                        break;
                    case ResourceResult.Failure:
                        Logger.Error("OutputProfile edit failed by Other from {0}", Name);
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            AsyncMessageResult type = e.result;
                            if (type == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", Name);
                        break;
                    case ResourceResult.DiskFull:
                        Logger.Error("OutputProfile edit failed by Other from {0}", Name);
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            AsyncMessageResult type = e.result;
                            if (type == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_DiskFull_Add_Error", Name);
                        break;
                    default:
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                        }, "colorReplaceProp_Update_error");
                        Logger.Error("OutputProfile edit failed by Other from {0}", Name);
                        callback(false);
                        break;
                }
            });
        }
    }
}
