using System;

using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;


namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Model of OutputCreationFileSelectModel
    /// </summary>
    public class OutputCreationFileSelectModel : PropsDialogModel
    {
        private OutputCreationFileSelectFactory _factory;

        private FileItem _fileItem;
        private string _fileName = string.Empty;


        /// <summary>
        /// Server is the default source until the caller sets SourceType, so Apply stores the
        /// server folder unless LOCAL was chosen.
        /// </summary>
        private FileSelectionSourceType _sourceType = FileSelectionSourceType.Server;

        /// <summary>
        /// Initialize Constructor
        /// </summary>
        /// <param name="factory"></param>
        public OutputCreationFileSelectModel(OutputCreationFileSelectFactory factory)
        {
            _factory = factory;
        }


        public string FileName
        {
            get { return _fileName;}
            set { _fileName = value; }
        }
        /// <summary>
        /// FileItem
        /// </summary>
        public FileItem FileItem
        {
            get { return _fileItem; }
            set { _fileItem = value; }
        }

        /// <summary>
        /// SourceType
        /// </summary>
        public FileSelectionSourceType SourceType
        {
            get { return _sourceType; }
            set { _sourceType = value; }
        }

        public string FolderPath { get; set; }

        /// <summary>
        /// Load input props(s) setting and update UI.
        /// This function will be called when Parent Dialog loaded.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Apply changed props(s) setting and save.
        /// This function will be called when Parent Dialog OK clicked.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {        
            // save option item
            if (SourceType == FileSelectionSourceType.Client)
            {
                AppSettings.Current.OutputCreationFileSelectSource = "Client";
                AppSettings.Current.OutputCreationFileSelectClientFolder = FolderPath;
            }
            else
            {
                AppSettings.Current.OutputCreationFileSelectSource = "Server";
                AppSettings.Current.OutputCreationFileSelectServerFolder = FolderPath;
            }

            // The factory receives only FileName and SourceType; FolderPath reaches it only
            // through AppSettings.
            PropDict dict = new PropDict();
            dict.Add("FileName", FileName);
            dict.Add("SourceType", SourceType);
            _factory.SetFactoryProps(null, dict);
            // Apply always reports success; no check is made on FileName, so an empty name is
            // passed on unchanged.
            completed(true);
        }
    }

  
}
