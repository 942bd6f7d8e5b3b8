/*
 * Copies a density adjustment profile under a new name and comment, starting from the save-as info
 * it is given. Apply checks that a name was entered and asks CmsCommonUtils.IsValid about the name
 * and comment. UpdateProfile then asks for confirmation when the name is unchanged, and
 * UpdateDensityAdjustProp builds the property set. UpdateDensityAdjustPropInfo sends that set to
 * the resource service and turns each result into a message, a forced retry after the user
 * confirms, or a final true or false for the callback. On success the factory receives the new
 * name and comment, and a UTRC_SaveAs_Refresh event is dispatched.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class DensityAdjustCopyModel : PropsDialogModel
    {
        #region Constants
        /// <summary>
        /// Keys of the property dictionary sent to UpdateDensityAdjustProfile; COMMENT also serves
        /// as the change-notification name for the Comment property.
        /// </summary>
        private const string NAME = "Name";
        private const string BFORCE = "bForce";
        private const string UPDATED = "Updated";
        private const string COMMENT = "Comment";
        private const string COLORPOINT = "ColorPoint";
        private const string ORIGINNAME = "OriginName";
        private const string CPOINTDATA = "CPointData";
        private const string MPOINTDATA = "MPointData";
        private const string YPOINTDATA = "YPointData";
        private const string KPOINTDATA = "KPointData";
        private const string CEXCEPTIONAL = "CExceptional";
        private const string MEXCEPTIONAL = "MExceptional";
        private const string YEXCEPTIONAL = "YExceptional";
        private const string KEXCEPTIONAL = "KExceptional";
        private const string TWOCOLOREXCEPTIONAL = "TwoColorExceptional";
        #endregion

        #region Constructor
        /// <summary>
        /// Copies the name, comment, original name and point data out of info, and keeps info
        /// itself because its exceptional-color flags are read when the properties are built.
        /// </summary>
        public DensityAdjustCopyModel(DensityAdjust_SaveAs_Info info, DensityAdjustCopyFactory factory)
        {
            this.ProfileName = info.Name;
            this.Comment = info.Comment;
            _origName = info.OldName;
            _pointData = info.PointData;
            _factory = factory;
            _info = info;
        }
        #endregion

        #region Member
        private DensityAdjustCopyFactory _factory;
        /// <summary>
        /// Name of the profile being copied; compared with ProfileName to decide whether to ask for
        /// confirmation and what OriginName to send.
        /// </summary>
        private string _origName = string.Empty;
        /// <summary>
        /// Entries 0 to 3 become the C, M, Y and K point data, in that order; fewer than four
        /// entries stop the update.
        /// </summary>
        private ObservableCollection<DensityAdjustPropItemModel> _pointData = new ObservableCollection<DensityAdjustPropItemModel>();
        private DensityAdjust_SaveAs_Info _info = new DensityAdjust_SaveAs_Info();
        #endregion

        #region Property
        private string _profileName = string.Empty;
        public string ProfileName
        {
            get
            {
                return _profileName;
            }
            set
            {
                _profileName = value;
                OnPropertyChanged("ProfileName");
            }
        }

        private string _comment = string.Empty;
        public string Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                _comment = value;
                OnPropertyChanged(COMMENT);
            }
        }
        #endregion

        #region Function
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            // Only an exactly empty name is caught here; any other checks on the name are left to
            // IsValid.
            if (string.Empty.Equals(this.ProfileName) == true)
            {
                AsyncMessage.ShowWarningMessage(null, 1, "Profile_edit_none_error");
                completed(false);
                return;
            }

            // IsValid answers through the callback; on false this method adds no message of its
            // own and reports false.
            CmsCommonUtils.IsValid(this.ProfileName, (result_data) => 
            {
                if (!result_data)
                {
                    completed(false);
                    return;
                }
                
                this.UpdateProfile(completed);
            }
            , this.Comment);
        }

        private void UpdateProfile(Action<bool> completed)
        {
            // Same name as the source: the user must answer Yes before anything is sent, and any
            // other answer reports false.
            if (this.ProfileName == this._origName)
            {
                AsyncMessage.ShowWarningMessage(
                        (sender, e) =>
                        {
                            switch (e.result)
                            {
                                case AsyncMessageResult.Yes:
                                    this.UpdateDensityAdjustProp((updateRet) =>
                                    {
                                        if (updateRet)
                                        {
                                            // Send refresh event.
                                            var eventData = new ServerEvent() { type = "UTRC_SaveAs_Refresh" };
                                            ServiceLocator.Event.DispatchEvent(eventData);
                                        }
                                        completed(updateRet);
                                    });                                    
                                    break;

                                default:
                                    completed(false);
                                    break;
                            }
                        }
                        , 12, "densityAdjust_sameName_notify");
            }
            else
            {
                // A different name skips the prompt but follows the same update and refresh path.
                this.UpdateDensityAdjustProp((updateRet) =>
                {
                    if (updateRet)
                    {
                        // Send refresh event.
                        var eventData = new ServerEvent() { type = "UTRC_SaveAs_Refresh" };
                        ServiceLocator.Event.DispatchEvent(eventData);
                    }
                    completed(updateRet);
                });
            }
        }
        private void UpdateDensityAdjustProp(Action<bool> callback)
        {
            PropDict props = new PropDict();

            /* resource id */
            props.Add<string>(NAME, this.ProfileName);
            props.Add<string>(COMMENT, this.Comment);
            // OriginName carries the original name only when the name is unchanged; for a new name
            // it is sent empty.
            if (this.ProfileName.Equals(this._origName) == true)
            {
                props.Add<string>(ORIGINNAME, this._origName);
            }
            else
            {
                props.Add<string>(ORIGINNAME, string.Empty);
            }
            // The first attempt is never forced; bForce becomes true only on a confirmed retry in
            // UpdateDensityAdjustPropInfo.
            props.Add<bool>(BFORCE, false);

            /* update date time */
            props.Add<string>(UPDATED, DateTime.Now.ToString());

            //Point Data
            /* CPointData */
            PropDict cPointData = new PropDict();
            PropDict mPointData = new PropDict();
            PropDict yPointData = new PropDict();
            PropDict kPointData = new PropDict();

            int pointDataLength = _pointData.Count;
            // With fewer than four entries it logs, shows file_edit_error and returns before any
            // request is sent.
            if (pointDataLength >= 4)
            {
                CreatePointData(cPointData, _pointData[0]);
                CreatePointData(mPointData, _pointData[1]);
                CreatePointData(yPointData, _pointData[2]);
                CreatePointData(kPointData, _pointData[3]);
            }
            else
            {
                Logger.Error("Failed to point data count error.");
                AsyncMessage.ShowErrorMessage(null, "file_edit_error");
                return;
            }


            /* Color Point */
            props.Add<PropDict>(CPOINTDATA, cPointData);
            props.Add<PropDict>(MPOINTDATA, mPointData);
            props.Add<PropDict>(YPOINTDATA, yPointData);
            props.Add<PropDict>(KPOINTDATA, kPointData);

            // Flags copied from the save-as info; TwoColorExceptional takes the RGB flag.
            props.Add<bool>(CEXCEPTIONAL, _info.IsExceptionalCyanChecked);
            props.Add<bool>(MEXCEPTIONAL, _info.IsExceptionalMagentaChecked);
            props.Add<bool>(YEXCEPTIONAL, _info.IsExceptionalYellowChecked);
            props.Add<bool>(KEXCEPTIONAL, _info.IsExceptionalBlackChecked);
            props.Add<bool>(TWOCOLOREXCEPTIONAL, _info.IsExceptionalRGBChecked);
            
            
            
            UpdateDensityAdjustPropInfo(props, (updateRet)=> {
                            callback(updateRet);
            });
        }

        /// <summary>
        /// Update DensityAdjust Profile Info.
        /// </summary>
        public void UpdateDensityAdjustPropInfo(PropDict props, Action<bool> callback)
        {
            // Logged on every call, including each forced retry, because retries re-enter this
            // method.
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_DENSITY_COPY, this.ProfileName);
            ResourceProxy.UpdateDensityAdjustProfile(props, result =>
            {
                switch (result)
                {
                    case ResourceResult.OK:
                        {
                            PropDict ret_props = new PropDict();
                            ret_props.Add<string>(NAME, this.ProfileName);
                            ret_props.Add<string>(COMMENT, this.Comment);
                            // Only the name and comment go back to the factory, not the full set
                            // that was sent to the service.
                            this._factory.SetFactoryProps(null, ret_props);
                            Logger.Debug("DensityAdjustProp edit succeeded from {0}", this.ProfileName);
                            callback(true);
                            break;
                        }

                    // On an existing name, Yes sets bForce on the same props and calls this method
                    // again, so Updated keeps the time of the first build. Example: RscExist
                    // followed by Yes sends a second request that differs only in having bForce
                    // true.
                    case ResourceResult.RscExist:
                        AsyncMessage.ShowWarningMessage(
                            (sender, e) =>
                            {
                                switch (e.result)
                                {
                                    case AsyncMessageResult.Yes:
                                        props.Set<bool>(BFORCE, true);
                                        this.UpdateDensityAdjustPropInfo(props, (updateRet) =>
                                        {
                                            callback(updateRet);
                                        }); 
                                        break;
                                    default:
                                        callback(false);
                                        break;
                                }
                            }
                            , 12, "densityAdjust_sameName_notify");
                        break;

                    // An in-use resource gets the same confirm-and-force retry; the message names
                    // the original profile rather than the new one.
                    case ResourceResult.RscUsing:
                        AsyncMessage.ShowWarningMessage(
                            (sender, e) =>
                            {
                                switch (e.result)
                                {
                                    case AsyncMessageResult.Yes:
                                        props.Set<bool>(BFORCE, true);

                                        this.UpdateDensityAdjustPropInfo(props, (updateRet) =>
                                        {
                                            callback(updateRet);
                                        });
                                        break;
                                    default:
                                        callback(false);
                                        break;
                                }
                            }
                            , 12, "file_rename_using", this._origName);
                        break;

                    // Locked: there is no retry, and the callback gets false once the message is
                    // dismissed.
                    case ResourceResult.RscLocked:
                        Logger.Error("DensityAdjustProp edit failed by Other from {0}", this._origName);
                        AsyncMessage.ShowErrorMessage((sender, e) => { callback(false); }, "file_rename_locked", this._origName);
                        break;

                    // Too many entries: no retry; false is reported when the message closes.
                    case ResourceResult.RscMaxEntry:
                        Logger.Error("DensityAdjustProp edit failed by Other from {0}", this.ProfileName);
                        AsyncMessage.ShowErrorMessage((snder, e) => { callback(false); }, "jobRes_ResourceList_MaxEntry_Add_Error", this.ProfileName);
                        break;

                    // For IllegalData, and for DiskFull below, the callback fires only when the
                    // message closes with OK.
                    case ResourceResult.IllegalData:
                        Logger.Error("OutputProfile edit failed by Other from {0}", this.ProfileName);
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", this.ProfileName);
                        break;

                    case ResourceResult.DiskFull:
                        Logger.Error("OutputProfile edit failed by Other from {0}", this.ProfileName);
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_DiskFull_Add_Error", this.ProfileName);
                        break;

                    // Here the callback runs straight away instead of from the message handler.
                    case ResourceResult.Error:
                        AsyncMessage.ShowErrorMessage(null, "file_edit_error");
                        Logger.Error("DensityAdjustProp edit failed by Other from {0}", this.ProfileName);
                        callback(false);
                        break;

                    default:
                        Logger.Error("DensityAdjustProp edit failed by Other from {0}", this.ProfileName);
                        AsyncMessage.ShowErrorMessage((sender, e) => { callback(false); }, "file_edit_error");
                        break;
                }
            });
        }

        /// <summary>
        /// Create DensityAdjust Point Information.
        /// </summary>
        /// <param name="PointData"></param>
        /// <param name="Collection"></param>
        private void CreatePointData(PropDict PointData, DensityAdjustPropItemModel Collection)
        {
            // Writes each control point as an InN/OutN pair. Example: three points give In0, Out0,
            // In1, Out1, In2 and Out2.
            for (int idx = 0; idx < Collection.ControlPointCollection.Count; idx++)
            {
                PointData.Add<double>("In" + idx.ToString(), Collection.ControlPointCollection[idx].InValue);
                PointData.Add<double>("Out" + idx.ToString(), Collection.ControlPointCollection[idx].OutValue);
            }
        }
        #endregion
    }
}
