/*
 * View model for editing one clear-pattern resource. Every property forwards to the
 * ClearPatternPropEditModel, so the model holds the state and the view model only adapts it for
 * binding. The constructor creates a device-file selector limited to PostScript, PDF and TIFF, and
 * stores it on the model through the FileSelection setter. Paper size is turned into text through
 * the media-size enum. Several properties have empty setters, which makes them display-only.
 */
using System.Collections.ObjectModel;
using System.Text;
using System.Linq.Expressions;
using System.Windows;

using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;

using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class ClearPatternPropEditVM : PropsDialogViewModel<ClearPatternPropEditModel>
    {
        ClearPatternPropEditModel _editModel;
        
        public ClearPatternPropEditVM(ClearPatternPropEditModel model)
            : base(model)
        {
            _editModel = model;
            // The localized label and the *.ps;*.pdf;*.tif patterns form one label|pattern filter
            // entry.
            string fileFilter = ApplicationStrings.jobRes_fileSelect_type2 + "|*.ps;*.pdf;*.tif";
            // Assigning FileSelection stores the selector on the edit model, not in this view
            // model.
            FileSelection = new OpenFileSelectionViewModel( fileFilter, false, FileSelectionViewModel.SelectableSourceType.Server, false );
            FileSelection.SourceType = FileSelectionSourceType.Server;
        }
        #region Complete PROPERTIES

        public string JobRecListNameProp
        {
            get
            {
                return _editModel.JobRecListNameProp;
            }
            set
            {
                _editModel.JobRecListNameProp = value;
            }
        }

        public string JobRecListCommentProp
        {
            get
            {
                return _editModel.JobRecListCommentProp;
            }
            set
            {
                _editModel.JobRecListCommentProp = value;
            }
        }

        /// <summary>
        /// The empty setter ignores writes, so the name always comes from the model.
        /// </summary>
        public string JobName //set => not focus
        {
            get
            {
                return _editModel.JobName;
            }
            set
            {
            }
        }

        /// <summary>
        /// TextBox => DevInfo_figure
        /// 画像サイズ
        /// </summary>
        public string PaperSize
        {
            // Computed on every read from the model's numeric size; nothing is cached.
            get
            {
                uint value = _editModel.PaperSize;
                return PaperSizeToString(value);
            }
            set
            {
            }
        }

        /// <summary>
        /// __ IMAGE ________
        /// Resource表示画像
        /// </summary>
        public ResThumbImageViewModel JobResource_ThumbNail
        {
            // Reads and writes go straight to the model's ClearPattern_ThumbNail under a different
            // property name.
            get
            {
                return _editModel.ClearPattern_ThumbNail;
            }
            set
            {
                _editModel.ClearPattern_ThumbNail = value;
            }
        }

        /// <summary>
        /// __ Method ________
        /// </summary>
        private string PaperSizeToString(uint nValue)
        {
            // C# allows this cast for any uint, so a value with no named media size still reaches
            // EnumUtility.GetString unchanged.
            return EnumUtility.GetString((CommonInfoEnum.COMM_MEDIA_SIZE)nValue);
        }

        public OpenFileSelectionViewModel FileSelection
        {
            get
            {
                return _editModel.FileSelection;
            }
            set
            {
                _editModel.FileSelection = value;
            }
        }

        /// <summary>
        /// The empty setter keeps the list owned by the model; changes to it reach the view through
        /// ObservableCollection notifications.
        /// </summary>
        public ObservableCollection<string> TemplateAll
        {
            get
            {
                return _editModel.TemplateAll;
            }
            set
            {
            }
        }

        /// <summary>
        /// Name and index are forwarded separately, and this view model does nothing to keep them
        /// in step.
        /// </summary>
        public string TemplateName
        {
            get 
            { 
                return _editModel.TemplateName; 
            }
            set 
            {
                _editModel.TemplateName = value;
            }
        }

        public int TemplateIndex
        {
            get 
            { 
                return _editModel.TemplateIndex; 
            }
            set 
            {
                _editModel.TemplateIndex = value;
            }
        }
        #endregion
    }
}
