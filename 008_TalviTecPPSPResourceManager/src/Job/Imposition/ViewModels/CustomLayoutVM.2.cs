/*
 * Drives the custom page-layout preview by exposing the sheet list and current sheet, the
 * available preview modes and the chosen mode, and paper preview on both faces. The constructor
 * builds front and back paper preview models and a face display configuration. It registers these,
 * together with the model's binding observer, in the shared ViewModelContainer. It also creates a
 * SheetDisplayStateManager that the sheet list and mode changes share. Choosing a preview mode
 * forwards it to both the state manager and the display configuration. A change of binding method
 * turns paper preview off, clears the paper name and rebuilds the mode list, and a switch to
 * simplex returns to the first mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels {
    public class CustomLayoutVM : DefaultDialogViewModel<CustomLayoutModel> {
        
        #region Member

        private readonly SheetListVM _sheetListVM;
        private PreviewModeItem _previewMode;
        private bool _isPaperPreview;
        private string _paperPreviewResourceName;
        #endregion


        #region Constructor

        public CustomLayoutVM(CustomLayoutModel model)
            : base(model) {
            // The container is initialized before the registrations below. Those use
            // FaceDisplayConfiguration.Name, the face enum names and the fixed key
            // "BindingMethodObserver", so other views can find these objects by the same strings.
            ViewModelContainer.Current.Initialize();

            // Both faces wrap the same model.PaperPreview and differ only in the face type passed
            // in.
            PaperPreviewFront = new PaperPreviewVM(model.PaperPreview, CustomLayoutEnum.FACE_TYPE.FRONT);
            PaperPreviewBack = new PaperPreviewVM(model.PaperPreview, CustomLayoutEnum.FACE_TYPE.BACK);

            DisplayConfig = new FaceDisplayConfiguration();
            DisplayConfig.UpdateBindingMethod(model.BindingObserver.BindingMethod);

            ViewModelContainer.Current.Registor(FaceDisplayConfiguration.Name, DisplayConfig);
            ViewModelContainer.Current.Registor(CustomLayoutEnum.FACE_TYPE.FRONT.ToString(), PaperPreviewFront);
            ViewModelContainer.Current.Registor(CustomLayoutEnum.FACE_TYPE.BACK.ToString(), PaperPreviewBack);
            ViewModelContainer.Current.Registor("BindingMethodObserver", model.BindingObserver);

            // Order matters here. The state manager must exist before SheetListVM takes it, and
            // before InitPreviewModeCollection, whose PreviewMode assignment calls
            // ChangeDisplayMode and so uses StateManager and DisplayConfig.
            StateManager = new SheetDisplayStateManager();
            _sheetListVM = new SheetListVM(model.SheetList, StateManager);

            InitPreviewModeCollection();
            // Subscriptions follow the sheet list creation because they attach to SheetList's
            // events.
            SetupEventHandler();

            // Created last. IsPaperPreview's setter calls this command's OnCanExecuteChanged, so
            // that property must not be set before this line. The command is enabled only while
            // paper preview is on, and it passes UpdateSelectedPaper as the selection callback.
            PaperPreviewCommand = new DelegateCommand(
                        () => { Model.ShowPaperSelectionDialog(this.UpdateSelectedPaper); },
                        () => { return this.IsPaperPreview; });
        }
        #endregion

        #region Event Handler

        private void SetupEventHandler() {
            Model.OnDuplexChanged += UpdatePreviewMode;
            SheetList.CurrentSheetStateChanged += (s,e) => { this.OnPropertyChanged("CurrentSheet"); };
            // A collection change also raises CurrentSheet, because the current sheet is read
            // through the list and its bindings must refresh with it.
            SheetList.SheetCollectionStateChanged += (s,e) => { 
                this.OnPropertyChanged("SheetList");
                this.OnPropertyChanged("CurrentSheet"); 
            };

            Model.BindingObserver.OnBindingMethodChanged += OnBindingMethodChanged;
        }

        /// <summary>
        /// Always refreshes IsEnableDisplaySheetFace, but resets the mode only for simplex. For
        /// example, a duplex preview left on the second mode returns to the first mode when
        /// switched to simplex.
        /// </summary>
        private void UpdatePreviewMode(object sender, EventArgs e) {
            this.OnPropertyChanged("IsEnableDisplaySheetFace");
            if (Model.Duplex.Is(CustomLayoutEnum.DUPLEX_PRINT.SIMPLEX)) {
                PreviewMode = PreviewModeCollection.First();
            }
        }

        private void OnBindingMethodChanged(object sender, BindingMethodChangedEventArgs e) {
            // Steps run in order: notify BindingMethod, hide paper preview on both faces, and
            // clear the paper name. Next the mode list is rebuilt, which also resets PreviewMode
            // to the first entry and updates the display config for that mode. Only then is the
            // new binding method passed to the display config.
            this.OnPropertyChanged("BindingMethod");

            // Paper Previewはリセット
            IsPaperPreview = false;
            PaperPreviewResourceName = "";
            InitPreviewModeCollection();
            DisplayConfig.UpdateBindingMethod(BindingMethod);
        }

        #endregion

        #region SheetList, CurrentSheet

        public SheetListVM SheetList {
            get { return _sheetListVM; }
        }

        public SheetVM CurrentSheet {
            get { return _sheetListVM.CurrentSheet; }
        }
        #endregion

        #region SheetDisplayStateManager

        private SheetDisplayStateManager StateManager { get; set; }

        #endregion

        #region BindingMethod

        private FaceDisplayConfiguration DisplayConfig { get; set; }

        public BookBindingEnum.Method BindingMethod {
            get { return Model.BindingObserver.BindingMethod; }
        }

        #endregion


        #region SheetPreviewModeCollection

        /// <summary>
        /// A new list replaces the old one each time. The PreviewModeCollection notification is
        /// therefore needed for bindings to see it, and PreviewMode is reset to the new first entry
        /// rather than keeping an item from the old list.
        /// </summary>
        private void InitPreviewModeCollection() {
            PreviewModeCollection = new PreviewModeListModel();
            if (BindingMethod.Is(BookBindingEnum.Method.Default)) {
                // 標準製本は「糸掛け製本」を除いた2種類のプレビューモードを提供
                PreviewModeCollection.Remove(PreviewModeCollection.Last());
            }

            PreviewMode = PreviewModeCollection.First();

            OnPropertyChanged("PreviewModeCollection");
        }

        public PreviewModeListModel PreviewModeCollection { get; private set; }

        public PreviewModeItem PreviewMode {
            get { return _previewMode; }
            set {
                // Null is ignored and the current mode is kept.
                if (value == null) return;
                _previewMode = value;
                ChangeDisplayMode(_previewMode.Mode);
                OnPropertyChanged("PreviewMode");
            }
        }
        
        private void ChangeDisplayMode(CustomLayoutEnum.DISPLAY_SHEET_FACE mode) {
            // When reached from the PreviewMode setter, both calls receive the same mode, because
            // _previewMode was assigned just before.
            StateManager.NotifyDisplayModeChanged(_previewMode.Mode);
            DisplayConfig.Update(mode);
        }
        

		
        /// <summary>
        /// True only for duplex printing; any other setting disables choosing a sheet face.
        /// </summary>
        public bool IsEnableDisplaySheetFace {
            get { return Model.Duplex.Is(CustomLayoutEnum.DUPLEX_PRINT.DUPLEX); }
        }

        #endregion


        #region Paper Preview

        private PaperPreviewVM PaperPreviewFront { get; set; }
        private PaperPreviewVM PaperPreviewBack { get; set; }

        public bool IsPaperPreview {
            get {
                return _isPaperPreview;
            }
            set {
                // The visibility of both faces follows this flag together, and the command's
                // enabled state is re-evaluated because its CanExecute reads this flag.
                _isPaperPreview = value;
                PaperPreviewFront.IsVisible = value;
                PaperPreviewBack.IsVisible = value;
                PaperPreviewCommand.OnCanExecuteChanged();
                OnPropertyChanged("IsPaperPreview");
            }
        }

        public DelegateCommand PaperPreviewCommand { get; private set; }
        
        private void UpdateSelectedPaper(bool selected, string paperName) {
            // A cancelled selection leaves the previous paper name in place.
            if (!selected) return;
            PaperPreviewResourceName = paperName;
        }

        public string PaperPreviewResourceName {
            get { return _paperPreviewResourceName; }
            set {
                // There is no equality check, so every assignment raises PropertyChanged,
                // including the reset to an empty string on a binding change.
                _paperPreviewResourceName = value;
                OnPropertyChanged("PaperPreviewResourceName");
            }
        }
        #endregion
    }
}
