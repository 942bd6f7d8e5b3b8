using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP;
using TalviTec.PPSP.Common;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Queue;
using TalviTec.PPSP.Framework.Queue.Models;
using TalviTec.PPSP.Framework.Job.Models;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.ResourceSet;



namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Trapping-style resources read from the server or from a local file; the list refreshes when
    /// server events name this resource type.
    /// </summary>
    public class TrappingModel : SettingCommonModel
    {
		private TrappingItemModel _trapItem;
        public TrappingListModel trapListModel;
        public TrappingItemModel orgSelItem = new TrappingItemModel(new TalviTec.PPSP.PrintService.PropDict());
        TrappingView _trapView;
        TrappingFactory _trappingFactory;
        string _JobRecListName = "";
        string _JobRecListComment = "";

        /// <summary>
        /// Both constructors subscribe to server events, so each instance stays subscribed and
        /// keeps getting refreshes for the life of the event service.
        /// </summary>
        public TrappingModel()
        {
            JobRecType = (int)JobResourceType.TrappingStyle;

            if (trapListModel == null)
            {
                trapListModel = new TrappingListModel(this);
            }

            //Refresh and Refresh Count event
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
        }

        /// <summary>
        /// Built by a factory: the list starts out null and is created by Load; editing is off and
        /// the grid allows only single selection.
        /// </summary>
        public TrappingModel(TrappingFactory trappingFactory, bool bMode = false)
        {
            JobRecType = (int)JobResourceType.TrappingStyle;
            _trappingFactory = trappingFactory;
            IsLocalDataMode = bMode;
            bEditMode = false;
            IsVisibleMode = Visibility.Collapsed;
            IsCopyVisibleMode = Visibility.Collapsed;
            RecListSelectMode = System.Windows.Controls.DataGridSelectionMode.Single;
            //Refresh and Refresh Count event
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
        }
        public void SetView(TrappingView view)
        {
            _trapView = view;
        }

        // 一覧更新
        void JobResourceListRefresh(ServerEventArgs e)
        {
            // Other resource types send the same event, so only events carrying this model's type
            // are handled.
            if (e.id == JobRecType)
            {
                string SelResName = null;
                if (e.args != null)
                {
                    // A name sent with the event is reselected after the reload; without one the
                    // earlier selection is kept.
                    SelResName = e.args.Contains("SelResName") ? e.args.Get<string>("SelResName") : null;  
                }
                JobResourceListRefresh(false, SelResName);
            }
        }

        // 件数欄更新
        void JobResourceListCountRefresh(ServerEventArgs e)
        {
            this.OnPropertyChanged("JobRecListCount");
        }

        // ローカル制御用・資源一覧取得
        public void GetLocalResourceList(Action<bool> completed)
        {
            int nCount = 1;
            PropArray recList = new PropArray();
            object propData;
            int nRslt = 0;
            nRslt = FileAccessor.Load(ResourceType.TrappingRecipe, out propData);
            // A non-zero load result is reported as failure and the current list is left as it
            // was.
            if (nRslt != 0)
            {
                completed(false);
                return;
            }
            recList = (PropArray)propData;
            if (recList.Length != 0)
            {

                var resourceList = ((object[])recList.item).Select(x => new TrappingItemModel((PropDict)x));
                trapListModel.Clear();
                foreach (var item in resourceList)
                {
                    item.JobRecListId = nCount;
                    trapListModel.Add(item);
                    ++nCount;
                }
                completed(true);
            }
            else
            {
                trapListModel = new TrappingListModel(this);
                completed(true);
            }
        }

        /// <summary>
        /// Does anything only the first time, while the list is null; later calls never invoke
        /// completed.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            if (trapListModel == null)
            {
                trapListModel = new TrappingListModel(this);
                if (IsLocalDataMode == false)
                {
                    trapListModel.LoadAsync(result =>
                    {
                        // A failed server load is retried once, and completed(true) is reported
                        // whatever the retry returns.
                        if (!result)
                        {
                            trapListModel.LoadAsync(_ => { completed(true); });
                        }
                        else
                        {
                            completed(true);
                        }
                    });
                }
                else
                {
                    if (FileAccessor.Exists(ResourceType.TrappingRecipe))
                    {
                        // A missing local file is reported as failure without creating a list.
                        GetLocalResourceList(result => completed(result));
                    }
                    else
                    {
                        completed(false);
                    }
                }
            }
        }

		// File Mode所外部強制更新処理
        public override void Apply(Action<bool> completed)
        {
            var resourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            var values = new List<string>();

            values.Add(resourceSet);

            if (_trapItem != null)
			    values.Add(_trapItem.JobRecListName);
            else
            {
                AsyncMessage.ShowWarningMessage(null, 1, "cmykInputProfile_notSelect");
                completed(false);
                return;
            }
            _trappingFactory.SetFactoryProps("", values);
            completed(true);
        }

        // 一覧更新
        public void JobResourceListRefresh(bool bListRefresh = false, string SelResName = null)
        {
            if( bEditMode)
            { 
                IsBtnRscNew = true;
                IsBtnRscLoad = true;
                if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
                {
                    trapListModel.LoadAsync(result =>
                        {
                            // When bListRefresh is true it skips the reselection and only turns
                            // off copy.
                            if ( bListRefresh == false)
                            { 
                                if (result)
                                {
                                    string ResName = null;
                                    // A name from the event wins over the previous selection.
                                    if( SelResName != null)
                                    {
                                        ResName = SelResName;
                                    }
                                    else if (orgSelItem != null)
                                    {
                                        ResName = orgSelItem.JobRecListName;
                                    }
                                    if (ResName != null)
                                    {
                                        int nCnt = 0;
                                        // JobRecListIndex is left unchanged if the name is not
                                        // found, but the change notice is still raised.
                                        foreach (TrappingItemModel tmpTrappingModel in trapListModel)
                                        {
                                            if (tmpTrappingModel.JobRecListName.Equals(ResName))
                                            {
                                                JobRecListIndex = nCnt;
                                                break;
                                            }
                                            ++nCnt;
                                        }
                                        this.OnPropertyChanged("JobRecListIndex");
                                        if (_trapView != null)
                                            _trapView.ScrollSelectView();
                                    }
                                }
                                else
                                {
                                    trapListModel.LoadAsync(_ => { this.OnPropertyChanged("JobRecListCount"); });
                                }
                            }
                            else
                            {
                                IsBtnRscCopy = false;
                            }
                            this.OnPropertyChanged("JobRecListCount");
                        });
                }
            }
            else
            {
                IsBtnRscNew = false;
                IsBtnRscLoad = false;
                IsBtnRscCopy = false;
                if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
                {
                    if (IsLocalDataMode == false)
                    {
                        trapListModel.LoadAsync(result =>
                        {
                            if (result)
                            {
                                this.OnPropertyChanged("JobRecListCount");
                            }
                            else
                            {
                                trapListModel.LoadAsync(_ => { this.OnPropertyChanged("JobRecListCount"); });
                            }
                        });
                    }
                    else
                    {
                        // Local mode reloads the file only while the list is still null.
                        if (trapListModel == null && FileAccessor.Exists(ResourceType.TrappingRecipe))
                        {
                            GetLocalResourceList(_ => { this.OnPropertyChanged("JobRecListCount"); });
                        }
                    }
                }
                else
                {
                    if (IsLocalDataMode == true)
                    {
                        if (trapListModel == null && FileAccessor.Exists(ResourceType.TrappingRecipe))
                        {
                            GetLocalResourceList(_ => { this.OnPropertyChanged("JobRecListCount"); });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fetches the selected style's full settings from the server; on failure the callback
        /// still gets an item, but with empty fields and false.
        /// </summary>
        public void GetJobResource(Action<TrappingItemModel, bool> props)
        {
            PropDict result = new PropDict(); ;
            TrappingItemModel _item = new TrappingItemModel(result);
            int resourceType = (int)JobResourceType.TrappingStyle;
            bool bResult = true;
           
            ServiceLocator.Job.GetSelectJobResourcList(resourceType, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, JobRecListName, (SelectJobResource) =>
            {
                if (SelectJobResource.Get<bool>("bResult"))
                {
                    _item.JobRecListName = JobRecListName;
                    _item.JobRecListComment = JobRecListComment;

                    TemplateItemModel template = new TemplateItemModel();
                    _item.DisplayName = template.GetCurrentLocaleName(SelectJobResource, JobRecListName);
                    _item.DisplayComment = template.GetCurrentLocaleComment(SelectJobResource, JobRecListComment);
                    _item.JobRecVersion = SelectJobResource.Get<string>("JobRecVersion");
                    _item.TrapWidth_Default = SelectJobResource.Get<int>("TrapWidth_Default");
                    _item.TrapWidth_Black = SelectJobResource.Get<int>("TrapWidth_Black");

                    _item.TrapImage_Distribution = SelectJobResource.Get<int>("TrapImage_Distribution");
                    _item.TrapImage_IsObject = SelectJobResource.Get<bool>("TrapImage_IsObject");
                    _item.TrapImage_IsBetweenImages = SelectJobResource.Get<bool>("TrapImage_IsBetweenImages");
                    _item.TrapImage_IsInsideImages = SelectJobResource.Get<bool>("TrapImage_IsInsideImages");
                    _item.TrapImage_Is1bitImages = SelectJobResource.Get<bool>("TrapImage_Is1bitImages");

                    _item.TrapStyle_Combine = SelectJobResource.Get<int>("TrapStyle_Combine");
                    _item.TrapStyle_Edge = SelectJobResource.Get<int>("TrapStyle_Edge");

                    _item.TrapThreshold_ColorDiff = SelectJobResource.Get<int>("TrapThreshold_ColorDiff");
                    _item.TrapThreshold_BlackColorLimit = SelectJobResource.Get<int>("TrapThreshold_BlackColorLimit");
                    _item.TrapThreshold_BlackDensityLimit = SelectJobResource.Get<int>("TrapThreshold_BlackDensityLimit");
                    _item.TrapThreshold_TrapLimitSlide = SelectJobResource.Get<int>("TrapThreshold_TrapLimitSlide");
                    _item.TrapThreshold_TrapReducedColor = SelectJobResource.Get<int>("TrapThreshold_TrapReducedColor");

                    _item.InkStyle_list = SelectJobResource.Get<PropArray>("InkStyle_list");
                }
                else
                {
                    bResult = false;
                }

                props(_item, bResult);
            });
        }
        //////////// -------------- Property ---------------//////////////
        // model.jobRecList のプロパティ
        public TrappingItemModel JobRscListSelect
        {
            get { return _trapItem; }
            // Setting null stores an empty placeholder item instead, so the name and comment
            // properties can always dereference it.
            set
            {
                _trapItem = value;
                if ( null == _trapItem )
                {
                    _trapItem = new TrappingItemModel(new TalviTec.PPSP.PrintService.PropDict());
                    _trapItem.JobRecListName = "";
                    _trapItem.JobRecListComment = "";
                    _trapItem.JobRecListDateTime = "";
                    IsBtnRscEdit = false;
                    IsBtnRscDelete = false;
                    IsBtnRscCopy = false;
                    IsBtnRscSave = false;
                    _JobRecListComment = "";
                }
                else
                {
                    // The new item is remembered so a later refresh can reselect it by name.
                    orgSelItem = _trapItem;
                    if (bEditMode == false)
                    {
                        IsBtnRscNew = false;
                        IsBtnRscEdit = false;
                        IsBtnRscDelete = false;
                        IsBtnRscSave = false;
                        IsBtnRscLoad = false;
                    }
                    else
                    {
                        IsBtnRscNew = true;
                        IsBtnRscEdit = true;
                        IsBtnRscDelete = true;
                        IsBtnRscSave = true;
                        IsBtnRscLoad = true;
                    }
                }
                this.OnPropertyChanged("IsBtnRscEdit");
                this.OnPropertyChanged("IsBtnRscDelete");
                this.OnPropertyChanged("IsBtnRscSave");
                this.OnPropertyChanged("JobRecListComment");
            }
        }
        // model.jobRecList のプロパティ
        public string JobRecListName
        {
            // The getter copies the name from the selected item; the field is returned only while
            // no item is selected.
            get {
                if (_trapItem != null)
                    _JobRecListName = _trapItem.JobRecListName;
                return _JobRecListName;
            }
            set
            {
                _JobRecListName = value;
                JobRscListSelect.JobRecListName = _JobRecListName;
            }
        }
        // model.jobRecList のプロパティ
        public string JobRecListComment
        {
            get 
            {
                if (_trapItem != null)
                    _JobRecListComment = _trapItem.JobRecListComment;
                return _JobRecListComment;
            }
            set
            {
                _JobRecListComment = value;
                JobRscListSelect.JobRecListComment = _JobRecListComment;
            }
        }
        // model.jobRecList のプロパティ
        public TrappingListModel jobRecList
        {
            get
            {
                return trapListModel;
            }
            set
            {
                trapListModel = value;
            }
        }
        // model.jobRecListCount のプロパティ
        public String JobRecListCount
        {
            get {
                int count = 0;
                if (trapListModel != null)
                    count = trapListModel.Count;
                return count.ToString();
            }

        }
        //////////// -------------- Property End ---------------//////////////
    }

    public class TrappingListModel : ListModel<TrappingItemModel>
    {
		TrappingModel _model;
        TrappingItemModel _JobRecTrappingItem;
        InkStyleItemModel _InkStyleItemModel;
        int _nSort = 1;

        public TrappingListModel(TrappingModel model)
        {
            _model = model;
            _JobRecTrappingItem = new TrappingItemModel(new TalviTec.PPSP.PrintService.PropDict());
        }
        public TrappingItemModel JobRecTrappingItem
        {
            get { return _JobRecTrappingItem; }
            set { _JobRecTrappingItem = value; }
        }
        public InkStyleItemModel JobRecInkStyleItem
        {
            get { return _InkStyleItemModel; }
            set { _InkStyleItemModel = value; }
        }
        // 一覧データ・ローカルモード時は、ローカルパスから読み込む
        public override void LoadAsync(Action<bool> completed)
        {
            // Loads only for cut-sheet devices and only when a callback was given; otherwise
            // completed is never called.
            if (TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].IsCutSheet)
            {
                if (completed != null)
                {
                    string resourceSet = "";
                    if (_model != null)
                    {
                        resourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                        // An empty resource set name makes no server call, and completed is not
                        // invoked.
                        if (resourceSet != "")
                        {
                            int resourceType = (int)JobResourceType.TrappingStyle;
                            ServiceLocator.Job.GetJobResourceList(resourceType, resourceSet, (result, bRes, nDetail) =>
                            {
                                if (!bRes)
                                {
                                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                                    completed(false);
                                }
                                else
                                {
                                    // A non-zero detail code is stored on the model for the caller
                                    // to read before failure is reported.
                                    if (nDetail == 0)
                                    {
                                        int nCount = result.Length;
                                        if (nCount != 0)
                                        {
                                            var resourceList = ((object[])result.item).Select(x => new TrappingItemModel((PropDict)x));
                                            Clear();
                                            int nResCount = 1;
                                            foreach (var item in resourceList)
                                            {
                                                item.JobRecListId = nResCount;
                                                Add(item);
                                                ++nResCount;
                                            }
                                        }
                                        else
                                        {
                                            Clear();
                                        }
                                        // イベント：ListModel件数表示更新
                                        ServerEvent EventData = new ServerEvent { type = "JobResourceListCountRefresh" };
                                        ServiceLocator.Event.DispatchEvent(EventData);

                                        if (completed != null)
                                            completed(true);
                                    }
                                    else // 例外エラー
                                    {
                                        _model.nResultDetail = nDetail;
                                        completed(false);
                                    }
                                }
                            });
                        }
                    }
                }
            }
        }
        /// <summary>
        /// _nSort equal to 1 sorts names ascending with null items first; any other value reverses
        /// both the order and the null placement.
        /// </summary>
        private int CompareSort(TrappingItemModel x, TrappingItemModel y)
        {
            int nResult = 0;
            if (x == null)
            {
                // If x is null and y is null, they're equal. 
                if (y == null)
                    nResult = 0;
                // If x is null and y is not null, y is greater. 
                else
                {
                    if( _nSort == 1 )
                        nResult = -1;
                    else
                        nResult = 1;
                }
            }
            else
            {
                // If x is not null and y is null, x is greater. 
                if (y == null)
                {
                    if (_nSort == 1)
                        nResult = 1;
                    else
                        nResult = -1;
                }
                else
                {
                    // If x is not null and y is not null, use the CompareTo method 
                    // on the x Name. 
                    if ( _nSort == 1 )
                        nResult = x.JobRecListName.CompareTo(y.JobRecListName);
                    else
                        nResult = y.JobRecListName.CompareTo(x.JobRecListName);
                }
            }
            return nResult;
        }
    }
}
