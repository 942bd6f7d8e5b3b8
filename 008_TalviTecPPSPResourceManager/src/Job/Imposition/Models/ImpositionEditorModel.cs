using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;

using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.States;
using TalviTec.PPSP.Foundation.Attrs;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.ResourceManager.Job.Models;
using static TalviTec.PPSP.ResourceManager.Job.Models.SettingCommonModel;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models;
using System.Windows.Media.Imaging;
using TalviTec.PPSP.ResourceManager.Job.Views;


namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Models
{
	public class ImpositionEditorModel : LayoutPropsModel
	{
		public int ResourceResult = 0;
        public string ResourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
        private readonly bool isTemplateMode = true;

        private const string DEFAULT_RSC_SET_NAME = "SYSTEM_DEFAULT";

        private PROPS_SETTING_MODE _propsSettingMode;
        private readonly ImpositionManagerModel _mgrModel;
        private Action<string, object> SetFactoryProps;
        private ImpositionEditorModel.MessageType _mType;
        private bool _sizeOverError;
        private bool _printableAreaError;
        private string _InfoOrWarning;
        private bool _autoCalcImposition;
        private bool _bookletBookBindSupport = true;

        #region template
       
        public ImpositionEditorModel(uint jobId)
            : base(jobId)
        {
            isTemplateMode = false;

            _mgrModel = new ImpositionManagerModel();
            _mgrModel.IsJobProp = true;
            PhysicalPageModel = new ObservableCollection<PhysicalPagePreviewModel>();

            PropsSettingModeDict = new Dictionary<PROPS_SETTING_MODE, string> {
                { PROPS_SETTING_MODE.LIGHT_USER, EnumUtility.GetString(PROPS_SETTING_MODE.LIGHT_USER)},
                { PROPS_SETTING_MODE.PROFESSIONAL_USER, EnumUtility.GetString(PROPS_SETTING_MODE.PROFESSIONAL_USER)},
            };

        }

		/// <summary>
		/// 保存する設定をもとに、ImpositionEditorModelを生成
		/// </summary>
		/// <param name="dict">設定値辞書</param>
		public ImpositionEditorModel(PropDict dict, Action<string, object> setFactoryProps)
			: this(null, dict, invokedOther: true)
		{
            // A relative page count of 1 is the default before the stored props are applied.
            SetDefault("NumberOfRelativePage", (uint)(1u));
            InvokedOtherContext = true;
            SetFactoryProps = setFactoryProps;

			InitSelectedPaperSizeItem();
			InitSelectedFittingMethod();
			UpdateItemsEnabled();
		}

        public ImpositionEditorModel(PropsDialogModel model, string jobRecListName, string jobRecListComment)
			: this(model, new PropDict(), invokedOther: false)
		{
			_originalDict.Set<string>("JobRecListName", jobRecListName);
			_originalDict.Set<string>("JobRecListComment",jobRecListComment);

			base.Set<string>("JobRecListName", jobRecListName);
			base.Set<string>("JobRecListComment", jobRecListComment);
		}

		private ImpositionEditorModel(PropsDialogModel model, PropDict dict, bool invokedOther = false)
			: base(dict)
		{
			_mgrModel = GetMgrInstance(model);

            InvokedOtherContext = invokedOther;
            // When opened from another context, the user mark manager gets an empty resource set
            // name instead of RscSetName.
            string rscSetBelongTo = InvokedOtherContext ? "" : this.RscSetName;
            PhysicalPageModel = new ObservableCollection<PhysicalPagePreviewModel>();
            UsermarkManager = new UserMarkFileManager(rscSetBelongTo);
            CustomLayout = new CustomLayoutModel(UsermarkManager, BindingObserver, SettingObserver);

            

			PropsSettingModeDict = new Dictionary<PROPS_SETTING_MODE, string> {
				{ PROPS_SETTING_MODE.LIGHT_USER, EnumUtility.GetString(PROPS_SETTING_MODE.LIGHT_USER)},
				{ PROPS_SETTING_MODE.PROFESSIONAL_USER, EnumUtility.GetString(PROPS_SETTING_MODE.PROFESSIONAL_USER)},
			};

			SetEventHandler();
		}

		private ImpositionManagerModel GetMgrInstance(PropsDialogModel model)
		{
			var tmp = model as ImpositionManagerModel;
			return (tmp != null) ? tmp : new ImpositionManagerModel() { JobRecOperate = 1 };
		}

		/// <summary>
		/// 管理画面のインスタンスを返す
		/// 新規作成時はインスタンスを作成して返す
		/// </summary>
		/// <returns></returns>
		public ImpositionManagerModel GetCurrentMgrInstance()
		{
			// When no manager exists, a new one is created on every call with JobRecOperate 1.
			return _mgrModel ?? new ImpositionManagerModel() { JobRecOperate = 1 };
		}

		private void SetEventHandler()
		{
			ImpositionProperyStateChanged += (s, e) =>
			{
				NotifyPropsConfigChange();
			};
            CustomLayout.OnCustomLayoutModified += (s, e) =>
                {
                    // The view is notified only when the layout reports it was updated.
                    if (CustomLayout.Updated)
                    {
                        OnPropertyChanged("CustomLayout");
                    }
                };


            BindingObserver.OnBindingMethodChanged += OnBindingMethodChangedHandler;
                
		}

        public void OnBindingMethodChangedHandler(object sender, BindingMethodChangedEventArgs e)
        {
            // Default binding clears user marks. Custom and every other method reload them from
            // the original dict.
            switch (e.NextMethod)
            {
                case BookBindingEnum.Method.Custom:
                    CustomLayout.Initialize(CustomLayoutPropsHelper.CreateCustomLayoutTemplate());
                    LoadUserMarkFile(_originalDict);
                    break;
                case BookBindingEnum.Method.Default:
                    CustomLayout.Initialize(CustomLayoutPropsHelper.CreateDefaultLayoutTemplate());
                    UsermarkManager.Initialize();
                    break;
                default:
                    CustomLayout.Initialize(CustomLayoutPropsHelper.CreateCustomLayoutTemplate());
                    LoadUserMarkFile(_originalDict);
                    break;
            }
        }

		public PROPS_SETTING_MODE PropsSettingMode
		{
			get
			{
				return (PROPS_SETTING_MODE)_propsSettingMode;
			}
			set
			{
				_propsSettingMode = value;
				OnPropertyChanged("PropsSettingMode");
				UpdateVisibilityOnSettingModeChanged();
				UpdateSettingList();
			}
		}

		public bool IsBookBindChanged
		{
			get
			{
				if ((_modifiedDict.Contains("BookBind")) &&
					(_originalDict.Contains("BookBind")))
				{
					// A binding counts as changed only if both dicts hold BookBind and the values
					// differ. If either is missing, the answer is no change.
					return ((_modifiedDict.Get<string>("BookBind") == _originalDict.Get<string>("BookBind"))) ? false : true;
				}
				return false;
			}
		}
        
        public bool InvokedOtherContext
        {
            get;
            set;
        }

        public IDictionary<PROPS_SETTING_MODE, string> PropsSettingModeDict { get; set; }
		public Visibility ProfessionalSettingsVisibility   // 高度設定項目表示フラグ
		{
			get { return PropsSettingMode == PROPS_SETTING_MODE.PROFESSIONAL_USER ? Visibility.Visible : Visibility.Collapsed; }


		}

		public bool RunTouchUI
		{
			get { return SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch; }
		}

		public bool IsTemplateMode
		{
            get { return this.isTemplateMode; }
		}

        public CustomLayoutModel CustomLayout { get; private set; }
        private UserMarkFileManager UsermarkManager { get; set; }
        
        public event EventHandler ReqDialogClose = null;
		public void NotifyPropsConfigChange()
		{
			if (CustomLayout == null)
			{
				return;
			}

			SheetSizeConfig.Width = SheetSizeWidth;
			SheetSizeConfig.Height = SheetSizeHeight;

			SettingObserver.TempalteName.Update(JobRecListName);

			SettingObserver.BindOrientation.Update(BindOrientation);
			SettingObserver.Duplex.Update(Duplex);
			SettingObserver.EvenRotate.Update(EvenRotate);
			SettingObserver.NumberOfCustomSheet.Update(NumberOfCustomSheet);
			SettingObserver.NumberOfRelativePage.Update(NumberOfRelativePage);
			SettingObserver.RotationAngle.Update(RotationAngle);

			SettingObserver.TempalteName.Update(JobRecListName);

			SettingObserver.OutputPaperSize.Update(SheetSizeConfig);

		}

		public string JobRecListName
		{
			get
			{
				return Get<string>("JobRecListName");
			}
			set
			{
				SetValue("JobRecListName", value);

				SettingObserver.TempalteName.Update(value);
            }
		}

		public string JobRecListComment
		{
			get
			{
				return Get<string>("JobRecListComment");
			}
			set
			{
				SetValue("JobRecListComment", value);
			}
		}

        public int GetSystemBlankPageNum(int upToBreak)
        {
            // When ImpositionAutoDuplex is set, Duplex is used. Otherwise DuplexMode is used.
            var duplex = ImpositionAutoDuplex ? (int)Duplex : (int)DuplexMode;
            return LayoutPropsHelper.GetSystemBlankPageNum(duplex, LayoutRepeatX, LayoutRepeatY, upToBreak);
        }

        public void GetHaveSheetBreakPage(uint jobId, Action<bool> completed)
        {
            // Set to focusing property
            bool haveSheetBreak = false;
            SelectJobId = jobId;
            ServiceLocator.Job.GetHaveSheetBreakPage(SelectJobId, (res, dict) =>
            {
                // service is invalid.Server respond error. 
                if (res != ServiceResult.OK)
                {
                    Logger.Error("GetHaveSheetBreakPage is failed. id:{0}", jobId);
                    completed(false);
                    return;
                }
                haveSheetBreak = dict.Get<bool>("HaveSheetBreakPage");

                completed(haveSheetBreak);
                return;
            });
        }

        #region 【面付完了予定 変数プロパティ】
        public ImpositionEditorModel.MessageType MsgType
            {
                get
                {
                    return _mType;
                }
                set
                {
                    _mType = value;
                    OnPropertyChanged("MsgType");
                }
            }

            public bool SizeOverError
            {
                get
                {
                    return _sizeOverError;
                }
                set
                {
                    _sizeOverError = value;
                    OnPropertyChanged("SizeOverError");
                }
            }

            public bool PrintableAreaError
            {
                get
                {
                    return _printableAreaError;
                }
                set
                {
                    _printableAreaError = value;
                    OnPropertyChanged("PrintableAreaError");
                }
            }

            public uint ImageWidth { get; set; }
            public uint ImageHeight { get; set; }
            public uint SheetWidth { get; set; }
            public uint SheetHeight { get; set; }

            /*
            * 関数名：上下、左右のつばの数値計算
            * 引数 ：
            * 【in 】
            *    sheetSize・・・用紙サイズ
            *    imageSize・・・用紙イメージサイズ
            *    isSplitPaper・・・分割用紙の場合true
            * 戻り値：blankSpace・・・つば幅
            */
            private double GetBlankSpace(uint sheetSize, uint imageSize, bool isSplitPaper = false)
            {
                var blankSpace = LayoutPropsHelper.GetBlankSpace(sheetSize, imageSize, isSplitPaper);

                if (SizeOverError || PrintableAreaError)
                {
                    return blankSpace;
                }

                // Negative margins are shown as 0 in normal display. While SizeOverError or
                // PrintableAreaError is set, the raw negative value is returned so the overflow
                // can be seen. For example, a raw value of -3.5 shows as 0 normally and as -3.5
                // while either error is set.
                return blankSpace < 0 ? 0 : blankSpace;
            }

            //上下つば計算結果プロパティ
            public double BlankSpaceUpDown
            {
                get
                {
                    return GetBlankSpace(this.SheetHeight, this.ImageHeight);
                }
            }


            //左右つば計算結果プロパティ
            public double BlankSpaceLeftRight
            {
                get
                {
                    return GetBlankSpace(this.SheetWidth, this.ImageWidth, IsSplitPaper);
                }
            }

            public bool IsSplitPaper
            {
                get
                {
                    return SelectedOutputPaperSize.IsSplitPaper;
                }
            }


            public string InfoOrWarning
            {
                get
                {
                    return _InfoOrWarning;
                }

                private set
                {
                    _InfoOrWarning = value;
                    OnPropertyChanged("InfoOrWarning");
                }
            }

            public ObservableCollection<PhysicalPagePreviewModel> PhysicalPageModel { get; private set; }
            public event EventHandler<EventArgs> PhygicalPageChangedEventHandler = null;
            public void PhysicalPageChanged()
            {
                if (PhygicalPageChangedEventHandler != null)
                {
                    PhygicalPageChangedEventHandler(this, EventArgs.Empty);
                }

            }

            [DefaultValue(false)]
            public bool IsInitialized{get; set;}

            #endregion

		#endregion

		#region method (PropsDialogModel)

		/// <summary>
		/// データを読み込みます
		/// </summary>
		/// <param name="completed"></param>
		public override void Load(Action<bool> completed)
		{
            

            if (!isTemplateMode)
            {
                base.Load(ret =>
                {
                    if ((_mgrModel != null) && _originalDict.Contains("JobRscSetName"))
                    {
                        _mgrModel.JobPropResourceSet = _originalDict.Get<string>("JobRscSetName");
                    }
                    completed(ret);
                });
            }
            else
            {
                GetJobOption(() =>
                {
                    this.GetBookletBookBindSupport(get_res =>
                    {
                        // The callback here always gets true, so failure can come only from the
                        // template job id lookup.
                        if (get_res)
                        {
                            // 差込面付け 
                            this.SetImpositionTemplateJobId(res =>
                            {

                                if (!res)
                                {
                                    completed(false);
                                    return;
                                }

                                // Operate mode 1 loads server defaults. Any other mode loads the
                                // record named by the manager.
                                if (_mgrModel.JobRecOperate == 1)
                                {

                                    GetDefaultResourceList(completed);

                                }
                                else
                                {

                                    GetSpecifiedResourceList(this.ResourceSet, _mgrModel.JobRecListName, completed);

                                }
                            });
                        }
                        else
                        {
                            completed(false);
                        }
                    });
                }); 
            }
   
		}

		private void GetDefaultResourceList(Action<bool> completed)
		{
			ServiceLocator.Job.GetDefaultJobResourceList(ImpositionResourceId, res =>
			{
				if (res.Get<bool>("bResult") == false)
				{
					completed(false);
					return;
				}

                // A new template is given a time-stamped name in yyMMdd-HHmmss form, which is 13
                // characters long.
                res.Set("JobRecListName", System.DateTime.Now.ToString("yyMMdd-HHmmss"));
                res.Set("ImpositionMode", CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.ADVANCED.GetValue().ToString());
              
                // Only continuous-sheet devices start new templates as custom layouts.
                if (Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet)
                {
                    SetDefaultOfCustomLayout(res);
                }

				InitializeLayoutProps(res, completed);
			});

		}

        private static void SetDefaultOfCustomLayout(PropDict res)
        {
            res.Set("BookBind", BookBindingEnum.Method.Custom.GetNumber().ToString());
            res.Set("FixedForm", CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM.GetValue().ToString());
            res.Set("SheetSizeName", CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM.GetString());
            switch (Framework.Printer.DeviceInfo.Items[0].EngineType)
            {
                case UPRTStructuresEnum.UPD_ENGINE.UPD_OFFAX_455A:
                case UPRTStructuresEnum.UPD_ENGINE.UPD_OFFAX_600AB:
                case UPRTStructuresEnum.UPD_ENGINE.UPD_OFFAX_900A:
                    res.Set("SheetSizeWidth", 259200u);
                    res.Set("SheetSizeHeight", 172800u);
                    break;
                default:
                    res.Set("SheetSizeWidth", 259200u);
                    res.Set("SheetSizeHeight", 172800u);
                    break;
            }
        }

        public void GetSpecifiedResourceList(string rscSetName, string rscName, Action<bool> completed)
		{
			ServiceLocator.Job.GetSelectJobResourcList(ImpositionResourceId, rscSetName, rscName, res =>
			{
				if (res.Get<bool>("bResult") == false)
				{
					ResourceResult = res.Get<int>("nDetail");
					ShowErrorMessage(completed, "jobRes_ResourceList_Import_Error", rscName);
					return;
				}


                res.Set("ImpositionMode", CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.ADVANCED.GetValue().ToString());
                // A record stored with zero sheet width and height is loaded as the Default
                // binding.
                if (IsDefaultImposition(res))
                {
                    res.Set("BookBind", BookBindingEnum.Method.Default.GetNumber().ToString());
                }

                InitializeLayoutProps(res, completed);
            });
		}

        private static bool IsDefaultImposition(PropDict res)
        {
            if (!res.Contains("SheetSizeWidth") || !res.Contains("SheetSizeHeight"))
            {
                return false;
            }

            return res.Get<uint>("SheetSizeWidth") == 0 && res.Get<uint>("SheetSizeHeight") == 0;
        }

		private void InitializeLayoutProps(PropDict dict, Action<bool> completed)
		{
			// A null or empty props dict fails the load without initialising anything.
			if ((dict == null) || (dict.Length == 0))
            {
                completed(false);
                return;
            }


			InitializeProps(dict, (bool res) =>
				{

					// The binding default must be set before marks and layout are loaded.
					BindingObserver.SetDefaultMethod((BookBindingEnum.Method)this.BookBind);

					LoadUserMarkFile(dict);
					LoadCustomLayout(dict);
                    
                    // Property notifications are raised for the layout and for the first sheet's
                    // faces, when those exist.
                    if (CustomLayout != null && CustomLayout.SheetList != null && CustomLayout.SheetList.Count > 0)
                    {
                        CustomLayout.UpdateAllProperties();
                        if(CustomLayout.SheetList[0].FrontFace != null)
                            CustomLayout.SheetList[0].FrontFace.UpdateAllProperties();

                        if (CustomLayout.SheetList[0].BackFace != null)
                            CustomLayout.SheetList[0].BackFace.UpdateAllProperties();
                    }

					NotifyPropsConfigChange();
					completed(res);

				});
		}
        
		private void LoadUserMarkFile(PropDict dict)
		{
			if (!Contains("UsermarkList"))
			{
				return;
			}

			if (UsermarkManager == null)
			{
				return;
			}

			UsermarkManager.Initialize(Get<PropArray>("UsermarkList"));
		}

		private void LoadCustomLayout(PropDict dict)
		{
			if (CustomLayout == null)
			{
				return;
			}

			if (!Contains("CustomLayout"))
			{
				// If no layout is stored, a custom template is written into the original so
				// Initialize always gets a layout.
				_originalDict.Set("CustomLayout", CustomLayoutPropsHelper.CreateCustomLayoutTemplate());
			}

			CustomLayout.Initialize(Get<PropDict>("CustomLayout"));



            SetDefault("NumberOfCustomSheet",
                    (uint)CustomLayout.SheetList.Count());

            var bind = (BookBindingEnum.Method)BookBind;

            if (bind.Is(BookBindingEnum.Method.Default))
            {
                var relativePageCount = CustomLayoutPropsHelper.GetNumberOfRelativePageByDuplex(CustomLayout.SheetList.NumberOfPages, Duplex);

                // The default relative page count is capped at 2. For example, 4 becomes 2 and 1
                // stays 1.
                SetDefault("NumberOfRelativePage", relativePageCount > 2 ? 2u : relativePageCount);

                SetDefault("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.UPPERLEFT);

                var originProps = CustomLayout.ToPropDict();
                // Default binding reinitialises the layout through SatisfyLayoutPageCondition
                // after the defaults above are set.
                CustomLayout.Initialize(CustomLayoutPropsHelper.SatisfyLayoutPageCondition(originProps));
            }

            // Stored front and back marks apply only to bindings outside the custom-layout
            // category, and only to the first sheet.
            if (!bind.CategoryOf(BookBindingEnum.Category.CustomLayout))
            {
                if (dict.Contains("FrontMarks"))
                {
                    if (CustomLayout.SheetList.Count > 0 && CustomLayout.SheetList[0].FrontFace != null)
                    {
                        CustomLayout.SheetList[0].FrontFace.UpdateMarkList(dict.Get<PropArray>("FrontMarks"));
                    }
                }
                if (dict.Contains("BackMarks"))
                {
                    if (CustomLayout.SheetList.Count > 0 && CustomLayout.SheetList[0].BackFace != null)
                    {
                        CustomLayout.SheetList[0].BackFace.UpdateMarkList(dict.Get<PropArray>("BackMarks"));
                    }
                }

            }

        }
		#endregion


        #region method (展開)

		/// <summary>
		/// 差し込み面付けの場合テンプレートのJobIDを指定する
		/// </summary>
        public void SetImpositionTemplateJobId(Action<bool> completed)
		{
			ResourceProxy.GetImpositionTemplateJobId(
				(result, resp) =>
				{
					if (result == ServiceResult.OK)
					{
						JobId = resp.Get<uint>("ImpositionTemplateJobId");
						completed(true);
					}
					else
					{
						completed(false);
					}
				});
		}
        
        #endregion

        #region method (プレビュー)
	
		public void UpdateImpositionLayout(Action<bool> completed)
		{
			// If no layout setting has changed since the last layout, the server round trip is
			// skipped and success is reported.
			if (!_needUpdateLayout)
			{
				completed(true);
				return;
			}

			SetupImpositionLayout(completed);
		}

		public void InitialSetupImpositionLayout(Action<bool> completed)
		{
			// Custom layouts are not laid out by the engine, so both entry points report success
			// without a request.
			if (IsCategoryOfCustom)
			{
				completed(true);
				return;
			}

			UpdateFinishedSize(ret =>
			{
				// The changed flags are cleared after the finished size is updated and before the
				// first layout, so that first layout starts from a clean state.
				ForceClearImpositionSettingItemsChanged();
				SetupImpositionLayout(completed);
			}, true);
		}
        
        /// <summary>
		/// このジョブの面付けを終了する
		/// </summary>
		public void ExitImposer()
		{
			ImpositionProcess.ExitImposer(JobId);
		}

        /// <summary>
		/// 面付けレイアウトをエンジンにセットする
		/// </summary>
		public void SetupImpositionLayout(Action<bool> completed)
		{
			if (IsCategoryOfCustom)
			{
				completed(true);
				return;
			}

			var request = new PropDict();
			request.Add<uint>("JobId", this.JobId);

			var payload = GetMergedDict();

			// For DEVICE and NONSTD the width and height come from the merged props. For NONE they
			// are 0. Every other form size uses the printer's media table.
			request.Add("FinishFixedFormWidth", CalcFinishFixedFormWidth(payload));
			request.Add("FinishFixedFormHeight", CalcFinishFixedFormHeight(payload));
			// FinishFixedForm must hold a numeric string, or uint.Parse throws before any request
			// is sent.
			request.Add("FinishFixedFormSize", uint.Parse(payload.Get<string>("FinishFixedForm")));

            request.Add("LayoutPropsData", payload);

            if (!payload.Contains("ImpositionAutoDuplex"))
            {
                payload.Add("ImpositionAutoDuplex", true);
            }
        request.Add("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);

		request.Add("IsInitialized", IsInitialized);
		// The request carries the flag's value from before this call, so only the first layout
		// request of this model sends false. Every later request sends true.
		IsInitialized = true;
		request.Add("IsExistThumbnailEditInfo", false);
		request.Add("IsExistLayoutEditInfo", LayoutModified);
        // This counts the non-blank pages from the previous layout. It must be read before the
        // response handler clears and refills PhysicalPageModel.
        request.Add("PreTotalPageCount",
            PhysicalPageModel.Where(m => m.IsBlankSheet == false).Count());

		request.Add("CropRegiMarkType", (int)this.CropRegiMarkType);
    request.Add("TomboMarkPositionMode", (uint)TomboMarkPositionMode);
    request.Add("TomboMarkOffsetX", (int)this.TomboMarkOffsetX);
    request.Add("TomboMarkOffsetY", (int)this.TomboMarkOffsetY);

			GetImpositionLayout(JobId, request, (result, resp) =>
			{
				if (result == ServiceResult.OK)
				{
					// The preview list is rebuilt from scratch, so pages from an earlier layout
					// never mix with the new array.
					if (PhysicalPageModel.Any())
					{
						PhysicalPageModel.Clear();
					}

					var layout = resp.Get<PropArray>("PhysicalPageArray");
					for (var i = 0; i < layout.Length; ++i)
					{
						var page = new PhysicalPagePreviewModel(
								layout.Get<PropDict>(i),
								(LogicalImageItemList)null,
								BookBind,
								PageFrameVisible,
								CropRegiMarkType
							);
						// The print side comes from the top level of the response and is the same
						// for every page in the array.
						page.Printing = (PhysicalPagePrinting)resp.Get<int>("PrintSide");

                        page.ChangeItemDisplayMode(DISPLAY_MODE.PAGE_NUMBER);

						PhysicalPageModel.Add(page);
					}

					// 仕上がりページの面付け後レイアウト完了
					if (PhygicalPageChangedEventHandler != null)
					{
						PhygicalPageChangedEventHandler(this, EventArgs.Empty);
					}

					completed(true);
				}
				else
				{
					// 仕上がりページの面付け後レイアウト失敗
					completed(false);
				}
			}
			);

		}

		public void GetImpositionLayout(
			uint jobid,
            PropDict req,
			Action<ServiceResult, PropDict> callback)
		{
            // 差込面付け
            if (isTemplateMode)
            {
                GetImpositionLayoutReq(jobid, req, (result, resp) =>
                {
                    callback(result, resp);
                });
            }
            else
            {
                // ジョブプロパティから差し込み印刷時
                LoadImpositionProps(this.JobId, res =>
                {
                    // A failed props load is reported as SERVICE_CALL_FAIL with a null response.
                    // Callers must not read the response in that case.
                    if (res == false)
                    {
                        callback(ServiceResult.Error, null);
                        return;
                    }

                    // On template import, only keys the original dict already has are overwritten,
                    // so the template cannot add new properties. LayoutPropsData is then replaced
                    // with the re-merged props.
                    if (IsTemplateImport == true)
                    {
                        var impo = new PropDict();
                        if (ImpositionTemplatetDict != null)
                        {
                            foreach (var impositionProps in ImpositionTemplatetDict.item)
                            {
                                // Imposition properties
                                if (_originalDict.Contains(impositionProps.key))
                                {
                                    _originalDict.Set(impositionProps.key, impositionProps.val);
                                }
                            }
                        }
                        impo = this.GetMergedDict();
                        req.Remove("LayoutPropsData");
                        req.Add("LayoutPropsData", impo);
                    }

                    GetImpositionLayoutReq(jobid, req, (result, resp) =>
                    {
                        callback(result, resp);
                    });
                });
                
            }


		}


		private void GetImpositionLayoutReq(
			uint jobid,
            PropDict req,
			Action<ServiceResult, PropDict> callback)
		{
            ImpositionProcess.GetImpositionLayout(jobid, req,
                (result, isTimeout, resp) =>
                {
                    if (result != ServiceResult.OK)
                    {
                        // Only a timeout shows a message. When the user confirms it with Ok,
                        // ReqDialogClose asks the owner to close the dialog.
                        if (isTimeout)
                        {
                            AsyncMessage.ShowErrorMessage((s, e) =>
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    if (ReqDialogClose != null)
                                    {
                                        ReqDialogClose(this, new EventArgs());
                                    }
                                }
                            }, "imposition_getLayout_timeout");
                        }
                    }

                    // Handlers further on always receive a dict, even when the service returned
                    // none.
                    if (resp == null)
                    {
                        resp = new PropDict();
                    }

                    OnPropertyChanged("VisiblityInfoOrWarning");
                    OnPropertyChanged("VisiblityProcessingInfo");

                    UpdateBlankSpaceInfo(result, resp);
                    callback(result, resp);
                },
                () =>
                {
                    OnPropertyChanged("ProgressMax");
                    OnPropertyChanged("Progress");
                    OnPropertyChanged("VisiblityInfoOrWarning");
                    OnPropertyChanged("VisiblityProcessingInfo");
                }
                );

			// These are raised right after the request is started, so processing indicators update
			// before the result arrives.
			OnPropertyChanged("VisiblityInfoOrWarning");
			OnPropertyChanged("VisiblityProcessingInfo");
		}

		// 面付 Special Page Delete
        public void DeleteConfirmSpecialPageList(Action<bool> completed)
        {
            // Confirmation is needed only if special pages exist and either the binding changed or
            // a template was imported.
            if ((IsBookBindChanged && _mgrModel.IsSpecialPageSettings) ||
                (IsTemplateImport && _mgrModel.IsSpecialPageSettings))
            {
                AsyncMessage.ShowWarningMessage((sender, e) =>
                {
                    switch (e.result)
                    {
                        case AsyncMessageResult.Yes: completed(true); break;
                        default: completed(false); break;
                    }
                }, (int)ASyncMessageButtons.YesNo, "Imposer_Delete_SpecialPages_Confirm_Bkb");
            }
            else
            {
                completed(true);
            }
        }

		public override void Apply(Action<bool> completed)
		{
            // Apply stops here if the user declines to delete special pages.
            DeleteConfirmSpecialPageList(d =>
            {
                if (!d)
                {
                    completed(false);
                    return;
                }

                if (!isTemplateMode)
                {
                    // Job propperty
                    base.Apply(completed);
                    return;
                }
                // Imposition template
                if (!InvokedOtherContext)
                {
                    Save(completed);
                }
                else
                {

                    // When opened from another context, nothing is saved to the server. The merged
                    // props go to the supplied callback and success is reported.
                    if (this.SetFactoryProps != null)
                    {
                        SetFactoryProps(null, GetMergedDict());
                    }

                    completed(true);
                }


            });

		}

		private void IsValid(Action<bool> result)
		{

			var validator = new PropertyValidatorAdapter();

			validator.ValidateMandatory(
				this.JobRecListName,
				"imposition_jobRscName_empty_invalid");

			// The name is limited by byte count (48) and the comment by character count (80).
			// Multibyte characters therefore shorten the usable name.
			validator.ValidateByteCount(
				this.JobRecListName,
				48,
				"imposition_jobRscName_length_invalid");

			validator.ValidateStringLength(
				this.JobRecListComment,
				80,
				"imposition_jobRscComment_length_invalid");

            if (IsCategoryOfCustom)
            {
                CustomLayout.Validate(validator);
			}
        
            var encoding = SystemConfiguration.Current.ServerEncoding;

            uint codePage = 0;
            // The server's encoding code page is used, so the name is checked against the server's
            // encoding.
            codePage = (uint)(encoding.CodePage);

            ServiceLocator.SystemSetting.CheckDBCSLeadByteEx(codePage, this.JobRecListName, (result2, isDBCS, noSuport) =>
            {
                if (result2 == ServiceResult.OK)
                {
                    if (noSuport)
                    {
                        validator.AddErrorString("jobRes_Resource_Regist_NoSuport_Error");
                    }
                }
                else
                {
                    validator.AddErrorString("jobRes_Resource_Regist_Error");
                }

                // Only ERROR blocks the save. The check waits for the server's lead-byte check so
                // that its errors are added before the result is shown.
                result(validator.ShowResult() != ValidationResult.Error);
            });

		}

        public override bool Modified
        {
            get
            {
                // On continuous-sheet devices, unsaved custom layout edits also count as modified.
                return base.Modified ||
                    (Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet && CustomLayout.Updated);
            }
        }

        private bool CanSave()
        {
            // When JobRecOperate is 1, saving is always allowed. Otherwise a save happens only if
            // something was modified.
            if ((_mgrModel != null) && _mgrModel.JobRecOperate == 1)
            {
                return true;
            }

            return Modified;
        }

		public void Save(Action<bool> completed)
		{
			// Guest logons never save but report success, so the dialog can still close.
			if (SystemState.LogonState.CurrentLevel == LogonLevel.GUEST)
            {
                completed(true);
                return;
            }

            // An imported template is saved even when nothing else was modified.
            if (!CanSave() && !IsTemplateImport)
            {
                completed(true);
                return;
            }

			IsValid(result_data =>
			{
				if (result_data == false)
				{
					completed(false);
					return;
				}
				SaveImpositionResource(completed);
			});

		}

		private void SaveImpositionResource(Action<bool> completed, bool overwrite = false)
		{

            // When a manager exists, the public ResourceSet field is used. Otherwise the set comes
            // from RscSetName.
            var rscSetName =
                (_mgrModel != null) ? this.ResourceSet : RscSetName;

            int type = ImpositionResourceId;

            if (UsermarkManager != null)
            {
                // On cut-sheet devices the user marks are cleared before saving, so an empty list
                // is stored.
                if (Framework.Printer.DeviceInfo.Items[0].IsCutSheet)
                {
                    UsermarkManager.Initialize();
                }
                Set("UsermarkList", UsermarkManager.ToPropArray());
            }

            // Custom layouts are always stored without fitting and with the NONSTD form size.
            if (IsCategoryOfCustom)
            {
                Set("Fitting", false);  // custom layout only
                Set("FixedForm", ((uint)CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM).ToString());    //custom layout only
            }

            // A missing manager or operate mode 1 adds a new record. Any other mode edits the
            // record named in the original dict.
            if ((_mgrModel == null) || (_mgrModel.JobRecOperate == 1))
            {
                SetJobResourceList(type, rscSetName, GetPropDictToSave(), overwrite, completed, this.isTemplateMode);
            }
            else
            {
                EdiJobResourceList(type, rscSetName, this._originalDict, GetPropDictToSave(), overwrite, completed, this.isTemplateMode);
            }
		}

		private PropDict GetPropDictToSave()
		{
			var merged = GetMergedDict();

            if (IsCategoryOfCustom)
            {
                // Only custom layouts store the CustomLayout block. Other bindings drop it and
                // keep only the first sheet's marks.
                merged.Set<PropDict>("CustomLayout", CustomLayout.ToPropDict());
            }
            else
            {
                if (merged.Contains("CustomLayout"))
                {
                    merged.Remove("CustomLayout");
                }

                if (CustomLayout != null)
                {
                    if (CustomLayout.SheetList.Count > 0)
                    {
                        if (CustomLayout.SheetList[0].FrontFace != null && CustomLayout.SheetList[0].FrontFace.MarkItemList != null)
                        {
                            merged.Set("FrontMarks", CustomLayout.SheetList[0].FrontFace.MarkItemList.ToPropArray());
                        }

                        if (CustomLayout.SheetList[0].BackFace != null && CustomLayout.SheetList[0].BackFace.MarkItemList != null)
                        {
                            // Back marks are stored only for booklets or when Duplex is 1.
                            // Otherwise any stored back marks are removed.
                            if (IsCategoryOfBooklet || Duplex == 1)
                            {
                                merged.Set("BackMarks", CustomLayout.SheetList[0].BackFace.MarkItemList.ToPropArray());
                            }
                            else
                            {
                                merged.Remove("BackMarks");
                            }

                        }
                    }
                }
            }

            // ImpositionMode is not persisted in template mode.
            if (isTemplateMode && merged.Contains("ImpositionMode"))
            {
                merged.Remove("ImpositionMode");
            }

            // With automatic calculation on a custom layout, the rotation angle is set to 0 and
            // the orientation to front view.
            if ((IsCategoryOfCustom) && (AutoCalcImposition)) {
                merged.Set<uint>("RotationAngle", 0);
                merged.Set<uint>("LayoutOrientation", (uint)StackLayoutOrientation.FRONT_VIEW);
            }
			
			return merged;
		}

		private void RefreshResourceList(PropDict dict)
		{
            //詳細情報テーブル更新
            _mgrModel.orgSelItem = new ImpositionListItemModel(dict);

            _mgrModel.JobResourceListRefresh(null);

		}

        private void SetJobResourceList(int type, string rscSetName, PropDict dict, bool overwrite, Action<bool> completed, bool listRefresh = false)
        {
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_JOBRSC_IMPOSITION_NEW,
                                                dict.Get<string>("JobRecListName"));

            ServiceLocator.Job.SetJobResourceList(type, rscSetName, dict, overwrite, SystemConfiguration.Current.ClientUniqueID, res =>
            {
                var nDetail = res.Get<JOB_RESOURCE_ERROR>("nDetail");
                if (res.Get<bool>("bResult") == false)
                {
                    // Fail to Save Resource.
                    NotifySetJobResourceFailed(rscSetName, overwrite, nDetail, completed);
                    return;
                }
                // Success to Save Resource.
                if (listRefresh)
                {
                    // Refresh Resource List
                    RefreshResourceList(dict);
                }

                completed(true);
            }); 
        }

        private void EdiJobResourceList(int type, string rscSetName, PropDict original, PropDict modified, bool force, Action<bool> completed, bool listRefresh = false)
        {
            const string NAME = "JobRecListName";

            var dstRecName = modified.Contains(NAME) ? modified.Get<string>(NAME) : "";

            // If the original has no name yet, it is given the destination name, so the names
            // match and the save is forced.
            if (!original.Contains(NAME))
            {
                original.Add(NAME, dstRecName);
            }

            var orgRecName = original.Get<string>(NAME);

            // Saving under an unchanged name always overwrites the stored record. A rename keeps
            // the caller's force value, so an existing target name raises RSC_EXIST.
            if (orgRecName.Equals(dstRecName))
            {
                force = true;
            }

            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_JOBRSC_IMPOSITION_EDIT, dstRecName);

            ServiceLocator.Job.EditJobResourceList(type, rscSetName, original, modified, force, SystemConfiguration.Current.ClientUniqueID, res =>
            {
                var nDetail = res.Get<JOB_RESOURCE_ERROR>("nDetail");
                if (res.Get<bool>("bResult") == false)
                {
                    // Fail to Save Resource.
                    if (nDetail == JOB_RESOURCE_ERROR.RSC_MODIFY_NG ||
                            nDetail == JOB_RESOURCE_ERROR.RSC_EXIST)
                    {
                        NotifyEditJobResourceFailed(nDetail, dstRecName, completed);
                    }
                    else
                    {
                        NotifyEditJobResourceFailed(nDetail, orgRecName, completed);
                    }
                    return;
                }

                if (listRefresh)
                {
                    // Refresh Resource List
                    RefreshResourceList(modified);
                }

                // Success to Save Resource.
                completed(true);
            });
        }



		private void NotifySetJobResourceFailed(
            string rscSetName
            ,bool overwrite
			,JOB_RESOURCE_ERROR errCode
			,Action<bool> completed)
		{
            var msgResource = "";

            // A missing name or comment is filled from ResourceName and Comment before it is used
            // as a message argument.
            if (!Contains("JobRecListName"))
            {
                Set("JobRecListName", this.ResourceName);
            }
            if (!Contains("JobRecListComment"))
            {
                Set("JobRecListComment", this.Comment);
            }

			switch (errCode)
			{
                case JOB_RESOURCE_ERROR.RSCSET_NOT_EXIST:
					// The same error code gets a different message depending on whether the record
					// was being overwritten or added.
					msgResource = overwrite ? "jobRes_ResourceList_Recset_NotExist_Edit_Error" : "jobRes_ResourceList_Recset_NotExist_Add_Error";
                    ShowErrorMessage(completed, msgResource, rscSetName, JobRecListName);
					break;
				case JOB_RESOURCE_ERROR.RSC_EXIST:
					msgResource = "saveFile_overwrite_check";
					ShowWarningMessage(rec =>
					{
						if (rec)
						{
							// When the user agrees, the whole save is run again with overwrite set
							// to true. Declining completes with false.
							SaveImpositionResource(completed, true);
						}
						else
						{
							completed(false);
						}
					},
					msgResource,
					JobRecListName);
					break;
				case JOB_RESOURCE_ERROR.RSC_MODIFY_NG:
					msgResource = "jobRes_ResourceList_Modify_NG_Edit_Error";
					ShowErrorMessage(completed, msgResource, JobRecListName);
					break;
				case JOB_RESOURCE_ERROR.RSC_MAXENTRY:
					msgResource = "jobRes_ResourceList_MaxEntry_Add_Error";
					ShowErrorMessage(completed, msgResource, JobRecListName);
					break;
				case JOB_RESOURCE_ERROR.DISKFULL:
					msgResource = "jobRes_ResourceList_DiskFull_Add_Error";
					ShowErrorMessage(completed, msgResource, JobRecListName);
					break;
				case JOB_RESOURCE_ERROR.RSC_USING:
					msgResource = "jobRes_ResourceList_RscUsing_Edit_Error";
					ShowErrorMessage(completed, msgResource, JobRecListName);
					break;
				case JOB_RESOURCE_ERROR.RSC_LOCKED:
					msgResource = "jobRes_ResourceList_Locked_Edit_Error";
					ShowErrorMessage(completed, msgResource, JobRecListName);
					break;
				default:
					msgResource = overwrite ? "jobRes_ResourceList_Edit_Error" : "jobRes_ResourceList_Add_Error";
					ShowErrorMessage(completed, msgResource, JobRecListName);
					break;
			}
		}

		private string NotifyEditJobResourceFailed(
			JOB_RESOURCE_ERROR errCode,
			string originRecListName,
			Action<bool> completed)
		{
			var msgResource = "";
			switch (errCode)
			{
				case JOB_RESOURCE_ERROR.RSC_USING:
					msgResource = "jobRes_ResourceList_RscUsing_Force_Edit";
					ShowWarningMessage(rec =>
					{
						if (rec)
						{
							// A record in use can still be saved by forcing the overwrite after
							// the user confirms.
							SaveImpositionResource(completed, true);
						}
						else
						{
							completed(false);
						}
					},
					msgResource,
					originRecListName);
					break;
				case JOB_RESOURCE_ERROR.RSC_MODIFY_NG:
					msgResource = "jobRes_ResourceList_Modify_NG_Edit_Error";
					ShowErrorMessage(completed, msgResource, originRecListName);
					break;
				case JOB_RESOURCE_ERROR.RSC_EXIST:
					msgResource = "saveFile_overwrite_check";
					ShowWarningMessage(rec =>
					{
						if (rec)
						{
							SaveImpositionResource(completed, true);
						}
						else
						{
							completed(false);
						}
					},
					msgResource,
					originRecListName);
					break;
				case JOB_RESOURCE_ERROR.RSC_LOCKED:
					msgResource = "jobRes_ResourceList_Locked_Edit_Error";
					ShowErrorMessage(completed, msgResource, originRecListName);
					break;
				default:
					msgResource = "jobRes_ResourceList_Edit_Error";
					ShowErrorMessage(completed, msgResource, originRecListName);
					break;
			}

			return msgResource;
		}

		private void ShowErrorMessage(Action<bool> completed, string msgResource, params object[] args)
		{
			// An error dialog always completes with false once it is dismissed.
			AsyncMessage.ShowErrorMessage((sender, e) => completed(false), msgResource, args);
		}

		private void ShowWarningMessage(Action<bool> completed, string msgResource, params object[] args)
		{
			// Only Ok counts as consent. Any other answer completes with false.
			AsyncMessage.ShowWarningMessage((sender, e) => completed(e.result == AsyncMessageResult.OK), msgResource, args);
		}

		public override void Reset()
		{
			base.Reset();

			// Only continuous-sheet devices reload user marks and custom layout from the original,
			// and resync the binding method.
			if (Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet)
			{
				LoadUserMarkFile(_originalDict);
				LoadCustomLayout(_originalDict);

				BindingObserver.SetMethod((BookBindingEnum.Method)BookBind);
				NotifyPropsConfigChange();
            }

            InitSelectedPaperSizeItem();
            InitSelectedFittingMethod();
            UpdateItemsEnabled();

			// LayoutPropsChanged can change ImpositionMode, so any mode other than STANDARD is
			// saved before the call and restored after it.
			if (ImpositionMode != Services.CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.STANDARD)
			{
				var imposition_mode = ImpositionMode;

				LayoutPropsChanged();

				ImpositionMode = imposition_mode;

				OnPropertyChanged("ImpositionMode");
			}
			else
			{
				LayoutPropsChanged();
			}

			UpdateSettingItemList();

		}

		public void UpdateSettingItemList()
		{
			ResetSettingItemListChanged();
			UpdateSettingList();
		}
		public string ResourceName { get; set; }
		public string Comment { get; set; }

		public List<string> ResourceSetList { get; set; }

		[DefaultValue(0)]
		public int SelectedItemIndex { get; set; }

		private string RscSetName
		{
			get
			{
				// Job properties use the job's resource set. Otherwise the set selected in the
				// resource set list is used.
				return (_mgrModel != null && _mgrModel.IsJobProp)
					? _mgrModel.JobPropResourceSet
					: ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
			}
		}

		public void GetResourceSetList(Action<bool> completed)
		{
			ServiceLocator.Job.GetJobResourceSetList(
				ImpositionResourceId,
				(result, bRes) =>
				{
					if (bRes == true)
					{
						// A successful call that returns no sets is still reported as failure.
						if ((result == null) || (result.Length == 0))
						{
							completed(false);
							return;
						}

						var items = result.item
							.Select(i => new Framework.ResourceSet.Models.ResourceSetItemModel((PropDict)i))
							.ToList();

						// The SYSTEM_DEFAULT entries are moved to the front of the list and keep
						// their relative order. The other sets keep theirs.
						var systemDefault = items
							.Where(r => r.ResourceSetName == DEFAULT_RSC_SET_NAME)
							.ToList();

						if (systemDefault != null && systemDefault.Count() > 0)
						{
							items.RemoveAll(r => r.ResourceSetName == DEFAULT_RSC_SET_NAME);
							foreach (var i in systemDefault.Select((t, i) => new { t, i }))
							{
								items.Insert(i.i,i.t);
							}
						}
						ResourceSetList = items
							.Select(l => l.ResourceSetName)
							.ToList();

						completed(true);
					}
					else
					{
						AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
						completed(false);
					}
				}
			);

		}

		public void AddNewResource(Action<bool> completed)
		{
			SaveResource(result =>
			{
				// The list refresh event is sent whatever the save result was.
				var serverEvent = new ServerEvent
				{
					type = "JobResourceListRefresh",
					id = _mgrModel.JobRecType
				};

				ServiceLocator.Event.DispatchEvent(serverEvent);

				completed(result);
			});
		}

		public void OverwirteResource(Action<bool> completed)
		{
			SaveResource(completed, true);
		}

        public void ConfirmDeleteSpecialPageSetting(string msgKey, Action<bool, bool> completed)
        {

            // Only job properties with special pages ask for confirmation. Otherwise the callback
            // gets (true, false), meaning go ahead with nothing deleted.
            if (ExceptionPage && !isTemplateMode)
            {

                AsyncMessage.ShowWarningMessage(
                (s, e) =>
                {
                    switch (e.result)
                    {
                        case AsyncMessageResult.Yes:
                            {
                                // Current page info
                                var JobId = this.JobId;
                                    // Get Special page list
                                    ImpositionEditSpecialPageModel.GetImpositionSpecialPageList(JobId,
                                       (b, dict) =>
                                        {
                                            // If the list is missing, the call fails, or the list
                                            // is empty, the result is still reported as confirmed
                                            // with deletion. No request to delete is sent.
                                            if (dict.Contains("SpecialPageList"))
                                            {
                                                if (b)
                                                {
                                                    if (dict.Get<PropArray>("SpecialPageList").item != null)
                                                    {
                                                        PropertyStateDict.Merge(dict);
                                                        var currentJobId = this.JobId;
                                                        ImpositionEditSpecialPageModel.DeleteImpositionAllSpecialPages(currentJobId, (ret, res) =>
                                                        {
                                                            if (ret)
                                                            {
                                                                // Delete all pages for special page
                                                                SpecialPageChangedEvent(res);
                                                            }
                                                            // ExceptionPage is cleared even when the delete call
                                                            // fails.
                                                            ExceptionPage = false;
                                                            
                                                            completed(true,true);
                                                            return;
                                                        });

                                                        return;
                                                    }
                                                }
                                            }

                                            completed(true,true);
                                            return;
                                        });
                                break;
                            }
                        // Any answer other than Yes cancels with (false, false).
                        default: completed(false, false); break;
                    }
                }, (int)ASyncMessageButtons.YesNo, msgKey);
            }
            else
            {
                completed(true,false);
            }
        }
        /// <summary>
        /// Special Page Refresh Event Generator
        /// </summary>
        public class SpecialPageRefreshEventArgs : EventArgs
        {
            public bool Mode { get; set; }
            public SpecialPageRefreshEventArgs(bool mode)
            {
                this.Mode = mode;
            }
        }

        public event EventHandler<SpecialPageRefreshEventArgs> SpecialPageRefreshEventHandler = null;
        public void SpecialPageRefreshEvent(bool mode)
        {
            if (SpecialPageRefreshEventHandler != null)
            {
                SpecialPageRefreshEventHandler(this, new SpecialPageRefreshEventArgs(mode));
            }
        }
        

		public void LoadResourceSetting(Action<bool> completed)
		{

            ConfirmDeleteSpecialPageSetting("Imposer_Delete_SpecialPages_Confirm_Tmp", (ret, deleted) =>
              {
                  if (ret==false)
                  {
                      completed(false);
                      return;
                  }

                  var rscName = default(string);
                  var rscComment = default(string);
                  var restore = false;

                  if (base.Contains("JobRecListName"))
                  {
                      restore = true;
                      rscName = base.Get<string>("JobRecListName");
                      rscComment = base.Get<string>("JobRecListComment");
                  }

                  // These values are captured before the template is loaded, because loading
                  // replaces them with the template's values.
                  var preFormJobMapping = this.FormJobMapping;
                  var preImpositionFormJobMapping = this.ImpositionFormJobMapping;
                  var preImpositionTemplateName = this.ImpositionTemplate;
                  var preVariablePrintMode = this.VariablePrintMode;
                  var preImpositionVariablePrintMode = this.ImpositionVariablePrintMode;
                  var newImpositionTemplateName = this.ResourceName;

                  // The layout is marked as edited before loading, so the next layout request
                  // reports edit info.
                  this.LayoutModified = true;

                  GetSpecifiedResourceList(RscSetName, ResourceName, res =>
                      {

                          if (res)
                          {
                              // name & comment resetting
                              if (restore)
                              {
                                  // The kept name and comment become the baseline, and their
                                  // modified entries are dropped, so they are not counted as user
                                  // changes.
                                  SetDefault("JobRecListName", rscName);
                                  SetDefault("JobRecListComment", rscComment);
                                  if (_modifiedDict != null && _modifiedDict.Length != 0)
                                  {
                                      _modifiedDict.Remove("JobRecListName");
                                      _modifiedDict.Remove("JobRecListComment");
                                  }       
                              
                                  OnPropertyChanged("JobRecListName");
                                  OnPropertyChanged("JobRecListComment");
                              }

                              // form job mapping
                              if (!isTemplateMode || _mgrModel.IsJobProp)   // imposition may from variable print
                              {
                                  SetDefault("FormJobMapping", preFormJobMapping);
                                  SetDefault("ImpositionFormJobMapping", preImpositionFormJobMapping);
                                  SetDefault("VariablePrintMode", preVariablePrintMode);
                                  SetDefault("ImpositionVariablePrintMode", preImpositionVariablePrintMode);

                                  OnPropertyChanged("FormJobMapping");
                                  OnPropertyChanged("ImpositionFormJobMapping");
                                  OnPropertyChanged("VariablePrintMode");
                                  OnPropertyChanged("ImpositionVariablePrintMode");
                              }
                              if (!isTemplateMode)
                              {
                                  // Special page is deleted
                                  if (deleted)
                                  {
                                      SpecialPageRefreshEvent(false);
                                  }

                                  ExceptionPage = false;
                                  // The previous template name is set as the baseline and the new
                                  // one as a change, so the template switch counts as a
                                  // modification.
                                  SetDefault("ImpositionTemplate", preImpositionTemplateName);
                                  Set("ImpositionTemplate", newImpositionTemplateName);
                                  OnPropertyChanged("ImpositionTemplate");
                              }

                              // Undo history refers to the props that were replaced, so it is
                              // discarded after a successful load.
                              DeleteUndoRedo();
                              DeleteAllUndoRedo();

                              OnPropertyChanged("UndoCommand");
                              OnPropertyChanged("RedoCommand");
                          }

                          completed(res);
                      });
              });
		}

        private void SaveResource(Action<bool> completed, bool forceUpdate = false)
        {
            var dst_dict = default(PropDict);
            if (this.isTemplateMode)
            {

                dst_dict = GetPropDictToSave();

                // In template mode the name and comment are also stored as modifications, but they
                // are set after GetPropDictToSave has already built dst_dict. dst_dict receives
                // them separately below.
                _modifiedDict.Set<string>("JobRecListName", this.ResourceName);
                _modifiedDict.Set<string>("JobRecListComment", this.Comment); 
            }
            else
            {
                dst_dict = GetMergedDict();
            }

            dst_dict.Set<string>("JobRecListName", this.ResourceName);
            dst_dict.Set<string>("JobRecListComment", this.Comment); 

            if ((_mgrModel == null) || (_mgrModel.JobRecOperate == 1))
            {
                SetJobResourceList(ImpositionResourceId, this.ResourceSet, dst_dict, forceUpdate, completed);
            }
            else
            {
                SetJobResourceList(ImpositionResourceId, RscSetName, dst_dict, forceUpdate, completed);
            }
        }

		#endregion

		#region method (private)

		public void UpdateBlankSpaceInfo(ServiceResult result, PropDict resp)
		{
			//ブランク数計算に必要な情報を取得
			if (resp != null)
			{
                if (resp.Contains("ImageWidth")) ImageWidth = resp.Get<uint>("ImageWidth");
                if (resp.Contains("ImageHeight")) ImageHeight = resp.Get<uint>("ImageHeight");
                if (resp.Contains("SheetWidth")) SheetWidth = resp.Get<uint>("SheetWidth");
                if (resp.Contains("SheetHeight")) SheetHeight = resp.Get<uint>("SheetHeight");
			}

			//面付完了予定エリアのエラー表示無効化
			SizeOverError = false;
			PrintableAreaError = false;

			//エラー発生時のみ面付完了予定の表示から品質設定サイズ調整エリアの表示に切り替えます
			if (result == ServiceResult.OK && resp.Get<int>("ErrorCode") == (int)ApiResultErrorEnum.IMPOSITION.SUCCESS)
			{
				MsgType = ImpositionEditorModel.MessageType.None;
				InfoOrWarning = "";
				return;
			}
			MsgType = ImpositionEditorModel.MessageType.Error;

			if (resp != null && resp.Contains("ErrorCode"))
			{
				switch (resp.Get<int>("ErrorCode"))
				{
					case (int)ApiResultErrorEnum.IMPOSITION.PAGE_FILE_ERROR:
						InfoOrWarning = MessageStrings.imposition_pagefile_error;
						break;

					case (int)ApiResultErrorEnum.IMPOSITION.PAPERSIZE_OVER_ERR:
						SizeOverError = true;
						InfoOrWarning = MessageStrings.imposition_sizeover_error;
						break;

					case (int)ApiResultErrorEnum.IMPOSITION.TOTAL_PAGE_ZERO_ERR:
						InfoOrWarning = MessageStrings.imposition_totalpage_zero_error;
						break;

					case (int)ApiResultErrorEnum.IMPOSITION.PRINTABLAREA_OVER_ERR :
						PrintableAreaError = true;
						InfoOrWarning = MessageStrings.imposition_printablareaover_error;
						break;

					case (int)ApiResultErrorEnum.IMPOSITION.LP_SIZE_OVER_ERR:
						InfoOrWarning = MessageStrings.imposition_lpsizeover_error;
						break;
					case (int)ApiResultErrorEnum.IMPOSITION.CATALOG_PAGE_NOTCORRECT:
						InfoOrWarning = MessageStrings.imposition_catalog_page_notcorrect;
						break;
					case (int)ApiResultErrorEnum.IMPOSITION.CUTTING_OVER_ERROR:
					case (int)ApiResultErrorEnum.IMPOSITION.CUTLINE_OVER_ERROR:
						InfoOrWarning = MessageStrings.imposition_form_layout_error;
						break;
					case (int)ApiResultErrorEnum.IMPOSITION.FORMMAPPING_BOOK_ERROR:
					case (int)ApiResultErrorEnum.IMPOSITION.FORMMAPPING_BOOK_CAT_ERROR:
						InfoOrWarning = MessageStrings.imposition_formMapping_bookbind_layout_error;
						break;
					default:
						InfoOrWarning = MessageStrings.imposition_getLayout_fail;
						break;
				}
			}
			else
			{
				InfoOrWarning = MessageStrings.imposition_getLayout_fail;
			}
		}

		/// <summary>
		/// 仕上がりサイズ計算。
		/// 定型用紙以外の場合は固定指定サイズを返す。
		/// </summary>
		/// <param name="dict"></param>
		/// <returns></returns>
		private uint CalcFinishFixedFormWidth(PropDict dict)
		{
			uint width = 0;

			switch ((CommonInfoEnum.COMM_MEDIA_SIZE)uint.Parse(this.Get<string>("FinishFixedForm")))
			{
				case CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_SIZE_NOT_SET:
					break;

				case CommonInfoEnum.COMM_MEDIA_SIZE.DEVICE:
				case CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM:
					width = dict.Get<uint>("FinishedSizeWidth");
					break;

				default:
					width = Framework.Printer.MediaSizeInfo.GetInfo((CommonInfoEnum.COMM_MEDIA_SIZE)uint.Parse(this.Get<string>("FinishFixedForm"))).Width14400;
					break;
			}

			return width;
		}

		/// <summary>
		/// 仕上がりサイズ計算。
		/// 定型用紙以外の場合は固定指定サイズを返す。
		/// </summary>
		/// <param name="dict"></param>
		/// <returns></returns>
		private uint CalcFinishFixedFormHeight(PropDict dict)
		{
			uint height = 0;

			switch ((CommonInfoEnum.COMM_MEDIA_SIZE)uint.Parse(this.Get<string>("FinishFixedForm")))
			{
				case CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_SIZE_NOT_SET:
					break;

				case CommonInfoEnum.COMM_MEDIA_SIZE.DEVICE:
				case CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM:
					height = dict.Get<uint>("FinishedSizeHeight");
					break;

				default:
					height = Framework.Printer.MediaSizeInfo.GetInfo((CommonInfoEnum.COMM_MEDIA_SIZE)uint.Parse(this.Get<string>("FinishFixedForm"))).Height14400;
					break;
			}

			return height;
		}

		#endregion

		#region method (update ui parts)

		private void UpdateVisibilityOnSettingModeChanged()
		{
			OnPropertyChanged("ProfessionalSettingsVisibility");
			OnPropertyChanged("EvenRotateVisibility");
			OnPropertyChanged("BindTemplateVisibility");
			OnPropertyChanged("TemplateListVisibility");
			OnPropertyChanged("CatalogTemplateListVisibility");
			OnPropertyChanged("RepeatFlipHalfVisibility");
			OnPropertyChanged("BackMarkVisibility");
			OnPropertyChanged("AllSignaturesVisibility");
			OnPropertyChanged("FoldRegiMarkVisibility");
			OnPropertyChanged("PositioningCropMarkVisibility");
			OnPropertyChanged("RepeatRegiMarkVisibility");
			OnPropertyChanged("MarkAddJobInfomationVisibility");
			OnPropertyChanged("BackMarginVisibility");
			OnPropertyChanged("BindingMarginVisibility");
			OnPropertyChanged("CleepVisibility");
			OnPropertyChanged("FacicleModeVisibility");
			OnPropertyChanged("AutoInsertWhitePaperPositionVisibility");
			OnPropertyChanged("AddmarkPrintPageNumberOutsideTrimVisibility");
            OnPropertyChanged("PrintingSurfaceVisibility");
		}

		public void ResetSheetBreak()
		{
            GetHaveSheetBreakPage(SelectJobId, breakPage =>
            {
                // Catalog bindings keep their sheet break pages. For other bindings, failure to
                // remove them is only logged.
                if (this.BookBind != (int)BookBindingEnum.Method.Catalog)
                {
                    if (breakPage)
                    {
                        var req = new PropDict();
                        req.Add<uint>("JobID", SelectJobId);
                        req.Add<bool>("HaveSheetBreakPage", false);
                        ServiceLocator.Job.RemoveSheetBreakPage(SystemConfiguration.Current.ClientUniqueID, req, res =>
                        {
                            if (res != ServiceResult.OK)
                            {
                                Logger.Error("RemoveSheetBreakPage failed.");
                            }
                        });
                    }
                }
            });


        }
        private uint SelectJobId{ get; set; }
        #endregion

        #region method (-)
        public void UpdateAllProperties()
        {
            UpdateItemsEnabled();
            // Passing null notifies every bound property at once.
            OnPropertyChanged(null);

            InitSelectedPaperSizeItem();
            InitSelectedFittingMethod();
        }
        #endregion


        #region method (+)
        public void IsReadPermitSelectedRsc(string rscName, Action<bool, string, object[]> permit)
        {
            // Only touch UI on continuous-sheet devices refuses templates with CutStack or
            // SaddleStitch binding.
            if (Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet &&
                SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                ServiceLocator.Job.GetSelectJobResourcList(ImpositionResourceId, RscSetName, rscName, res =>
                {
                    var msgKey = "jobRes_ResourceList_Import_Error";

                    if (res.Get<bool>("bResult") == false)
                    {
                        permit(false, msgKey, new object[] { rscName });
                        return;
                    }

                    // BookBind must be a numeric string, or Int32.Parse throws inside the
                    // callback.
                    var bind = (BookBindingEnum.Method)System.Int32.Parse(res.Get<string>("BookBind"));


                    if (bind.Is(BookBindingEnum.Method.CutStack)
                        || bind.Is(BookBindingEnum.Method.SaddleStitch))
                    {
                        permit(false, "impositionTemplate_read_notPermit_onServer", new object[] { rscName });
                        return;
                    }

                    permit(true, string.Empty, null);


                });
            }
            else
            {

                permit(true, string.Empty, null);
            }

        }

        public bool AutoCalcImposition
        {
            get
            {
                // This always reads false outside the custom category, whatever value was stored.
                if (!this.IsCategoryOfCustom)
                {
                    return false;
                }
                return _autoCalcImposition;
            }

            set
            {
                _autoCalcImposition = value;
                OnPropertyChanged("AutoCalcImposition");
            }
        }

        public void GetJobOption(Action completed)
        {
            // Job options are read only on continuous-sheet devices. On a failed call,
            // AutoCalcImposition keeps its value.
            if (Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet == false)
            {
                completed();
                return;
            }

            ServiceLocator.General.GetJobSettingInfo((ret, p) =>
            {
                if (ret == ServiceResult.OK)
                {
                    if (p.Contains("AutoCalcImposition"))
                    {
                        AutoCalcImposition = p.Get<bool>("AutoCalcImposition");
                    }
                }
                completed();
            });
        }

        public bool BookletBookBindSupport {
            get{
            return _bookletBookBindSupport;
            }
            private set
            {
            _bookletBookBindSupport = value;
        } 
}
        private void GetBookletBookBindSupport(Action<bool> completed)
        {
            // Booklet binding is reported as unsupported only for touch UI on devices that are not
            // cut-sheet.
            if (Framework.Printer.DeviceInfo.Items[0].IsCutSheet)
            {
            this.BookletBookBindSupport = true;
            completed(true);
            }
            else if (RunTouchUI)
            {
            this.BookletBookBindSupport = false;
            completed(true);
            }
            else
            {
            this.BookletBookBindSupport = true;
            completed(true);
            }

        }
        #endregion

        public void SetOperateMode(int mode)
        {
		// 現在の選択されているレコードリスト名をセットしておく
		_originalDict.Set<string>("JobRecListName", this.ResourceName);
            _mgrModel.JobRecOperate = mode;
        }

        public bool ClearResetUndoRedo()
        {
            
            // Current edits are merged into the original and the modified dict is emptied.
            // Modified then reflects only what remains, such as custom layout updates.
            MergeOriginalDict(_modifiedDict);

            if (_modifiedDict != null)
            {
                _modifiedDict = new PropDict();
            }

            DeleteUndoRedo();
            OnPropertyChanged("UndoCommand");
            OnPropertyChanged("RedoCommand");

            return Modified;
        }

        public bool VariablePrintMode
        {
            get
            {
                return GetCurrentOrDefault<bool>("VariablePrintMode", false);
            }
            set
            {
                Set<bool>("VariablePrintMode", value);
            }
        }

        public bool ImpositionVariablePrintMode
        {
            get
            {
                return GetCurrentOrDefault<bool>("ImpositionVariablePrintMode", false);
            }
            set
            {
                Set<bool>("ImpositionVariablePrintMode", value);
            }
        }
        public string FormJobMapping
        {
            get
            {
                return GetCurrentOrDefault<string>("FormJobMapping", ((uint)CommonInfoEnum.COMM_FORM_JOB_MAPPING.ALL).ToString());
            }
            set
            {
                Set<string>("FormJobMapping", value);
            }
        }
        
        public string ImpositionFormJobMapping
        {
            get
            {
                return GetCurrentOrDefault<string>("ImpositionFormJobMapping", ((uint)CommonInfoEnum.COMM_FORM_JOB_MAPPING.ALL).ToString());
            }
            set
            {
                Set<string>("ImpositionFormJobMapping", value);
            }
        }
        public void ShowFormMappingAlert(Action callback)
        {
            Action<Action> checkFormJobMapping
                 = completed =>
                 {
                     // Only ODD or EVEN mapping with variable print enabled triggers the warning.
                     if (this.VariablePrintMode == true &&
                        (this.FormJobMapping == ((uint)CommonInfoEnum.COMM_FORM_JOB_MAPPING.ODD).ToString()
                        || this.FormJobMapping == ((uint)CommonInfoEnum.COMM_FORM_JOB_MAPPING.EVEN).ToString()))
                     {
                         AsyncMessage.ShowWarningMessage((sender, e) =>
                         {
                             completed();
                         }, (int)ASyncMessageButtons.OK,
                            "imposition_formMapping_bookbind_warning",
                            JobPropertyStrings.FormPrint_Title,
                            JobPropertyStrings.common_check_on,
                            JobPropertyStrings.FormJobMapping_Message_Title,
                            FormJobMappingToString(this.FormJobMapping));
                     }
                     else
                     {
                         completed();
                     }
                 };

            Action<Action> checkImpositionFormJobMapping
                 = completed =>
                 {

                     if (this.ImpositionVariablePrintMode == true &&
                        (this.ImpositionFormJobMapping == ((uint)CommonInfoEnum.COMM_FORM_JOB_MAPPING.ODD).ToString()
                        || this.ImpositionFormJobMapping == ((uint)CommonInfoEnum.COMM_FORM_JOB_MAPPING.EVEN).ToString()))
                     {
                         AsyncMessage.ShowWarningMessage((sender, e) =>
                         {
                             completed();
                         }, (int)ASyncMessageButtons.OK,
                            "imposition_formMapping_bookbind_warning",
                            JobPropertyStrings.LayoutFormPrint_Title,
                            JobPropertyStrings.common_check_on,
                            JobPropertyStrings.ImpositionFormJobMapping_Message_Title,
                            FormJobMappingToString(this.ImpositionFormJobMapping));
                     }
                     else
                     {
                         completed();
                     }
                 };


            // The form mapping warning is shown first, then the imposition one, then the callback
            // runs.
            checkFormJobMapping(() =>
            {
                checkImpositionFormJobMapping(() =>
                    {
                        callback();
                    });
            });
        }


        public void ShowCoverdPageSettingAlert(Action completed)
        {
            // Covers are checked in the original dict only, so unsaved cover edits do not trigger
            // the warning.
            if (
                (_originalDict.Contains("AddFrontCover") && _originalDict.Get<bool>("AddFrontCover") == true)
                || (_originalDict.Contains("AddBackCover") && _originalDict.Get<bool>("AddBackCover") == true))
            {
                AsyncMessage.ShowErrorMessage((sender, e) =>
                {
                    completed();
                }, "SpecialPageSetting_FrontCover_Warning");
            }
            else
            {
                completed();
            }
        }
        private string FormJobMappingToString(string str)
        {
            CommonInfoEnum.COMM_FORM_JOB_MAPPING mode;
            // An unparsable value gives an empty string. Any parsed value other than EVEN or ODD
            // is shown as all pages.
            if (!Enum.TryParse<CommonInfoEnum.COMM_FORM_JOB_MAPPING>(str, out mode))
            {
                // enum convert failed
                return "";
            }

            if (mode == CommonInfoEnum.COMM_FORM_JOB_MAPPING.EVEN)
            {
                return JobPropertyStrings.FormJobMappingOptions_Even;
            }
            else if (mode == CommonInfoEnum.COMM_FORM_JOB_MAPPING.ODD)
            {
                return JobPropertyStrings.FormJobMappingOptions_Odd;
            }
            else
            {
                return JobPropertyStrings.FormJobMappingOptions_All;
            }
        }

        public enum MessageType
        {
            None,
            Error
        }
        /// <summary>
        /// The default is returned when the key is absent from the model.
        /// </summary>
        private T GetCurrentOrDefault<T>(string key, T defaultValue)
        {
            if (!this.Contains(key))
            {
                return defaultValue;
            }

            return base.Get<T>(key);
        }

        /// <summary>
        /// All three checks run before ShowResult, so the user sees every failing field at once.
        /// The name is checked by byte count, up to 48 bytes, and the comment by character count,
        /// up to 80; custom layouts add their own checks.
        /// </summary>
        private bool IsValid()
        {
            var validator = new PropertyValidatorAdapter();
            validator.ValidateMandatory(JobRecListName, "imposition_jobRscName_empty_invalid");
            validator.ValidateByteCount(JobRecListName, 48, "imposition_jobRscName_length_invalid");
            validator.ValidateStringLength(JobRecListComment, 80, "imposition_jobRscComment_length_invalid");

            if (IsCategoryOfCustom)
            {
                CustomLayout.Validate(validator);
            }
            // Only a Failed result blocks saving; any other validation result lets the save
            // continue.
            return validator.ShowResult() != Framework.ValidationResult.Error;
        }
		}
}
