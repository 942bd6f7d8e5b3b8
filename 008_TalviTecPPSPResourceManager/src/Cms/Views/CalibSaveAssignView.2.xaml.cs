/*
 * Code-behind for the calibration save assignment view, which limits input once the controls
 * exist. The file name box takes at most 48 bytes and rejects the characters in the filter's
 * Windows default prohibited set, and the comment box is capped at the shared resource comment
 * length.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Common;
using TalviTec.PPSP.Common.Utilities;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;


namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// キャリブレーションチャート保存アサインView class
    /// </summary>
    public partial class CalibSaveAssignView
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CalibSaveAssignView()
        {

            InitializeComponent();
            // These limits must follow InitializeComponent, which creates FileName and Comment.
            FileName.MaxByteLength = 48;
            ByteInputFilter HandlingcoordinatesFilter = new ByteInputFilter();
            HandlingcoordinatesFilter.ProhibitWinDefaultChars();
            HandlingcoordinatesFilter.AddTextChangedEventHander(FileName);

            Comment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        
        
        }

    }
}
