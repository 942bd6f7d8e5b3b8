/*
 * Holds the paper size manager's state: the paper size list, the current selection, and flags for
 * which actions are allowed or shown. ValidateJobResource checks a resource name and comment on
 * the spot for length, presence, forbidden characters and edge spaces, then asks the system
 * setting service to check the name against the server code page, and only then reports one
 * combined result. PaperSizeCount is read live from CommonPaperSizeList for the same id the list
 * model is built with. PaperSizeMgrListModel is a PaperSizeListModel created with fixed base
 * flags.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;

using TalviTec.PPSP;
using TalviTec.PPSP.Common;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Printer;

namespace TalviTec.PPSP.ResourceManager.Printer.Models
{
    public class PaperSizeMgrModel
    {
        private PaperSizeMgrListModel _PaperSizeList;
        private int _PaperSizeCount;
        private PaperSizeItemModel _PaperSizeSelect;
        private IList _PaperSizeSelectedItems;
        private int _PaperSizeSelectedCount;
        private bool _IsNewPaperSize = true;
        private bool _IsEditPaperSize;
        private bool _IsDeletePaperSize;
        private bool _IsCopyPaperSize;
        private bool _IsVisiblePaperSize;
        private bool _IsCollapsedPaperSize;
        private bool _IsImportPaperSize = true;
        private bool _IsBtnExportPaperSize;
        /// <summary>
        /// Starts as an item over an empty PropDict, so it is non-null before any selection is
        /// copied in.
        /// </summary>
        public PaperSizeItemModel  orgSelItem = new PaperSizeItemModel(new TalviTec.PPSP.PrintService.PropDict());
		
		/// <summary>
		/// Passed to the list model and used again by PaperSizeCount, so both work with the same
		/// list.
		/// </summary>
		private uint _iotId = 1;

        /// <summary>
        /// Starts at -1, before any index is set.
        /// </summary>
        private int _PaperSizeListIndex = -1;



        // ------------- constructor ----------//
        public PaperSizeMgrModel()
        {
            // Field initializers never set _PaperSizeList, so this check always passes and each
            // instance builds its own list.
            if (_PaperSizeList == null)
            {
                _PaperSizeList = new PaperSizeMgrListModel(_iotId);	
            }
        }

        public void ValidateJobResource(string name, string comment, Action<bool> result)
        {
            var validator = new PropertyValidator();

            validator.ValidateStringLength(name, 48, "paperSizeRscName_length_invalid");
            validator.ValidateMandatory(name, "paperSizeRscName_empty_invalid");
            // Rejects a name holding any of the characters \ / : * ? " < > |.
            validator.ValidateProhibitCharacters(name, "\\/:*?\"<>|", "paperSizeRscName_invalid");

            // Only a space in the first or last position is an error: "A B" passes, " AB" and "AB
            // " fail, and break keeps the error from being added twice.
            var length = name.Length;
            for (var i = 0; i < length; i++)
            {
                if (name[i].CompareTo(' ') == 0)
                {
                    if (i == 0 || i == length - 1)
                    {
                        validator.AddErrorString("paperSizeRscName_halfspace_invalid");
                        break;
                    }
                }
            }

            // The comment is checked for length only, with at most 80 characters.
            validator.ValidateStringLength(comment, 80, "paperSizeRscComment_length_invalid");

            var enc = SystemConfiguration.Current.ServerEncoding;
            var lc = SystemConfiguration.Current.ServerLocale;


            uint codePage = 0;
            // The server encoding's code page is what the lead-byte check is run against.
            codePage = (uint)enc.CodePage;
            //ファイル保存ルールにのっとり、(DBCSファイル名) + (.ext)
            ServiceLocator.SystemSetting.CheckDBCSLeadByteEx(codePage, name, (cdResult, result2, bNosupport) =>
            {
                // A cdResult of 0 means the check ran; a name the code page cannot store then adds
                // the no-support error, and any other cdResult adds a general registration error.
                if (cdResult == 0)
                {
                    if (bNosupport) validator.AddErrorString("pszRes_Resource_Regist_NoSuport_Error");
                }
                else
                {
                    validator.AddErrorString("pszRes_Resource_Regist_Error");
                }

                // result is called only from this callback, so callers get nothing back until the
                // service replies, and every earlier error is included in this one outcome.
                result(validator.ShowResult() == ValidationResult.OK);
            });


        }
        //////////// -------------- Property ---------------//////////////

        public PaperSizeMgrListModel PaperSizeList
        {
            get { return _PaperSizeList; }
            set { _PaperSizeList = value; }
        }
       
        public int PaperSizeCount
        {
            get 
            {
                // Each read replaces the stored count with the shared list's current count, so a
                // value written through the setter is lost on the next read.
                _PaperSizeCount = CommonPaperSizeList.GetInstance(_iotId).Count;
                return _PaperSizeCount; 
            }
            set { _PaperSizeCount = value; }
        }
     
        public PaperSizeItemModel PaperSizeSelect
        {
            get { return _PaperSizeSelect; }
            set { _PaperSizeSelect = value; }
        }

		public int PaperSizeListIndex
		{
			get { return _PaperSizeListIndex; }
			set { _PaperSizeListIndex = value; }
		}
		
        public IList PaperSizeSelectedItems
        {
            get { return _PaperSizeSelectedItems; }
            set { _PaperSizeSelectedItems = value; }
        }

        public int PaperSizeSelectedCount
        {
            get { return _PaperSizeSelectedCount; }
            set { _PaperSizeSelectedCount = value; }
        }

        public bool IsNewPaperSize
        {
            get { return _IsNewPaperSize; }
            set { _IsNewPaperSize = value; }
        }
       
        public bool IsEditPaperSize
        {
            get { return _IsEditPaperSize; }
            set { _IsEditPaperSize = value; }
        }

        public bool IsDeletePaperSize
        {
            get { return _IsDeletePaperSize; }
            set { _IsDeletePaperSize = value; }
        }

        public bool IsCopyPaperSize
        {
            get { return _IsCopyPaperSize; }
            set { _IsCopyPaperSize = value; }
        }
        
        public bool IsVisiblePaperSize
        {
            get { return _IsVisiblePaperSize; }
            set { _IsVisiblePaperSize = value; }
        }
       
        public bool IsCollapsedPaperSize
        {
            get { return _IsCollapsedPaperSize; }
            set { _IsCollapsedPaperSize = value; }
        }
     
        public bool IsImportPaperSize
        {
            get { return _IsImportPaperSize; }
            set { _IsImportPaperSize = value; }
        }

        public bool IsBtnExportPaperSize
        {
            get { return _IsBtnExportPaperSize; }
            set { _IsBtnExportPaperSize = value; }
        }
        //////////// -------------- Property End ---------------//////////////
    }

    public class PaperSizeMgrListModel : PaperSizeListModel
    {
        private PrinterResourceCommonModel  common;
        public PaperSizeMgrListModel(uint iotId): base(iotId, true, true, false, false, false, false)
       { 
          // Created with the list model but not read anywhere in this class.
          common = new PrinterResourceCommonModel();
       }
     
    }
}
