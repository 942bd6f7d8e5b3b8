using System;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Foundation;
using System.Windows.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Page range, copies and duplex settings for printing a raster image, mostly forwarded to the
    /// model.
    /// </summary>
    public class RasterImagePrintVM : PropsDialogViewModel<RasterImagePrintModel>
    {
        private const int COPIES_MIN = 1;
        private const int COPIES_MAX = 9999;
        /// <summary>
        /// Page range mode value meaning explicit pages; compared as its string form "3".
        /// </summary>
        private const byte PAGERANGE_PAGES = 3;

        private RasterImagePrintModel _model = null;

        private bool _isPagesChoosed;

        #region Property

        public int PageNo
        {
            get { return Model.PageNo; }
        }
        public int PageCount
        {
            get { return Model.PageCount; }
        }

        public ushort NumOfCopies
        {
            get { return Model.NumOfCopies; }
            set { Model.NumOfCopies = value; }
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
            get { return Model.PhysicalPageRangeMode; }
            // Null is ignored so the mode and IsPagesChoosed keep their last values.
            set { if (value != null)
            {
               Model.PhysicalPageRangeMode = value;

                // IsPagesChoosed is true only when the mode is "3", which lets the view enable
                // page entry.
                this.IsPagesChoosed = value == PAGERANGE_PAGES.ToString() ? true : false;
            }
            }
        }
        public bool IsAvailable
        {
            // True only when PageRangeMode is 0 and no nonzero Record is specified; any other
            // range mode gives false.
            get { return Model.PageRangeMode == 0 ? (Model.Record != 0 && Model.RecordSpecified == true ? false:true) : false ; }
        }
        public string PhysicalPageRange
        {
            get { return Model.PhysicalPageRange; }
            set { Model.PhysicalPageRange = value; }
        }
        
        public bool IsPagesChoosed
        {
            get { return _isPagesChoosed; }
            // Raises change notification each set, even when the value is unchanged.
            set { _isPagesChoosed = value; OnPropertyChanged("IsPagesChoosed"); }
        }

        public Byte DuplexMode
        {
            get { return Model.DuplexMode; }
            set { Model.DuplexMode = value; }
        }


        #endregion


        public RasterImagePrintVM(RasterImagePrintModel model)
            : base(model)
        {
            _model = model;
        }

    }
}
