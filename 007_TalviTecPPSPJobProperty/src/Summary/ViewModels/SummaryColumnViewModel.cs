/*
 * View model for the summary column settings dialog. Its setting properties read and write
 * SummaryColumnModel directly, so the model is the only place edits are held. Its visibility
 * properties are worked out on each read from the client-UI flag passed in,
 * ServiceLocator.Standalone and the first device entry.
 */
using System.Windows;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Summary.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.Summary.ViewModels
{
    public class SummaryColumnViewModel : PropsDialogViewModel<SummaryColumnModel>
    {
        /// <summary>
        /// Set once in the constructor. SummaryView passes true when the job's option kind is
        /// Driver or DropUtility.
        /// </summary>
        private bool _isClientUI;
        public SummaryColumnViewModel(SummaryColumnModel model, bool isClientUI = false)
            : base(model)
        {
            _isClientUI = isClientUI;
        }

        #region プロパティ

        public bool ModifiedEnabled
        {
            get { return Model.ModifiedEnabled; }
            set { Model.ModifiedEnabled = value; }
        }

        public bool IsNotDefaultEnabled
        {
            get { return Model.IsNotDefaultEnabled;}
            set { Model.IsNotDefaultEnabled = value; }
        }

        public string SummaryFilterType
        {
            get { return Model.SummaryFilterType; }
            set { Model.SummaryFilterType = value; }
        }

        public bool MemoryPrevState
        {
            get { return Model.MemoryPrevState; }
            set { Model.MemoryPrevState = value; }
        }

        public string JobPropFirstTab
        {
            get { return Model.JobPropFirstTab; }
            set { Model.JobPropFirstTab = value; }
        }
        public Visibility IsJobPropFirstTabVisible
        {
            get{
                // Only the first device entry is checked. For continuous-sheet paper the first-tab
                // setting is collapsed; otherwise it is visible.
                if(DeviceInfo.Items[0].IsContinuousSheet){
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }
        #endregion

        #region 表示制御関連
        /// <summary>
        /// ドライバー、ドロップUから見た場合
        /// </summary>
        public Visibility DriverDropInvisible
        {
            get { 
                // Visible when not opened as client UI, and Collapsed when it is.
                if(!_isClientUI){
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }
        
        /// <summary>
        /// Clientから見た場合
        /// </summary>
        public Visibility IsClientUIMockInvisible
        {
            get { 
                // Collapsed only when the flag is true and ServiceLocator.Standalone is also true.
                // The other three combinations all give Visible.
                if(_isClientUI){
                    if(ServiceLocator.Standalone){
                        return Visibility.Collapsed;
                    }
                    return Visibility.Visible;
                }
                return Visibility.Visible;
            }
        }
        #endregion
    }
}
