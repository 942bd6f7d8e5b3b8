/*
 * Presents one LCDS list item in the sample dialog. Most properties read and write the item's
 * fields directly. The four visibility properties show only the panel matching the file type
 * captured at construction. The template list and its selected index pass through to the model.
 * The form size and image unit choice lists are fixed in this class, and their selected indexes
 * and the form direction are kept only here, never written to the item.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Queue;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Framework.ViewModels;
using System.Windows.Controls;
namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    internal class LCDSSampleVM : PropsDialogViewModel<LCDSSampleModel>
    {
        private LCDSSampleModel model;
        private List<string> _formsizelist = new List<string>(){"A3","A4","B5","B4","LETTER"};
        private string _formdirectionSelected="0";
        private List<string> _formIMGunitlist = new List<string>() { "inch", "mm", "dot(300dpi)", "dot(600dpi)" };
        private LCDSListItemModel.FILETYPE fileType;
        private LCDSListItemModel item;
        /// <summary>
        /// fileType is copied once here, so later changes to the item's FileType do not change
        /// which panel is visible.
        /// </summary>
        public LCDSSampleVM(LCDSSampleModel _model, LCDSListItemModel _item)
            : base(_model)
        {
            model = _model;
            item = _item;
            fileType = item.FileType;
        }
        /// <summary>
        /// This overload leaves item null and fileType at its default of 0. The item-backed
        /// properties therefore throw if read or set, and the visibility properties compare against
        /// that default.
        /// </summary>
        public LCDSSampleVM(LCDSSampleModel _model)
            : base(_model)
        {
            model = _model;
        }

        /// <summary>
        /// Reports success without undoing anything; values set through this view model's
        /// properties have already been written to the item.
        /// </summary>
        public override void Cancel(Action<bool> completed)
        {
            completed(true);
        }
        /// <summary>
        /// Each item-backed setter writes straight through, and the setters themselves raise no
        /// property-changed notification.
        /// </summary>
        public string JobBehavior
        {
            get
            {
                return this.item.jobbehavior;

            }
            set
            {
                this.item.jobbehavior = value;
            }

        }
        public uint Copies
        {
            get
            {
                return this.item.Copies;

            }
            set
            {
                this.item.Copies = value;
            }
        }
        public string FormSize
        {
            get
            {
                return this.item.FormSize;
            }
            set
            {
                this.item.FormSize = value;
            }
        }
        public uint EnlargementX
        {
            get
            {
                return this.item.EnlargementX;
            }
            set
            {
                this.item.EnlargementX = value;
            }
        }
        public uint EnlargementY
        {
            get
            {
                return this.item.EnlargementY;
            }
            set
            {
                this.item.EnlargementY = value;
            }
        }
        public string IBM6Char
        {
            get
            {
                return this.item.IBM6Char;
            }
            set
            {
                this.item.IBM6Char = value;
            }
        }
        public uint IBM6CharX
        {
            get
            {
                return this.item.IBM6CharX;
            }
            set
            {
                this.item.IBM6CharX = value;
            }
        }
        public uint IBM6CharY
        {
            get
            {
                return this.item.IBM6CharY;
            }
            set
            {
                this.item.IBM6CharY = value;
            }
        }
        public bool FormNamePrint
        {
            get
            {
                return this.item.FormNamePrint;
            }
            set
            {
                this.item.FormNamePrint = value;
            }
        }
        public string FrmDirection
        {
            get
            {
                return this.item.FrmDirection;
            }
            set
            {
                this.item.FrmDirection = value;
            }
        }
        public uint Scaling1
        {
            get
            {
                return this.item.Scaling1;
            }
            set
            {
                this.item.Scaling1 = value;
            }
        }
        public uint Scaling2
        {
            get
            {
                return this.item.Scaling2;
            }
            set
            {
                this.item.Scaling2 = value;
            }
        }
        public string Unit
        {
            get
            {
                return this.item.Unit;
            }
            set
            {
                this.item.Unit = value;
            }
        }
        public ulong ImgOffSetX
        {
            get
            {
                return this.item.ImgOffsetX;
            }
            set
            {
                this.item.ImgOffsetX = value;
            }
        }
        public ulong ImgOffSetY
        {
            get
            {
                return this.item.ImgOffsetY;
            }
            set
            {
                this.item.ImgOffsetY = value;
            }
        }
        /// <summary>
        /// For a file type other than FNT, FRM, IMG or LGO, all four panels are collapsed.
        /// </summary>
        public Visibility FNTVisible
        {
            get
            {
                if (this.fileType == LCDSListItemModel.FILETYPE.FNT)
                    return Visibility.Visible;
                else
                    return Visibility.Collapsed;
            }
        }
        public Visibility FRMVisible
        {
            get
            {
                if (this.fileType == LCDSListItemModel.FILETYPE.FRM)
                    return Visibility.Visible;
                else
                    return Visibility.Collapsed;
            }
        }
        public Visibility IMGVisible
        {
            get
            {
                if (this.fileType == LCDSListItemModel.FILETYPE.IMG)
                    return Visibility.Visible;
                else
                    return Visibility.Collapsed;
            }
        }
        public Visibility LGOVisible
        {
            get
            {
                if (this.fileType == LCDSListItemModel.FILETYPE.LGO)
                    return Visibility.Visible;
                else
                    return Visibility.Collapsed;
            }
        }
		public ObservableCollection<TalviTec.PPSP.Framework.Queue.Models.TemplateItemModel> TemplateList
		{
			get { return Model.TemplateList; }
		}
		/// <summary>
		/// Reads and writes the model's index directly, so Load resetting it to 0 and then
		/// refilling it shows through here.
		/// </summary>
		public int selectedTemplateIndex
		{
			get { return Model.selectedQueueIndex; }
			set { Model.selectedQueueIndex = value; }
		}
        /// <summary>
        /// Returns the same list instance each time, so anything a caller adds to it stays for
        /// later reads.
        /// </summary>
        public List<string> formsizeList
        {
            get { return _formsizelist; }
        }
        /// <summary>
        /// Starts at 0 and is not tied to the form size list or the item's FormSize.
        /// </summary>
        public int selectedFormsizeIndex
        {
            get; set; 
        }
        /// <summary>
        /// Starts as the text 0 and is stored only in this view model.
        /// </summary>
        public string FormdirectionSelected 
        {
            get { return _formdirectionSelected; } 
            set { _formdirectionSelected = value; } 
        }

        public List<string> formIMGunitList
        {
            get { return _formIMGunitlist; }
        }
        /// <summary>
        /// Starts at 0 and indexes nothing by itself; the list entries are inch, mm and two dot
        /// resolutions.
        /// </summary>
        public int selectedFormIMGunitIndex
        {
            get; set;
        }
    }
}
