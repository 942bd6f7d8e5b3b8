/*
 * Adapts a RasterImagePrintModel for a print dialog. Copies, page range, page-range mode and
 * duplex pass straight through to the model given to the base constructor and read back through
 * Model. The view model's only state of its own is IsPagesChoosed, which the page-range-mode
 * setter keeps in step with the chosen mode; IsAvailable is recomputed from the model on every
 * read.
 */
using System;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Framework.Localization;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class RasterImagePrintVM : PropsDialogViewModel<RasterImagePrintModel>
    {
        /// <summary>
        /// These bounds are only exposed through MinCopies and MaxCopies, and the NumOfCopies
        /// setter passes values through unchanged.
        /// </summary>
        private const int COPIES_MIN = 1;
        private const int COPIES_MAX = 9999;
        /// <summary>
        /// Compared as text, so a mode string of "3" sets IsPagesChoosed and any other string
        /// clears it.
        /// </summary>
        private const byte PAGERANGE_PAGES = 3;
        private RasterImagePrintModel _model;

        public int PageNo
        {
            get { return this.Model.PageNo; }
        }

        public int PageCount
        {
            get { return this.Model.PageCount; }
        }

        public UInt16 NumOfCopies
        {
            get { return this.Model.NumOfCopies; }
            set { this.Model.NumOfCopies = value; }
        }

        public int MinCopies
        {
            get { return COPIES_MIN; }
        }

        public int MaxCopies
        {
            get { return COPIES_MAX; }
        }

        public string PhysicalPageRangeMode
        {
            get { return this.Model.PhysicalPageRangeMode; }
            set
            {
                // A null mode is ignored, leaving both the model's mode and IsPagesChoosed as they
                // were.
                if (value != null)
                {
                    this.Model.PhysicalPageRangeMode = value;
                    IsPagesChoosed = (value == PAGERANGE_PAGES.ToString());
                }
            }
        }

        public bool IsAvailable
        {
            get
            {
                // True only when PageRangeMode is 0 and the model does not hold a specified
                // nonzero record; mode 0 with Record 5 and RecordSpecified true gives false, while
                // Record 0 gives true.
                if (this.Model.PageRangeMode == 0)
                {
                    if (this.Model.Record != 0
                        && this.Model.RecordSpecified == true)
                    {
                        return false;
                    }

                    return true;
                }
                return false;
            }
        }

        public bool IsPagesChoosed { 
                        get
                        {
                return _isPagesChoosed;
                        }
                        set
                        {
                _isPagesChoosed = value;
                            OnPropertyChanged("IsPagesChoosed");
                        }
        }
        private bool _isPagesChoosed = false;
        

        public string PhysicalPageRange
        {
            get { return this.Model.PhysicalPageRange; }
            set { this.Model.PhysicalPageRange = value; }
        }


        public byte DuplexMode
        {
            get { return this.Model.DuplexMode; }
            set { this.Model.DuplexMode = value; }
        }


        public RasterImagePrintVM(RasterImagePrintModel model)
            : base(model)
        {
            _model = model;
        }
    }
}
