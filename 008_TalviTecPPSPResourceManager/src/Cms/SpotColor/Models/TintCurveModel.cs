/*
 * Creates or edits a spot color user tint curve. It builds a default per-color curve structure,
 * loads stored control points and sends the edited points to the resource service. Load first
 * calls InitTintCurveInformation, which stores one curve per non-spot color type, each running
 * from (0,0) to (100,100). It then requests the curve named by SelectedItem, or an empty name for
 * a new curve, and puts the returned points into the first curve of Collection. Apply checks the
 * name and validates it through CmsCommonUtils.IsValid. CreateTint then flattens the first curve's
 * points into numbered In/Out keys, and CreateSpotColorUserTint sends them, retrying with force
 * after the user confirms a same-name or in-use warning.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Queue.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models
{
    /// <summary>
    /// TintCurveModel.
    /// </summary>
    public class TintCurveModel : PropsDialogModel
    {
        /// <summary>
        /// Receives the saved curve's name through SetFactoryProps after a successful create.
        /// </summary>
        private TintCurveFactory _factory;
        /// <summary>
        /// Raw stored name of the curve being edited; CreateTint sends it when the displayed name
        /// was left unchanged, and the in-use warning shows it.
        /// </summary>
        public string oldName = string.Empty;
        /// <summary>
        /// Raw stored comment, which CreateTint sends when the displayed comment was left
        /// unchanged.
        /// </summary>
        private string oldComment = string.Empty;
        /// <summary>
        /// Edit mode flag: Load reads SelectedItem.Name and CreateTint sends it as OriginName, so
        /// SelectedItem must be non-null whenever this is true.
        /// </summary>
        public bool isEdit;

        /// <summary>
        /// Name and comment as shown right after an edit load; CreateTint compares the current
        /// values with them to tell whether the user changed them.
        /// </summary>
        private string _displayName = string.Empty;
        private string _displayComment = string.Empty;
        private bool _isShowAllAndSelectedColorVisibility;
        /// <summary>
        /// A new curve starts with a dated string from the current locale as its name, so Apply's
        /// empty-name check passes unless the user clears it.
        /// </summary>
        private string _name = InternationalPreference.Current.getCurrentDatedString();
        private string _comment = string.Empty;
        private bool _isShowAllColorCurves;
        private double _inValueMin;
        /// <summary>
        /// Input and output ranges default to 0–100, the same span as the end points
        /// InitTintCurveInformation puts on each default curve.
        /// </summary>
        private double _inValueMax = 100;
        private double _outValueMin;
        private double _outValueMax = 100;
        private string _selectedColorValue = "0";
        private SpotColorHalftoneManagerListItemModel _selectedItem;
        /// <summary>
        /// Set to true after each successful Load.
        /// </summary>
        private bool _blnPointDataChangedFlag;
        /// <summary>
        /// Null until Collection is first read, which builds it from TintCurveInformation.
        /// </summary>
        private ObservableCollection<TintCurveItemModel> _colorCollection;

        /// <summary>
        /// TintCurveModel.
        /// </summary>
        /// <param name="Factory">Factory.</param>
        public TintCurveModel(TintCurveFactory Factory)
        {
            this._factory = Factory;
        }

        /// <summary>
        /// IsShowAllAndSelectedColorVisibility.
        /// </summary>
        public Visibility IsShowAllAndSelectedColorVisibility
        {
            get
            {
                // Maps the flag to WPF visibility: false gives Collapsed, true gives Visible.
                return this._isShowAllAndSelectedColorVisibility == false ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>
        /// Name.
        /// </summary>
        public string Name
        {
            get
            {
                return this._name;
            }

            set
            {
                this._name = value;
                this.OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Comment.
        /// </summary>
        public string Comment
        {
            get
            {
                return this._comment;
            }

            set
            {
                this._comment = value;
                this.OnPropertyChanged("Comment");
            }
        }

        /// <summary>
        /// IsShowAllColorCurves.
        /// </summary>
        public bool IsShowAllColorCurves
        {
            get
            {
                return this._isShowAllColorCurves;
            }

            set
            {
                this._isShowAllColorCurves = value;
            }
        }

        /// <summary>
        /// InValueMin.
        /// </summary>
        public double InValueMin
        {
            get
            {
                return this._inValueMin;
            }

            set
            {
                this._inValueMin = value;
            }
        }

        /// <summary>
        /// InValueMax.
        /// </summary>
        public double InValueMax
        {
            get
            {
                return this._inValueMax;
            }

            set
            {
                this._inValueMax = value;
            }
        }

        /// <summary>
        /// OutValueMin.
        /// </summary>
        public double OutValueMin
        {
            get
            {
                return this._outValueMin;
            }

            set
            {
                this._outValueMin = value;
            }
        }

        /// <summary>
        /// OutValueMax.
        /// </summary>
        public double OutValueMax
        {
            get
            {
                return this._outValueMax;
            }

            set
            {
                this._outValueMax = value;
            }
        }

        /// <summary>
        /// TintCurveInformation.
        /// </summary>
        public PropArray TintCurveInformation
        {
            get
            {
                // InitTintCurveInformation stores the per-color curve structure under this same
                // key through SetOriginalDict.
                return this.Get<PropArray>("TintCurveInformation");
            }

            set
            {
                this.Set<PropArray>("TintCurveInformation", value);
            }
        }

        /// <summary>
        /// SelectedColorValue.
        /// </summary>
        public string SelectedColorValue
        {
            get
            {
                return this._selectedColorValue;
            }

            set
            {
                this._selectedColorValue = value;
            }
        }

        /// <summary>
        /// SelectedItem.
        /// </summary>
        public SpotColorHalftoneManagerListItemModel SelectedItem
        {
            get
            {
                return this._selectedItem;
            }

            set
            {
                this._selectedItem = value;
            }
        }

        /// <summary>
        /// PointDataChangedFlag.
        /// </summary>
        public bool PointDataChangedFlag
        {
            get
            {
                return this._blnPointDataChangedFlag;
            }

            set
            {
                this._blnPointDataChangedFlag = value;
            }
        }

        /// <summary>
        /// Collection.
        /// </summary>
        public ObservableCollection<TintCurveItemModel> Collection
        {
            get
            {
                // Built only once: later reads return the same instance and do not follow later
                // changes to TintCurveInformation unless the setter replaces it.
                if (this._colorCollection != null)
                {
                    return this._colorCollection;
                }

                this._colorCollection = new ObservableCollection<TintCurveItemModel>();

                // Load calls InitTintCurveInformation before it touches Collection, so this read
                // finds one entry per non-spot color type.
                PropArray a = this.TintCurveInformation;
                IEnumerable<TintCurveItemModel> b = from PropDict x in a.item
                                                    select new TintCurveItemModel(x);

                this._colorCollection.Clear();
                foreach (TintCurveItemModel item in b)
                {
                    // Each curve's ColorPoint array becomes its sortable control point collection
                    // here; Load and CreateTint work on these collections.
                    item.ControlPointCollection = this.CoverToObservableCollection(item.ColorPoint);
                    this._colorCollection.Add(item);
                }

                return this._colorCollection;
            }

            set
            {
                this._colorCollection = value;
            }
        }

        #region internal method
        /// <summary>
        /// Builds a new sortable collection with one ControlPointItem per dictionary in the array,
        /// kept in array order.
        /// </summary>
        private ObservableCollectionWithSort<ControlPointItem> CoverToObservableCollection(PropArray array)
        {
            ObservableCollectionWithSort<ControlPointItem> c = new ObservableCollectionWithSort<ControlPointItem>();

            IEnumerable<ControlPointItem> a = from PropDict x in array.item
                                              select new ControlPointItem(x);

            c.Clear();
            foreach (ControlPointItem item in a)
            {
                c.Add(item);
            }

            return c;
        }
        #endregion

        #region internal method
        /// <summary>
        /// Load.
        /// </summary>
        /// <param name="completed">completed.</param>
        public override void Load(Action<bool> completed)
        {
            // The default structure is stored before the request so that Collection[0] exists when
            // the callback replaces its points.
            this.InitTintCurveInformation();

            PropDict dict = new PropDict();
            // In edit mode the request names the selected curve and oldName is taken from it;
            // otherwise an empty name is sent.
            if (this.isEdit == true)
            {
                dict.Add<string>("Name", this.SelectedItem.Name);
                this.oldName = this.SelectedItem.Name;
            }
            else
            {
                dict.Add<string>("Name", string.Empty);
            }

            ResourceProxy.GetReadTintCurveList(dict, delegate(ResourceResult result, PropArray array, PropDict resultDict)
            {
                if (result == ResourceResult.OK)
                {
                    if (this.isEdit == true)
                    {
                        TemplateItemModel templateItemModel = new TemplateItemModel();
                        // Name and Comment take the locale-specific variants through
                        // TemplateItemModel, while oldName and oldComment keep the raw values from
                        // the result, so an unchanged display name is saved back under its raw
                        // stored name.
                        this.Name = templateItemModel.GetCurrentLocaleName(resultDict, resultDict.Get<string>("Name"));
                        this.Comment = templateItemModel.GetCurrentLocaleComment(resultDict, resultDict.Get<string>("Comment"));
                        this._displayName = this.Name;
                        this._displayComment = this.Comment;

                        // store data for update
                        this.oldName = resultDict.Get<string>("Name");
                        this.oldComment = resultDict.Get<string>("Comment");
                    }

                    // Only the first curve receives loaded points. Its default points are cleared
                    // first, so an empty result leaves it with no points at all.
                    this.Collection[0].ControlPointCollection.Clear();
                    if (array.Length != 0)
                    {
                        IEnumerable<ControlPointItem> a = from PropDict x in array.item
                                   select new ControlPointItem(x);
                        foreach (ControlPointItem point in a)
                        {
                            this.Collection[0].ControlPointCollection.Add(point);
                        }
                    }

                    this._blnPointDataChangedFlag = true;
                    completed(true);
                }
                else
                {
                    // A failed read shows no message here and only reports false.
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Apply.
        /// </summary>
        /// <param name="completed">completed.</param>
        public override void Apply(Action<bool> completed)
        {
            // A null or empty name fails before any validation request is made.
            if (string.IsNullOrEmpty(this.Name))
            {
                AsyncMessage.ShowErrorMessage(null, "spotColor_profilename_isnull_fail");
                completed(false);
            }
            else
            {
                // IsValid reports asynchronously; only a true result goes on to CreateTint.
                CmsCommonUtils.IsValid(this.Name, (result_data) =>
                {
                    if (!result_data)
                    {
                        completed(false);
                    }
                    else
                    {
                        this.CreateTint(completed);
                    }
                }, this.Comment);
            }
        }
        #endregion

        #region private method
        private void CreateTint(Action<bool> completed)
        {
            PropDict dic = new PropDict();
            // Example: after an edit load shows "A" for the stored raw name "A-raw", leaving "A"
            // sends "A-raw", while typing "B" sends "B". For a new curve _displayName stays empty
            // and Name passed the empty check, so Name is sent.
            if (_displayName.Equals(this.Name))
            {
                dic.Set<string>("Name", oldName);
            }
            else
            {
                dic.Set<string>("Name", this.Name);
            }
            if (_displayComment.Equals(this.Comment))
            {
                dic.Set<string>("Comment", oldComment);
            }
            else
            {
                dic.Set<string>("Comment", this.Comment);
            }

            string name;
            // OriginName identifies the curve being replaced: the selected curve's name when
            // editing and empty for a new one. The log entry records oldName or Name to match.
            if (isEdit)
            {
                dic.Add<string>("OriginName", SelectedItem.Name);
                name = oldName;
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_TINT_EDIT, name);
            }
            else
            {
                dic.Add<string>("OriginName", String.Empty);
                name = Name;
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_TINT_NEW, name);
            }

            PropDict pointData = new PropDict();

            // Points of the first curve are flattened into numbered keys in collection order; the
            // two points (0,0) and (100,100) give In0=0, Out0=0, In1=100 and Out1=100.
            for (int i = 0; i < this.Collection[0].ControlPointCollection.Count; i++)
            {
                pointData.Add<double>("In" + i.ToString(), this.Collection[0].ControlPointCollection[i].InValue);
                pointData.Add<double>("Out" + i.ToString(), this.Collection[0].ControlPointCollection[i].OutValue);
            }

            dic.Add<PropDict>("PointData", pointData);

            // The first request never forces; force is set only after the user confirms a warning
            // in CreateSpotColorUserTint.
            bool bForce = false;
            this.CreateSpotColorUserTint(bForce, dic, delegate(bool result)
                {
                    completed(result);
                });
        }

        /// <summary>
        /// Sends the tint and dispatches on the result. On the same-name and in-use results it asks
        /// the user and, on OK, calls itself again with force set, so the final outcome comes from
        /// the innermost call.
        /// </summary>
        private void CreateSpotColorUserTint(bool bForce, PropDict info, Action<bool> completed)
        {
            ResourceProxy.CreateSpotColorUserTint(bForce, info, delegate(ResourceResult result)
            {
                switch (result)
                {
                    case ResourceResult.RscExist:
                        AsyncMessage.ShowWarningMessage((s, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                bForce = true;
                                this.CreateSpotColorUserTint(bForce, info, (updateRet) =>
                                {
                                    completed(updateRet);
                                });
                            }
                            else
                            {
                                completed(false);
                            }
                        }, 12, "spotColorUserTrc_sameName_notify");
                        break;

                    // リネーム操作
                    case ResourceResult.RscUsing:
                        AsyncMessage.ShowWarningMessage((s, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                // The same info dictionary is reused for the retry, so bUsing
                                // stays false for any later request built from it.
                                info.Set<bool>("bUsing", false);
                                bForce = true;
                                this.CreateSpotColorUserTint(bForce, info, (updateRet) =>
                                {
                                    completed(updateRet);
                                });
                            }
                            else
                            {
                                completed(false);
                            }
                        }, 12, "tintCurve_rename_using", this.oldName);
                        break;

                    case ResourceResult.Error:
                        Logger.Error("TintCurve Create failed by Other from {0}", result);
                        AsyncMessage.ShowErrorMessage(null, "tintCurve_Insert_error");
                        completed(false);
                        break;

                    case ResourceResult.OK:
                        // Only a successful create passes the current Name to the factory.
                        this._factory.SetFactoryProps(null, this.Name);
                        Logger.Debug("TintCurve Create succeeded from {0}", result);
                        completed(true);
                        break;

                    case ResourceResult.RscNotExist:
                        Logger.Error("TintCurve Create failed by Other from {0}", result);
                        // For this result and the disk-full and max-entry results,
                        // completed(false) runs from the message callback and only when the dialog
                        // result equals default(AsyncMessageResult).
                        AsyncMessage.ShowErrorMessage(
                           (s, e) =>
                           {
                               if (e.result == default(AsyncMessageResult))
                               {
                                   completed(false);
                               }
                           },
                        "jobRes_ResourceList_Modify_NG_Edit_Error", this.Name);
                        break;

                    case ResourceResult.DiskFull:
                        Logger.Error("TintCurve Create failed by Other from {0}", result);
                        AsyncMessage.ShowErrorMessage(
                            (s, e) =>
                            {
                                if (e.result == default(AsyncMessageResult))
                                {
                                    completed(false);
                                }
                            },
                            "jobRes_ResourceList_DiskFull_Add_Error", this.Name);
                        break;

                    case ResourceResult.RscMaxEntry:
                        Logger.Error("TintCurve Create failed by Other from {0}", result);
                        AsyncMessage.ShowErrorMessage(
                            (s, e) =>
                            {
                                if (e.result == default(AsyncMessageResult))
                                {
                                    completed(false);
                                }
                            },
                            "jobRes_ResourceList_MaxEntry_Add_Error", this.Name);
                        break;

                    default:
                        Logger.Error("TintCurve Create failed by Other from {0}", result);
                        AsyncMessage.ShowErrorMessage(null, "tintCurve_Insert_error");
                        completed(false);
                        break;
                }
            });
        }
        #endregion

        /// <summary>
        /// Builds one curve entry per COMM_COLOR_TYPE value except Spot, each holding the two
        /// points (0,0) and (100,100), and stores the array under TintCurveInformation through
        /// SetOriginalDict.
        /// </summary>
        private void InitTintCurveInformation()
        {
            PropDict dict_structure = new PropDict();
            dict_structure = new PropDict();

            PropArray structureArray = new PropArray();

            foreach (CommonInfoEnum.COMM_COLOR_TYPE itemValue in Enum.GetValues(typeof(CommonInfoEnum.COMM_COLOR_TYPE)))
            {
                int value = (int)itemValue;

                // Members are matched by enum name, so the member named Spot is skipped.
                // Enum.GetValues orders members by numeric value, so Collection[0] is the non-Spot
                // member with the lowest value.
                if (Enum.GetName(typeof(CommonInfoEnum.COMM_COLOR_TYPE), value).ToString() !=
                    CommonInfoEnum.COMM_COLOR_TYPE.Spot.ToString())
                {
                    PropDict colorDict = new PropDict();
                    // EditColor holds the numeric value as text, so a member with value 2 gives
                    // "2".
                    colorDict.Add<string>("EditColor", value.ToString());
                    colorDict.Add<object>("PointCollection", null);
                    PropArray pointArray = new PropArray();
                    PropDict pointDic = new PropDict();
                    pointDic.Add<double>("InValue", 0d);
                    pointDic.Add<double>("OutValue", 0d);
                    pointArray.Add(pointDic);
                    pointDic = new PropDict();
                    pointDic.Add<double>("InValue", 100d);
                    pointDic.Add<double>("OutValue", 100d);
                    pointArray.Add(pointDic);
                    colorDict.Add<PropArray>("ColorPoint", pointArray);
                    structureArray.Add(colorDict);
                }
            }

            dict_structure.Add<PropArray>("TintCurveInformation", structureArray);

            base.SetOriginalDict(dict_structure);
        }
    }
}
