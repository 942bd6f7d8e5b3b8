/*
 * Dialog model for choosing a save folder. Load only reports success. Apply first writes the
 * chosen path to the application settings and then passes SelectedPath to the factory. WhereFrom
 * decides which pair of settings is written: output profile settings for CMSTAB_OUTPUT and
 * high-definition profile settings for any other value. SourceType decides whether the client or
 * the server folder is stored. The path and source setters raise change notifications so bound
 * views update.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class SaveFolderSelectModel : PropsDialogModel
    {
        private SaveFolderSelectFactory _factory;

        /// <summary>
        /// The constructor overwrites this value. The initializer still reads DeviceInfo.Items[0]
        /// first, so that entry must exist.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;

        private WHERE_FROM_ENUM _whereFrom = WHERE_FROM_ENUM.CMSTAB_OUTPUT;

        private string _selectedPath = string.Empty;

        private string _selectedFolderName = string.Empty;

        private FileSelectionSourceType _sourceType;
        public SaveFolderSelectModel(SaveFolderSelectFactory factory, uint iotId)
        {
            _factory = factory;
            _iotId = iotId;
        }

        #region paramaters

        public uint IotId
        {
            get { return _iotId; }
            set { _iotId = value; }
        }

        public WHERE_FROM_ENUM WhereFrom
        {
            get { return _whereFrom; }
            set { _whereFrom = value; }
        }

        public string SelectedPath
        {
            get { return _selectedPath; }
            set
            {
                _selectedPath = value;
                OnPropertyChanged("SelectedPath");
            }
        }

        public string SelectedFolderName
        {
            get { return _selectedFolderName; }
            set
            {
                _selectedFolderName = value;
                OnPropertyChanged("SelectedFolderName");
            }
        }

        public FileSelectionSourceType SourceType
        {
            get { return _sourceType; }
            set
            {
                this._sourceType = value;
                this.OnPropertyChanged("SourceType");
            }
        }
        #endregion
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            // Settings are stored before the factory is called, so the factory runs with the new
            // folder already saved.
            SaveProFileData();
            _factory.SetFactoryProps(null, SelectedPath);
            completed(true);
        }

        private void SaveProFileData()
        {
            // Any WhereFrom value other than CMSTAB_OUTPUT falls through to the high-definition
            // settings.
            if (WhereFrom == WHERE_FROM_ENUM.CMSTAB_OUTPUT)
            {
                // Any SourceType other than Client is stored as "Server".
                if (SourceType == FileSelectionSourceType.Client)
                {
                    AppSettings.Current.OutputProFileSource = "Client";
                    // Settings get the path as returned by CmsCommonUtils.CorrectFilePath. The
                    // factory receives SelectedPath unchanged.
                    AppSettings.Current.OutputProFileClientFolder = CmsCommonUtils.CorrectFilePath(SelectedPath);
                }
                else
                {
                    AppSettings.Current.OutputProFileSource = "Server";
                    AppSettings.Current.OutputProFileServerFolder = CmsCommonUtils.CorrectFilePath(SelectedPath);
                }
            }
            else
            {
                if (SourceType == FileSelectionSourceType.Client)
                {
                    AppSettings.Current.HighDefinitionProFileSource = "Client";
                    AppSettings.Current.HighDefinitionProFileClientFolder = CmsCommonUtils.CorrectFilePath(SelectedPath);
                }
                else
                {
                    AppSettings.Current.HighDefinitionProFileSource = "Server";
                    AppSettings.Current.HighDefinitionProFileServerFolder = CmsCommonUtils.CorrectFilePath(SelectedPath);
                }
            }
        }
    }
}
