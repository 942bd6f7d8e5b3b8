/*
 * Backs the dialog that renames a device link profile and edits its comment, starting from the
 * profile the caller places in SelectedItem. Load fetches that profile's stored name and comment
 * through ResourceProxy. Apply sends the edited values back as one update request. If the update
 * reports that the target name already exists, the user is asked whether to overwrite, and a Yes
 * repeats the request with both flags set. Each branch of Load and Apply ends in one call to
 * completed, and success also hands the new name to the factory.
 */
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using System;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class DeviceLinkProfileEditModel : PropsDialogModel
    {
        /// <summary>
        /// These are the keys of the PropDict fields exchanged with ResourceProxy. NAME and TYPE
        /// are used both when reading attributes and when writing the update.
        /// </summary>
        private const string NAME = "Name";
        private const string TYPE = "Type";
        private const string PATH = "Path";
        private const string COMMENT = "Comment";
        private const string FROMCOMMENT = "FromComment";
        private const string UPDATED = "Updated";

        private const string FROMNAME = "FromName";
        private const string TONAME = "ToName";
        private const string FILENAME = "FileName";

       
        /// <summary>
        /// The properties of this model only store values and raise no change notifications.
        /// </summary>
        public bool IsEdit
        {
            get
            {
                return _isEdit;
            }
            set
            {
                _isEdit = value;
                
            }

        }
        /// <summary>
        /// SelectedItem must be set before Load or Apply, because both read its Type and Name
        /// without a null check. Apply also reads its FileName and Comment.
        /// </summary>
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
        /// The collection starts out empty, but the setter accepts any value, including null.
        /// </summary>
        public ObservableCollection<ProFileItemModel> Collection
        {
            get
            {
                return _collection;
            }
            set
            {
                _collection = value;
            }
        }

        /// <summary>
        /// 获取和设置ProfileName属性
        /// </summary>
        public string ProfileName
        {
            get
            {
                return _profileName;
            }
            set
            {
                _profileName = value;
            }
        }

        /// <summary>
        /// 获取和设置Comment属性
        /// </summary>
        public string Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                _comment = value;
            }
        }

        private string CopyName = string.Empty;
        private ObservableCollection<ProFileItemModel> _collection = new ObservableCollection<ProFileItemModel>();
        private DeviceLinkProfileEditFactory _factory;
        private bool _isEdit;
        private ProFileItemModel _selectedItem;
        private string _profileName = string.Empty;
        private string _comment = string.Empty;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="Factory"></param>
        public DeviceLinkProfileEditModel(DeviceLinkProfileEditFactory Factory)
        {
            _factory = Factory;
        }

        /// <summary>
        /// 加载Values里的数据
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            // The attribute request identifies the profile by the selected item's Type and Name.
            PropDict attr = new PropDict();
            attr.Add(TYPE, SelectedItem.Type);
            attr.Add(NAME, SelectedItem.Name);
            ResourceProxy.GetDeviceLinkProfileAttribute(attr, (result, resinfo) =>
            {
                if (result == ServiceResult.OK)
                {
                    // The backing fields are written directly, which has the same effect as the
                    // setters because they do nothing more.
                    _profileName = resinfo.Get<string>(NAME);
                    _comment = resinfo.Get<string>(COMMENT);
                    completed(true);
                }
                else
                {
                    // On any result other than OK, the name and comment keep their previous
                    // values, a warning is shown and false is reported.
                    AsyncMessage.ShowWarningMessage(null, "outputProf_Import_error");
                    completed(false);
                }
            });
        }

        /// <summary>
        /// 作成する
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            string intentType = SelectedItem.Type;

            // 空のチェック
            if (string.Empty.Equals(ProfileName))
            {
                // ダイアログを表示
                AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK_BTN, "outputProfile_edit_none_error");
                // Only an exactly empty ProfileName stops here. A null name makes
                // string.Empty.Equals return false, so it passes the check and goes on to the
                // request.
                completed(false);
                return;
            }

            // NAME and TONAME both carry the new name, while FROMNAME and FROMCOMMENT carry the
            // selected profile's current values. For example, renaming A to B sends Name B,
            // FromName A and ToName B.
            PropDict props = new PropDict();
            props.Add(NAME, ProfileName);
            props.Add(FROMNAME, SelectedItem.Name);
            props.Add(TONAME, ProfileName);
            // PATH comes from the selected item's FileName, not from either name.
            props.Add(PATH, SelectedItem.FileName);
            props.Add(COMMENT, Comment);
            props.Add(FROMCOMMENT, SelectedItem.Comment);
            // UPDATED is the local time as text, in the format of the current culture.
            props.Add(UPDATED, DateTime.Now.ToString());
            props.Add(TYPE, SelectedItem.Type);

            //Asyycへの処理
            ResourceProxy.UpdateDeviceLinkProfile(null, false, false, ProfileName, props, (result) =>
            {
                 // The first request passes both flags as false. RscExist is the only result that
                 // can lead to a second request.
                 switch (result)
                 {
                     case CmsResResult.RscExist:
                         // The Yes/No prompt holds back completed until the user answers.
                         AsyncMessage.ShowWarningMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                         {
                             if (e.result == AsyncMessageResult.Yes)
                             {
                                 // The second request repeats the same props with both flags true
                                 // to force the overwrite.
                                 ResourceProxy.UpdateDeviceLinkProfile(null, true, true, ProfileName, props, secondresult =>
                                 {
                                     if (secondresult == CmsResResult.OK)
                                     {
                                         // The factory receives null as the first argument and the
                                         // new profile name as the second.
                                         _factory.SetFactoryProps(null, ProfileName);
                                         Logger.Debug("OutputProfile edit succeeded from {0}", result);
                                         completed(true);
                                     }
                                     else if (secondresult == CmsResResult.RscLocked)
                                     {
                                         //RscModifyNGのエラー表示
                                         Logger.Error("OutputProfile edit failed by RscModifyNG from {0}", result);
                                         // A locked profile on the overwrite attempt gets the
                                         // message that names the profile.
                                         AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", ProfileName);
                                         completed(false);
                                     }
                                     else if (secondresult == CmsResResult.DiskFull)
                                     {
                                         Logger.Error("OutputProfile edit failed by DiskFull from {0}", result);
                                         AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_DiskFull_Add_Error", ProfileName);
                                         completed(false);
                                     }
                                     else
                                     {
                                         Logger.Error("OutputProfile edit failed by Other from {0}", result);
                                         AsyncMessage.ShowErrorMessage(null, "outputProf_Import_error");
                                         completed(false);
                                     }
                                 });
                             }
                             else
                             {
                                 // Answering No sends no further request and reports false.
                                 completed(false);
                             }
                         },
                            (int)ASyncMessageButtons.YesNo,
                            "outputProfile_edit_same_override");
                        break;
                    // RscModifyNG gets the general error message, while RscLocked below gets
                    // the message that names the locked profile.
                    case CmsResResult.RscModifyNG:
                        Logger.Error("OutputProfile edit failed by Other from {0}", ProfileName);
                        AsyncMessage.ShowErrorMessage(null, "outputProf_Import_error");
                        completed(false);
                        break;
                    case CmsResResult.RscLocked:
                        //RscModifyNGのエラー表示
                        Logger.Error("OutputProfile edit RscModifyNG by other from {0}", ProfileName);
                        AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", ProfileName);
                        completed(false);
                        break;
                    case CmsResResult.DiskFull:
                        Logger.Error("OutputProfile edit DiskFull by other from {0}", ProfileName);
                        AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_DiskFull_Add_Error", ProfileName);
                        completed(false);
                        break;
                    // This is the same success handling as after an overwrite: the factory gets
                    // the new name and true is reported.
                    case CmsResResult.OK:
                        _factory.SetFactoryProps(null, ProfileName);
                        Logger.Debug("OutputProfile edit succeeded from {0}", ProfileName);
                        completed(true);
                        break;
                    // Any unlisted result gets the general error message, just like RscModifyNG
                    // above.
                    default:
                        Logger.Error("OutputProfile edit failed by Other from {0}", ProfileName);
                        AsyncMessage.ShowErrorMessage(null, "outputProf_Import_error");
                        completed(false);
                        break;
                }
                
            });
        }
    }
}
