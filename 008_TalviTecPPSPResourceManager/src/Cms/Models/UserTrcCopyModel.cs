/*
 * Saves a tone-curve profile under the entered name and comment by building a property dictionary
 * and sending it through ResourceProxy. Apply checks the name, asks for confirmation when it
 * equals the property model's OldName, then calls UpdateUserTrcProfile. That method gathers the
 * name, comment, origin name, a timestamp, two flags and the four channels' control points, and
 * passes them to UpdateUserTrcProfileInfo. UpdateUserTrcProfileInfo reads the server result and,
 * when the name exists or the profile is in use, asks the user and resends the same dictionary
 * with the force flag set. Each result path ends by handing a Boolean to the caller's callback,
 * and a successful save also dispatches a refresh event.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Models {
    using System;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models;
    using TalviTec.PPSP.Services;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Framework.ResourceSet;

    /// <summary>
    /// UserTrcCopyModel
    /// </summary>
    public class UserTrcCopyModel : PropsDialogModel {
        /// <summary>
        /// ジョブプロパティから開いたとき true。そのときは JobPropResourceSet に保存する。
        /// </summary>
        public bool IsJobProp = false;
        public string JobPropResourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

        /// <summary>
        /// These strings are the keys of the request dictionary; NAME is read back for logs and
        /// messages, and BFORCE is rewritten when a save is retried.
        /// </summary>
        private const string NAME = "Name";
        private const string COMMENT = "Comment";
        private const string ORIGINNAME = "OriginName";
        private const string UPDATED = "Updated";
        private const string BFORCE = "bForce";

        /// <summary>
        /// Each key holds a nested dictionary of In/Out pairs built by CreatePointData; C, M, Y and
        /// K are filled from Collection indices 0, 1, 2 and 3 in that order.
        /// </summary>
        private const string CPOINTDATA = "CPointData";
        private const string MPOINTDATA = "MPointData";
        private const string YPOINTDATA = "YPointData";
        private const string KPOINTDATA = "KPointData";
         
        /// <summary>
        /// ProfileName
        /// </summary>
        public String ProfileName { get; set; }

        /// <summary>
        /// Comment
        /// </summary>
        public String Comment { get; set; }

        /// <summary>
        /// Factory
        /// </summary>
        public UserTrcCopyFactory Factory { get; set; }

        /// <summary>
        /// PropModel
        /// </summary>
        public UserTrcPropModel PropModel {
            get;
            set;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="profileName">ProfileName</param>
        /// <param name="comment">Comment</param>
        /// <param name="factory">Factory</param>
        /// <param name="trcpropmodel">PropModel</param>
        public UserTrcCopyModel(String profileName, String comment, UserTrcCopyFactory factory, UserTrcPropModel trcpropmodel) {
            ProfileName = profileName;
            Comment = comment;
            Factory = factory;
            // PropModel must be non-null with at least four Collection entries before Apply runs;
            // Factory is only used after a successful save.
            PropModel = trcpropmodel;
        }

        /// <summary>
        /// Method for loading the model.
        /// </summary>
        /// <param name="completed">Method that is called after the process is completed.</param>
        public override void Load(Action<Boolean> completed) {
            // Nothing is loaded; success is reported straight away.
            completed.Invoke(true);
        }


        /// <summary>
        /// Apply Method
        /// </summary>
        /// <param name="completed">Method that is called after the process is completed.</param>
        public override void Apply(Action<Boolean> completed) {
            // A null or empty name is rejected before any server call, but a name made only of
            // spaces passes this check.
            if (string.IsNullOrEmpty(this.ProfileName)) {
                AsyncMessage.ShowWarningMessage(null,
                        (int)ASyncMessageButtons.OK,
                        "RasterImageViewer_ProfileName_Non");
                completed.Invoke(false);
                return;
            }
            else {

                // A name equal to OldName overwrites the profile being edited, so the user must
                // confirm first; only a YES result goes on, and any other answer reports false
                // with nothing sent.
                if (this.ProfileName == PropModel.OldName) {
                    AsyncMessage.ShowWarningMessage((sender, e) => {
                        if (e.result == AsyncMessageResult.Yes) {
                            // This dictionary carries only the name and comment; the rest of the
                            // request is assembled in UpdateUserTrcProfile.
                            var dict = new PropDict();
                            dict.Add<String>(NAME, this.ProfileName);
                            dict.Add<String>(COMMENT, this.Comment);
                            UpdateUserTrcProfile(dict,
                                (updateRet) => {
                                    if (updateRet) {
                                        // The refresh event is dispatched only after a successful
                                        // save, and before completion is reported, so listeners
                                        // are notified before the caller learns the result.
                                        ServerEvent se_refresh = new ServerEvent();
                                        se_refresh.type = "UTRC_SaveAs_Refresh";
                                        ServiceLocator.Event.DispatchEvent(se_refresh);
                                    }
                                    completed.Invoke(updateRet);
                                });
                        }
                        else {
                            completed.Invoke(false);
                        }
                    },
                    (int)ASyncMessageButtons.YesNo,
                    "userTrc_sameName_notify");
                }
                else {
                    // With a different name there is no prompt here; a clash with another existing
                    // profile comes back as the EXIST result in UpdateUserTrcProfileInfo.
                    var dict = new PropDict();
                    dict.Add<String>(NAME, this.ProfileName);
                    dict.Add<String>(COMMENT, this.Comment);
                    UpdateUserTrcProfile(dict,
                        (updateRet) => {
                            if (updateRet) {
                                ServerEvent se_refresh = new ServerEvent();
                                se_refresh.type = "UTRC_SaveAs_Refresh";
                                ServiceLocator.Event.DispatchEvent(se_refresh);
                            }
                            completed.Invoke(updateRet);
                        });
                }
            }
        }

        /// <summary>
        /// UpdateUserTrcProfile
        /// </summary>
        /// <param name="dict">dict</param>
        /// <param name="callback">callback</param>
        private void UpdateUserTrcProfile(PropDict dict, Action<Boolean> callback) {
            var props = new PropDict();
            props.Add<String>(NAME, dict.Get<String>(NAME)); ;
            props.Add<String>(COMMENT, dict.Get<String>(COMMENT)); ;
            // ジョブプロパティから開いたときは、そのリソースセットに保存する
            props.Add<String>("RsName", IsJobProp ? JobPropResourceSet : ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            // ORIGINNAME depends on the page that opened the dialog. From other pages it is the
            // selected colour resource's name, or the new name when nothing is selected. From the
            // raster image view it is OldName when saving under the same name, and empty
            // otherwise. For example, OldName "A" and ProfileName "B" from the raster view send an
            // empty ORIGINNAME.
            if (this.PropModel.FromPage != PageFrom.RASTERIMAGEVIEW) {
                if (this.PropModel.ColorResourceSelectedItem != null) {
                    props.Add<String>(ORIGINNAME, this.PropModel.ColorResourceSelectedItem.Name);
                }
                else {
                    props.Add<String>(ORIGINNAME, dict.Get<String>(NAME));
                }
            }
            else {
                if (ProfileName == PropModel.OldName) {
                    props.Add<String>(ORIGINNAME, PropModel.OldName);

                }
                else {
                    props.Add<String>(ORIGINNAME, string.Empty);

                }
            }
            // The timestamp is the current local time, formatted with the current culture's
            // default pattern.
            props.Add<String>(UPDATED, DateTime.Now.ToString());
            // Both flags start false; UpdateUserTrcProfileInfo sets BFORCE to true, and also
            // isExist for the EXIST case, when the user agrees to retry.
            props.Add<Boolean>(BFORCE, false);
            props.Add<Boolean>("isExist", false);

            var KPointData = new PropDict();
            var CPointData = new PropDict();
            var MPointData = new PropDict();
            var YPointData = new PropDict();
            // Indices 0 to 3 are taken as C, M, Y and K; a Collection with fewer than four entries
            // throws here, before anything is sent.
            CreatePointData(CPointData, this.PropModel.Collection[0]);
            CreatePointData(MPointData, this.PropModel.Collection[1]);
            CreatePointData(YPointData, this.PropModel.Collection[2]);
            CreatePointData(KPointData, this.PropModel.Collection[3]);

            props.Add<PropDict>(CPOINTDATA, CPointData);
            props.Add<PropDict>(MPOINTDATA, MPointData);
            props.Add<PropDict>(YPOINTDATA, YPointData);
            props.Add<PropDict>(KPOINTDATA, KPointData);

            UpdateUserTrcProfileInfo(props,
                (updateRet) => {
                    callback.Invoke(updateRet);
                });
        }

        /// <summary>
        /// UpdateUserTrcProfileInfo
        /// </summary>
        /// <param name="props">props</param>
        /// <param name="callback">callback</param>
        public void UpdateUserTrcProfileInfo(PropDict props, Action<Boolean> callback) {
            // Every ResourceResult is turned into one Boolean for the callback. Failures show a
            // message and log the profile name, except where noted below.
            ResourceProxy.UpdateUserTrcProfile(props,
                delegate(ResourceResult result) {
                    switch (result) {
                        case ResourceResult.OK:
                            // The props go to the factory before the callback runs, so the factory
                            // already holds the saved values when the caller continues.
                            this.Factory.SetFactoryProps(null, props);
                            Logger.Debug("UserTrcProfile edit succeeded from {0}", props.Get<String>(NAME));
                            callback.Invoke(true);
                            break;
                        case ResourceResult.RscExist:
                            // When the name already exists, a YES answer resends the same props
                            // with isExist and BFORCE set to true. The retry is recursive and
                            // reuses this dictionary, so the flags stay set for any later result,
                            // and a second EXIST would prompt again.
                            AsyncMessage.ShowWarningMessage((sender, e) => {
                                if (e.result == AsyncMessageResult.Yes) {
                                    props.Set<Boolean>("isExist", true);
                                    props.Set<Boolean>(BFORCE, true);
                                    UpdateUserTrcProfileInfo(props,
                                        (updateRet) => {
                                            callback.Invoke(updateRet);
                                        });
                                }
                                else {
                                    callback.Invoke(false);
                                }
                            },
                            (int)ASyncMessageButtons.YesNo,
                            "userTrc_sameName_notify");

                            break;
                        case ResourceResult.RscUsing:
                            // When the profile is in use, a YES answer retries with only BFORCE
                            // set; isExist keeps whatever value it had. The message names OldName,
                            // not the new name.
                            AsyncMessage.ShowWarningMessage((sender, e) => {
                                if (e.result == AsyncMessageResult.Yes) {
                                    props.Set<Boolean>(BFORCE, true);
                                    UpdateUserTrcProfileInfo(props,
                                        (updateRet) => {
                                            callback.Invoke(updateRet);
                                        });
                                }
                                else {
                                    callback.Invoke(false);
                                }
                            },
                            (int)ASyncMessageButtons.YesNo,
                            "file_rename_using",
                            this.PropModel.OldName);

                            break;
                        // A locked profile is not retried; the error names OldName and the save
                        // fails.
                        case ResourceResult.RscLocked:
                            Logger.Error("UserTrcProfile edit failed by Other from {0}", this.PropModel.OldName);
                            AsyncMessage.ShowErrorMessage(null,
                                "file_rename_locked",
                                this.PropModel.OldName);
                            callback.Invoke(false);
                            break;
                        case ResourceResult.RscMaxEntry:
                            // Here the log entry and the callback run inside the message's close
                            // handler, so completion waits until the error is dismissed, unlike
                            // the other error cases, which report false right away.
                            AsyncMessage.ShowErrorMessage((condition, result2) => {
                                Logger.Error("UserTrcProfile edit failed by Other from {0}", props.Get<String>(NAME));
                                callback.Invoke(false);
                            },
                            "jobRes_ResourceList_MaxEntry_Add_Error",
                            props.Get<String>(NAME));
                            break;
                        case ResourceResult.RscModifyNG:
                            Logger.Error("UserTrcProfile edit failed by RscModifyNG from {0}", props.Get<String>(NAME));
                            AsyncMessage.ShowErrorMessage(null,
                                "jobRes_ResourceList_Modify_NG_Edit_Error",
                                props.Get<String>(NAME));
                            callback.Invoke(false);
                            break;
                        case ResourceResult.DiskFull:
                            Logger.Error("UserTrcProfile edit failed by DiskFull from {0}", props.Get<String>(NAME));
                            AsyncMessage.ShowErrorMessage(null,
                                "jobRes_ResourceList_DiskFull_Add_Error",
                                props.Get<String>(NAME));
                            callback.Invoke(false);
                            break;
                        // Any result not listed above, including ones added later to
                        // ResourceResult, counts as a failure with a generic edit error.
                        default:
                            AsyncMessage.ShowErrorMessage(null,
                                "file_edit_error");
                            Logger.Error("UserTrcProfile edit failed by Other from {0}", props.Get<String>(NAME));
                            callback.Invoke(false);
                            break;
                    }
                });
        }

        /// <summary>
        /// CreatePointData
        /// </summary>
        /// <param name="PointData">PointData</param>
        /// <param name="Collection">Collection</param>
        private void CreatePointData(PropDict PointData, UserTrcPropItemModel Collection) {
            // For each control point i, the keys "In"+i and "Out"+i are written. For example, the
            // points (0,0) and (100,90) give In0=0, Out0=0, In1=100, Out1=90. An empty
            // ControlPointCollection yields an empty channel dictionary.
            for (int i = 0; i < Collection.ControlPointCollection.Count; i++) {
                PointData.Add<Double>("In" + i.ToString(), Collection.ControlPointCollection[i].InValue);
                PointData.Add<Double>("Out" + i.ToString(), Collection.ControlPointCollection[i].OutValue);
            }
        }
    }
}
