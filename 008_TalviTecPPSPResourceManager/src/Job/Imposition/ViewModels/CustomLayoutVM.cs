using System;
using System.Linq;
using System.Windows.Interactivity;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using System.Collections.Generic;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels
{
    /// <summary>
    /// View model for the custom layout dialog; wires the front and back paper previews, the face
    /// display configuration and the sheet list to the model and keeps preview mode in step with
    /// duplex and binding changes.
    /// </summary>
    public class CustomLayoutVM : DefaultDialogViewModel<CustomLayoutModel>
    {
        private readonly SheetListVM _sheetListVM;
        private PreviewModeItem _previewMode;
        private Boolean _isPaperPreview;
        private String _paperPreviewResourceName;

        public CustomLayoutVM(CustomLayoutModel model) : base(model)
        {
            // The container is initialized before the registrations below, so they land in a
            // freshly initialized container.
            ViewModelContainer.Current.Initialize();

            PaperPreviewFront = new PaperPreviewVM(Model.PaperPreview, CustomLayoutEnum.FACE_TYPE.FRONT);
            PaperPreviewBack = new PaperPreviewVM(Model.PaperPreview, CustomLayoutEnum.FACE_TYPE.BACK);
            
            DisplayConfig = new FaceDisplayConfiguration();
            // The display starts on the front face; later binding changes reapply the current
            // display mode instead.
            DisplayConfig.UpdateBindingMethod(Model.BindingObserver.BindingMethod, CustomLayoutEnum.DISPLAY_SHEET_FACE.FRONT);
            ViewModelContainer.Current.Registor(FaceDisplayConfiguration.Name, DisplayConfig);
            ViewModelContainer.Current.Registor(CustomLayoutEnum.FACE_TYPE.FRONT.ToString(), PaperPreviewFront);
            ViewModelContainer.Current.Registor(CustomLayoutEnum.FACE_TYPE.BACK.ToString(), PaperPreviewBack);
            ViewModelContainer.Current.Registor("BindingMethodObserver", Model.BindingObserver);
            
            // The state manager must exist before the sheet list, which is given it, and before
            // InitPreviewModeCollection, whose PreviewMode setter notifies it.
            StateManager = new SheetDisplayStateManager();
            _sheetListVM = new SheetListVM(Model.SheetList, StateManager);

            InitPreviewModeCollection();
            // Event handlers are attached only after SheetList is built, since they subscribe to
            // its events.
            SetupEventHandler();

            PaperPreviewCommand = new DelegateCommand(() => Model.ShowPaperSelectionDialog(UpdateSelectedPaper), 
                () => IsPaperPreview);
            Model.PropertyChanged += (s, e) =>
                                         {
                                             // A null property name means every property changed,
                                             // so the binding method is reapplied in that case
                                             // too.
                                             if (e.PropertyName == null || e.PropertyName == "BindingMethod")
                                             {
                                                 DisplayConfig.UpdateBindingMethod(Model.BindingObserver.BindingMethod, StateManager.DisplayMode);
                                             }
                                             // Model changes are re-raised under the same name so
                                             // bindings to this view model refresh.
                                             this.OnPropertyChanged(e.PropertyName);
                                         };
            
        }

        private void SetupEventHandler()
        {
            Model.OnDuplexChanged += UpdatePreviewMode;
            // Sheet list events are relayed as changes of CurrentSheet and SheetList, whose
            // getters read through to the sheet list.
            this.SheetList.CurrentSheetStateChanged += (s, e) => this.OnPropertyChanged("CurrentSheet");
            SheetList.SheetCollectionStateChanged += (s, e) =>
                                  {
                                      this.OnPropertyChanged("SheetList");
                                      this.OnPropertyChanged("CurrentSheet");
                                  };
            Model.BindingObserver.OnBindingMethodChanged += OnBindingMethodChanged;
        }

        private void UpdatePreviewMode(Object sender, EventArgs e)
        {
            this.OnPropertyChanged("IsEnableDisplaySheetFace");
            // Simplex has only one face to show, so the preview falls back to the first mode.
            if (Model.Duplex.Is(CustomLayoutEnum.DUPLEX_PRINT.SIMPLEX))
            {
                PreviewMode = PreviewModeCollection.First();
            }
        }

        private void OnBindingMethodChanged(Object sender, BindingMethodChangedEventArgs e)
        {
            this.OnPropertyChanged("BindingMethod");
            this.OnPropertyChanged("IsEnableDisplaySheetFace");
            this.OnPropertyChanged("IsCategoryOfCustom");
            
            // A binding change turns off the paper preview and clears the chosen paper.
            IsPaperPreview = false;
            PaperPreviewResourceName = "";
            
            InitPreviewModeCollection();
            // The face configuration restarts on the front face after the preview mode collection
            // has been reset.
            DisplayConfig.UpdateBindingMethod(BindingMethod, CustomLayoutEnum.DISPLAY_SHEET_FACE.FRONT);

        }
             

        public SheetListVM SheetList
        {
            get { return _sheetListVM; }
        }

        public SheetVM CurrentSheet
        {
            get { return _sheetListVM.CurrentSheet; }
        }
        private SheetDisplayStateManager StateManager { get; set; }
        private FaceDisplayConfiguration DisplayConfig { get; set; }

        public BookBindingEnum.Method BindingMethod
        {
            get { return Model.BindingObserver.BindingMethod; }
        }
        /// <summary>
        /// Creates the mode list only once, then always selects its first mode and raises the
        /// change for the list.
        /// </summary>
        private void InitPreviewModeCollection()
        {
            if(PreviewModeCollection == null)
            {
                this.PreviewModeCollection = new PreviewModeListModel();
            }

            this.PreviewMode = this.PreviewModeCollection.First();
            this.OnPropertyChanged("PreviewModeCollection");
        }

        public PreviewModeListModel PreviewModeCollection
        {
            get;
            private set;
        }

        public PreviewModeItem PreviewMode
        {
            get { return _previewMode; }
            set
            {
                // Null is ignored so the current mode stays; a list clearing its selection cannot
                // leave the display without a mode.
                if (value == null)
                {
                    return;
                }
                this._previewMode = value;
                ChangeDisplayMode(_previewMode.Mode);
                this.OnPropertyChanged("PreviewMode");
             }
        }

        private void ChangeDisplayMode(CustomLayoutEnum.DISPLAY_SHEET_FACE mode)
        {
            // Uses the stored field, which the setter assigns before calling, so it equals the
            // mode argument.
            StateManager.NotifyDisplayModeChanged(_previewMode.Mode);
            DisplayConfig.Update(mode);
        }

        public Boolean IsEnableDisplaySheetFace
        {
            get
            {
                // A back face exists to show only for duplex printing or booklet-category binding.
                return Model.Duplex.Is(CustomLayoutEnum.DUPLEX_PRINT.DUPLEX)
                       || BindingMethod.CategoryOf(BookBindingEnum.Category.Booklet);
            }
        }

        private PaperPreviewVM PaperPreviewFront { get; set; }
        private PaperPreviewVM PaperPreviewBack { get; set; }

        public Boolean IsPaperPreview
        {
            get { return _isPaperPreview; }
            set
            {
                _isPaperPreview = value;
                PaperPreviewFront.IsVisible = value;
                PaperPreviewBack.IsVisible = value;
                // The paper preview command can run only while the paper preview is on, so its
                // availability is refreshed here.
                PaperPreviewCommand.OnCanExecuteChanged();
                this.OnPropertyChanged("IsPaperPreview");
            }
        }

        public Boolean IsCategoryOfCustom
        {
            get
            {
                return BindingMethod.Is(BookBindingEnum.Method.Custom)
                       || BindingMethod.Is(BookBindingEnum.Method.Default);
            }
        }

        public DelegateCommand PaperPreviewCommand { get; private set; }
        private void UpdateSelectedPaper(Boolean selected, String paperName)
        {
            // A cancelled paper selection keeps the previous paper name.
            if (!selected)
            {
                return;
            }
            PaperPreviewResourceName = paperName;
        }

        public String PaperPreviewResourceName
        {
            get { return _paperPreviewResourceName; }
            set
            {
                _paperPreviewResourceName = value;
                this.OnPropertyChanged("PaperPreviewResourceName");
            }
        }

        public void SetupPhysicalPagePreview(System.Collections.ObjectModel.ObservableCollection<Imposition.Preview.Models.PhysicalPagePreviewModel> pages)
        {
            SheetList.SetupPhysicalPagePreview(pages);
            // The printable area is set from the first page's size with origin at 0,0; with no
            // pages it is left unchanged. For example, a 2480 by 3508 first page gives ClipWidth
            // 2480 and ClipHeight 3508.
            if (pages.Count > 0)
            {
                var printableArea = new PrintService.PropDict();
                printableArea.Add<Int32>("ClipX", 0);
                printableArea.Add<Int32>("ClipY", 0);
                printableArea.Add<Int32>("ClipHeight", pages[0].Height);
                printableArea.Add<Int32>("ClipWidth", pages[0].Width);
                Model.SetPrintableArea( printableArea );
            }
        }
    }

}
