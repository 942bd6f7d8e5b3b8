/*
 * The members of the job-properties view model that the commands, the dialogs and the views use
 * and that the other parts of this class do not declare: the crease and top-and-tail-trim
 * switches and the refresh of their summary, the CMYK K-processing settings, the local-data mode,
 * and the commands that open the CMYK processing and resource-set dialogs.
 */
using System;
using System.Windows.Input;
using TalviTec.PPSP.JobProperty.ViewModels.Commands;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    public partial class JobPropsViewModel
    {
        private ICommand _resourceSetCommand;
        /// <summary>CMYKプロファイル編集コマンド(デバイス環境依存)</summary>
        private ICommand _cmykProfileEnvCommand;

        /// <summary>
        /// リソース設定左側領域の共通リソースセットコマンド
        /// </summary>
        public ICommand ResourceSetCommand
        {
            get
            {
                return _resourceSetCommand
                    ?? (_resourceSetCommand = new ResourceSetCommand(this));
            }
        }

        /// <summary>
        /// ローカルデータで起動するか
        /// </summary>
        public bool IsLocalDataMode
        {
            // A pass-through to the model. Setting it raises no PropertyChanged here, so the
            // dependent visibility and read-only properties are not re-queried by this setter.
            get
            {
                return Model.IsLocalDataMode;
            }
            set
            {
                Model.IsLocalDataMode = value;
            }
        }

        public ICommand CmykProfileEnvCommand
        {
            get
            {
                if (_cmykProfileEnvCommand == null)
                {
                    _cmykProfileEnvCommand = new CmykProfileEnvCommand(this);
                }
                return _cmykProfileEnvCommand;
            }
        }
        public bool Crease
        {
            get { return Model.Crease; }
            set 
            { 
                Model.Crease = value;
            }
        }
        public bool TopAndTailTrim
        {
            get { return Model.TopAndTailTrim; }
            set { 
                Model.TopAndTailTrim = value;
            }
        }

        public void UpdateCreaseTopTailTrimSummary()
        {
            // Nothing tracks the summary's inputs, so callers must call this after changing crease
            // or top/tail trim values to refresh its text.
            OnPropertyChanged("CreaseTopTailTrimSummary");
        }

        /// <summary>
        /// Gets or sets a value indicating whether Cmyk K Preservation is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if Cmyk K Preservation is enabled; otherwise, <c>false</c>.
        /// </value>
        public bool CmykKPreservation
        {
            get
            {
                return Model.CmykKPreservation;
            }

            set
            {
                Model.CmykKPreservation = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Cmyk K Reset is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if Cmyk K Reset is enabled; otherwise, <c>false</c>.
        /// </value>
        public bool CmykKReset
        {
            get
            {
                return Model.CmykKReset;
            }

            set
            {
                Model.CmykKReset = value;
            }
        }

        /// <summary>
        /// Gets or sets a value of Degrees of K-100 resetting.
        /// </summary>
        /// <value>
        /// The Degrees of K-100 resetting.
        /// </value>
        public uint CmykK100Reset
        {
            get
            {
                return Model.CmykK100Reset;
            }

            set
            {
                Model.CmykK100Reset = value;
            }
        }

        /// <summary>
        /// Is Crease Top Tail Trim UnitEnabled.
        /// </summary>
        public bool IsCreaseTopTailTrimUnitEnabled
        {
            get { return Model.IsCreaseTopTailTrimUnitEnabled; }
        }
    }
}
