/*
 * Holds the editable state of a custom page layout and keeps it in step with shared imposition
 * settings. The constructor builds a sheet list, page-number manager, paper preview and printable
 * area, registers the shared ones in ModelContainer.Current and subscribes to the setting
 * observer's subjects. Observer events cache the duplex, rotation, binding side and layout name,
 * grow or shrink the sheet list and refresh page numbers and mark usage. Sheet edits come back
 * through NotifyUdated, which sets Updated and raises OnCustomLayoutModified. Initialize loads
 * sheets from a PropDict, Validate reports error message keys, and ToPropDict writes the cached
 * values and sheets back out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class CustomLayoutModel : DefaultDialogModel
    {
        #region Event declarations

        public event EventHandler OnCustomLayoutModified;

        public event EventHandler OnDuplexChanged;

        #endregion

        public CustomLayoutModel(UserMarkFileManager manager, Imposition.BookBindingObserver bindingObserver, Imposition.ImpositionSettingObserver impSettingObserver)
        {
            this.UserMarkManager = manager;
            this.BindingObserver = bindingObserver;
            this.SettingObserver = impSettingObserver;

            // The invoker hands NotifyUdated to the sheet list, so sheet edits flow back into
            // Updated and OnCustomLayoutModified.
            TemplateMethodInvoker invoker = new TemplateMethodInvoker { NotifyChanged = this.NotifyUdated };
            this.SheetList = new SheetListModel(invoker, this.SettingObserver);
            // The mark manager pulls its mark files from the sheet list through this delegate, so
            // it must be set after SheetList exists.
            this.UserMarkManager.GetMarkFileList = this.SheetList.GetMarkFileList;

            // The page-number manager reads used numbers through GetUsedRelativePageNoList on each
            // update rather than holding its own copy.
            this.PageNumberManager = new RelativePageNumberManager(GetUsedRelativePageNoList);

            this.PaperPreview = new PaperPreviewModel();

            this.PrintableArea = new PrintableAreaModel();

            // Runs after the models above are built because it registers those instances.
            SetContainer();

            SetEventHandler();
        }

        #region setup infrastructure

        private void SetContainer()
        {
            // The container is shared through Current, so it is re-initialized before this model
            // registers its instances under these string keys.
            ModelContainer.Current.Initialize();
            ModelContainer.Current.Registor("PrintableArea", this.PrintableArea);
            ModelContainer.Current.Registor("PageNumber", this.PageNumberManager);
            ModelContainer.Current.Registor("UserRegistMark", this.UserMarkManager);
            ModelContainer.Current.Registor("BindingObserver", this.BindingObserver);
            ModelContainer.Current.Registor("SettingObserver", this.SettingObserver);
        }


        private void SetEventHandler()
        {
            // Every handler except the duplex one also checks the SubjectName it receives and
            // ignores other subjects.
            this.SettingObserver.BindOrientation.OnSubjectStateChanged += OnBindingSideStateChangeHandler;
            this.SettingObserver.Duplex.OnSubjectStateChanged += OnDuplexStateChangeHandler;
            this.SettingObserver.EvenRotate.OnSubjectStateChanged += OnEvenRotateStateChangeHandler;
            this.SettingObserver.NumberOfCustomSheet.OnSubjectStateChanged += OnNumberOfCustomSheetStateChangeHandler;
            this.SettingObserver.OutputPaperSize.OnSubjectStateChanged += OnOutputPaperSizeStateChangeHandler;
            this.SettingObserver.TempalteName.OnSubjectStateChanged += OnTemplateNameStateChangeHandler;
        }

        #endregion

        #region state initialization

        /// <summary>
        /// Initialize ~Model state
        /// </summary>
        /// <param name="dict"></param>
        public void Initialize(PropDict dict)
        {
            // Updated is cleared even when the dict has no Sheets; in that case nothing else is
            // loaded and the sheet list is left as is.
            this.Updated = false;

            if (!dict.Contains("Sheets")) return;

            PropArray sheetArray = dict.Get<PropArray>("Sheets");

            this.SheetList.InitializeCollection(sheetArray);
            this.PageNumberManager.UpdateNumber();
            // The printable area is loaded from the sheets only when the binding method is Custom.
            if (BindingObserver.BindingMethod.Is(Imposition.BookBindingEnum.Method.Custom))
            {
                SetPrintableArea(sheetArray);
            }
        }

        public void SetPrintableArea(PropArray props)
        {
            // props.item must be a non-empty object array; only its first element is read, and a
            // non-PropDict first element leaves the printable area untouched.
            var prop = ((object[])props.item)[0] as PropDict;

            if (prop == null)
                return;

            // FrontFace must be present; a Clip entry initializes the printable area from it,
            // otherwise the area takes its defaults.
            var front = prop.Get<PropDict>("FrontFace");
            if (front.Contains("Clip"))
            {
                this.PrintableArea.Initialize(front.Get<PropDict>("Clip"));
            }
            else
            {
                this.PrintableArea.Initialize();
            }
        }
        #endregion

        #region Validation

        public void Validate(Imposition.PropertyValidatorAdapter validator)
        {
            // Each predicate returns true when its error applies, paired with the message key for
            // that error.
            validator.Validate(() => this.SheetList.NoPageItemPlaced, "imposition_no_page_item_placed_invalid");
            // Negated because the error is a missing page number, that is, a sequence with gaps.
            validator.Validate(() => this.SheetList.IsPageNoSequencial == false, "imposition_missing_relative_page_number_invalid");
            validator.Validate(() => this.SheetList.HasDuplicatePageNumber, "imposition_duplicated_relative_page_number_invalid");

            validator.Validate(() => this.SheetList.IsOverMaxNumberOfPagesPerSheet, "imposition_max_add_page");
            validator.Validate(() => this.SheetList.IsOverMaxNumberOfPagesOnTemplate, "imposition_max_count_of_pages_on_template_invalid");

            validator.Validate(() => this.UserMarkManager.OverCapacity, "imposition_used_mark_item_total_count_invalid");
        }

        /// <summary>
        /// Returns an empty list instead of null when no sheet list is set, so callers can always
        /// count or iterate the result.
        /// </summary>
        public IList<uint> GetUsedRelativePageNoList()
        {
            if (this.SheetList == null)
                return new List<uint>();
            return this.SheetList.GetUsedRelativePageNoList();
        }

        #endregion

        #region payload

        /// <summary>
        /// This will return the representation of Model
        /// </summary>
        /// <returns></returns>
        public PropDict ToPropDict()
        {
            PropDict dict = new PropDict();

            dict.Add("LayoutName", this.LayoutName);
            dict.Add("BindingSide", this.BindingSide);
            dict.Add("Duplex", this.Duplex);
            dict.Add("EvenRotate", EvenRotate);

            // The highest used relative page number, or 1 when none are used; used pages 1, 4 and
            // 2 give 4.
            dict.Add("MinPageCount", (uint)((this.SheetList.GetUsedRelativePageNoList().Count > 0 ? this.SheetList.GetUsedRelativePageNoList().Max() : 1)));
            // The sheet count at save time becomes the minimum sheet count.
            dict.Add("MinSheetCount", this.SheetList.TotalSheetCount);

            dict.Add("Sheets", this.SheetList.ToPropArray());

            return dict;
        }

        #endregion

        private PrintableAreaModel PrintableArea
        {
            get; set;
        }

        /// <summary>
        /// Set by NotifyUdated from the sheet list and cleared by Initialize.
        /// </summary>
        public bool Updated
        {
            get;
            set;
        }

        public Imposition.BookBindingObserver BindingObserver
        {
            get;
            private set;
        }

        public Imposition.ImpositionSettingObserver SettingObserver
        {
            get;
            private set;
        }

        private RelativePageNumberManager PageNumberManager
        {
            get;
            set;
        }

        private UserMarkFileManager UserMarkManager
        {
            get;
            set;
        }

        public SheetListModel SheetList
        {
            get;
            private set;
        }

        public PaperPreviewModel PaperPreview
        {
            get;
            private set;
        }

        /// <summary>
        /// Changed only by OnDuplexStateChangeHandler; it holds the enum default until the first
        /// duplex event arrives.
        /// </summary>
        public CustomLayoutEnum.DUPLEX_PRINT Duplex
        {
            get;
            private set;
        }

        #region Event handlers

        /// <summary>
        /// Updated follows the flag both ways, but OnCustomLayoutModified is raised only when the
        /// flag is true.
        /// </summary>
        private void NotifyUdated(bool modified)
        {
            this.Updated = modified;

            if (!modified)
                return;

            if (this.OnCustomLayoutModified != null)
            {
                this.OnCustomLayoutModified(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The callback gets false when the chosen name is empty or the result is not a non-empty
        /// PropDict; the preview is updated only on success, before the callback runs.
        /// </summary>
        public void ShowPaperSelectionDialog(Action<bool, string> callback)
        {
            PaperSelectFactory factory = new PaperSelectFactory();
            factory.ShowDialog((string rscName, object obj) =>
            {
                PropDict dict = obj as PropDict;

                if (string.IsNullOrEmpty(rscName) || (dict == null) || dict.Length == 0)
                {
                    callback(false, rscName);
                    return;
                }

                this.PaperPreview.UpdateSource(dict);
                callback(true, rscName);
            });
        }

        /// <summary>
        /// The cached value is set before OnDuplexChanged fires, so listeners read the new Duplex;
        /// page numbers and mark usage are refreshed afterwards.
        /// </summary>
        private void OnDuplexStateChangeHandler(object sender, Imposition.SubjectStateChangeEventArgs<int> args)
        {
            this.Duplex = (CustomLayoutEnum.DUPLEX_PRINT)args.NewValue;

            if (this.OnDuplexChanged != null)
            {
                this.OnDuplexChanged(this, EventArgs.Empty);
            }

            this.PageNumberManager.UpdateNumber();
            this.UserMarkManager.UpdateMarkUsedState();
        }

        private void OnNumberOfCustomSheetStateChangeHandler(object sender, Imposition.SubjectStateChangeEventArgs<uint> args)
        {
            if (args.SubjectName != "NumberOfCustomSheet")
                return;

            var inputValue = args.NewValue;
            var sheetMangerCount = this.SheetList.TotalSheetCount;

            if (inputValue == sheetMangerCount)
                return;

            // Callers always pass the larger count first, so the uint subtraction never wraps
            // below zero.
            Func<uint, uint, int> diff = (larger, smaller) => (int)(larger - smaller);

            // Input 5 with 3 sheets calls Increase(2) and returns at once; only shrinking
            // refreshes page numbers and mark usage afterwards.
            if (inputValue > sheetMangerCount)
            {
                this.SheetList.Increase(diff(inputValue, sheetMangerCount));
                return;
            }

            // Input 2 with 5 sheets calls Decrease(3).
            this.SheetList.Decrease(diff(sheetMangerCount, inputValue));
            this.PageNumberManager.UpdateNumber();
            this.UserMarkManager.UpdateMarkUsedState();
        }

        private void OnOutputPaperSizeStateChangeHandler(object sender, Imposition.SubjectStateChangeEventArgs<SheetSizeModel> args)
        {
            if (args.SubjectName != "OutputPaperSize")
                return;

            // Only the Custom binding method resets the printable area; height is passed before
            // width, each truncated to int.
            if (BindingObserver.BindingMethod.Is(Imposition.BookBindingEnum.Method.Custom))
            {
                this.PrintableArea.SetDefault((int)args.NewValue.Height,
                                              (int)args.NewValue.Width);
            }
        }

        private CustomLayoutEnum.EVEN_ROTATE EvenRotate { get; set; }

        private void OnEvenRotateStateChangeHandler(object sender, Imposition.SubjectStateChangeEventArgs<bool> args)
        {
            if (args.SubjectName != "EvenRotate")
                return;

            // The observer's bool is stored as the ON or OFF value that ToPropDict writes.
            this.EvenRotate = args.NewValue ? CustomLayoutEnum.EVEN_ROTATE.ON
                                            : CustomLayoutEnum.EVEN_ROTATE.OFF
                                            ;

        }

        private CustomLayoutEnum.BINDING_SIDE BindingSide { get; set; }

        private void OnBindingSideStateChangeHandler(object sender, Imposition.SubjectStateChangeEventArgs<int> args)
        {
            if (args.SubjectName != "BindOrientation")
                return;

            // The observer's int is cast directly to the enum, so its values must match
            // BINDING_SIDE.
            this.BindingSide = (CustomLayoutEnum.BINDING_SIDE)args.NewValue;
        }

        private string LayoutName { get; set; }

        private void OnTemplateNameStateChangeHandler(object sender, Imposition.SubjectStateChangeEventArgs<string> args)
        {
            if (args.SubjectName != "TemplateName")
                return;

            // An empty or null name is ignored, so LayoutName keeps its previous value.
            if (string.IsNullOrEmpty(args.NewValue))
                return;

            this.LayoutName = args.NewValue;
        }
        #endregion
    }
}
