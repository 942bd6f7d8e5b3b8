/*
 * Wraps a sheet model for display, exposing its number, a view model for each face, and the active
 * face and display mode held by a shared SheetDisplayStateManager. The constructor builds both
 * faces from the model's faces, giving each the sheet number and the same state manager. It then
 * relays change notifications so bindings refresh. SetupPhysicalPagePreview is called afterwards
 * to attach preview pages to the faces.
 */
using System.Collections.ObjectModel;
using System.Windows;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels
{
    public class SheetVM : ViewModelBase
    {
        private readonly SheetModel _model;
        private FaceVM _frontFace;
        private FaceVM _backFace;

        public SheetVM(SheetModel model, SheetDisplayStateManager stateMgr)
        {
            _model = model;
            StateManager = stateMgr;
            // _model and StateManager must be set first, because SheetNo reads the model and each
            // face receives the manager.
            FrontFace = new FaceVM(model.FrontFace, SheetNo, StateManager);
            BackFace = new FaceVM(model.BackFace, SheetNo, StateManager);

            // Model property names are raised again unchanged, so a model change named SheetNo
            // also refreshes this SheetNo binding.
            _model.PropertyChanged += (s, e) => OnPropertyChanged(e.PropertyName);
            StateManager.OnActiveFaceChanged += (s, e) => OnPropertyChanged("ActiveSheetFace");
        }

        private SheetDisplayStateManager StateManager { get; set; }
        public int SheetNo { get { return _model.SheetNo; } }

        public CustomLayoutEnum.FACE_TYPE ActiveSheetFace
        {
            get
            {
                return StateManager.FaceType;
            }
        }
        public FaceVM FrontFace
        {
            get
            {
                return _frontFace;
            }
            private set
            {
                _frontFace = value;
                OnPropertyChanged("FrontFace");
            }
        }
        public FaceVM BackFace
        {
            get
            {
                return _backFace;
            }
            private set
            {
                _backFace = value;
                OnPropertyChanged("BackFace");
            }
        }
        public CustomLayoutEnum.DISPLAY_SHEET_FACE DisplaySheetFace { get { return StateManager.DisplayMode; } }

        public void SetupPhysicalPagePreview(ObservableCollection<PhysicalPagePreviewModel> pages)
        {
            // Page 0 goes to the front and page 1 to the back. An empty collection changes
            // nothing, a single page sets only the front, and any extra pages are ignored.
            if (pages.Count > 0 && FrontFace != null)
            {
                FrontFace.PhysicalPreview = pages[0];
            }
            if (pages.Count > 1 && BackFace != null)
            {
                BackFace.PhysicalPreview = pages[1];
            }
        }
    }
}
