/*
 * Code-behind for the calibration chart creation view; the constructor only loads the
 * markup-defined content through InitializeComponent and adds no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using TalviTec.PPSP.Common;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Views

{
    /// <summary>
    /// キャリブレーションチャート作成View class
    /// </summary>
    public partial class CalibCreationChartView 
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CalibCreationChartView()
        {
            InitializeComponent();
            
        }
    }
}
