/*
 * Binds a calibration density-colour dialog to its model. It exposes the graph size, graph data,
 * per-colour point lists, backgrounds and stroke colours straight from the model. Four commands
 * choose which colour's graph is shown. Each one makes its own flag the only one checked, stores a
 * view type and asks the factory to change the dialog title to match. The property setters write
 * the model directly and raise no change notification from this class.
 */
using System;
using System.Collections.Generic;

using System.Windows;

using Telerik.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using PortabilityHelper = TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.Services;
using static TalviTec.PPSP.Services.CEPCalibSeqStructures;
using TalviTec.PPSP.Foundation;
using System.Windows.Media;
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class CalibDensityColorsVM : PropsDialogViewModel<CalibDensityColorsModel>
    {
        /// <summary>
        /// Kept alongside the base class's model so the wrappers below can use the concrete
        /// CalibDensityColorsModel type. _factory is used only for ChangeTitle.
        /// </summary>
        private CalibDensityColorsModel _model;
        private CalibDensityColorsFactory _factory;

        /// <summary>
        /// One command per colour graph. Each is built once in the constructor and returned
        /// unchanged by the CCommand, MCommand, YCommand and KCommand properties.
        /// </summary>
        private DelegateCommand<CalibDensityColorsVM> _cCommand;
        private DelegateCommand<CalibDensityColorsVM> _mCommand;
        private DelegateCommand<CalibDensityColorsVM> _yCommand;
        private DelegateCommand<CalibDensityColorsVM> _kCommand;
        public CalibDensityColorsVM(CalibDensityColorsModel model, CalibDensityColorsFactory factory)
            : base(model)
        {
            _model = model;
            _factory = factory;

            // Each command pairs an Execute that switches the view to one colour with a CanExecute
            // that always returns true, so the command never disables its button.
            _cCommand = new DelegateCommand<CalibDensityColorsVM>(CExecute, CCanExecute);
            _mCommand = new DelegateCommand<CalibDensityColorsVM>(MExecute, MCanExecute);
            _yCommand = new DelegateCommand<CalibDensityColorsVM>(YExecute, YCanExecute);
            _kCommand = new DelegateCommand<CalibDensityColorsVM>(KExecute, KCanExecute);
        }

        #region プロパティ

        /// <summary>
        /// 策定された点の最大数
        /// </summary>
        public int MaxNumPoints
        {
            // Reads and writes here, and in every property below, go straight to the model;
            // nothing is cached in this class.
            get { return _model.MaxNumPoints; }
            set { _model.MaxNumPoints = value; }
        }
        /// <summary>
        /// グラフの幅
        /// </summary>
        public int CanvasWidth
        {
            get { return _model.CanvasWidth; }
        }
        /// <summary>
        /// グラフの高さ
        /// </summary>
        public int CanvasHeight
        {
            get { return _model.CanvasHeight; }
        }
        /// <summary>
        /// 色支持値
        /// </summary>
        public PropDict CurrentGraphData
        {
            get { return _model.CurrentGraphData; }
            set { _model.CurrentGraphData = value; }
        }
        /// <summary>
        /// 濃度色の計算タイプ（計算方式　グラフ・グラフの線・チャート用のポイント計算導出）
        /// </summary>
        public UInt32 CMYKOneType
        {
            get { return _model.CMYKOneType; }
            set { _model.CMYKOneType = value; }
        }
        /// <summary>
        /// 濃度色の表示タイプ
        /// </summary>
        public UInt32 ViewType
        {
            // The commands below use these view type codes: 0 for K, 1 for C, 2 for M and 3 for Y.
            get { return _model.ViewType; }
            set { _model.ViewType = value; }
        }
        /// <summary>
        /// 目標濃度値（比較目標）
        /// </summary>
        public PropDict TargetGraphData
        {
            get { return _model.TargetGraphData; }
            set { _model.TargetGraphData = value; }
        }
		/// <summary>
        /// Cグラフの背景色
        /// </summary>
        public Color CBackground
        {
            get { return _model.CBackground; }
            set { _model.CBackground = value; }
        }
        /// <summary>
        /// Cグラフのグラフ配列（座標点）
        /// </summary>
        public List<PointCollection> CPointsList
        {
            get { return _model.CPointsList; }
            set { _model.CPointsList = value; }
        }
        /// <summary>
        /// Mグラフの背景色
        /// </summary>
        public Color MBackground
        {
            get { return _model.MBackground; }
            set { _model.MBackground = value; }
        }
        /// <summary>
        /// Mグラフのグラフ配列（座標点）
        /// </summary>
        public List<PointCollection> MPointsList
        {
            get { return _model.MPointsList; }
            set { _model.MPointsList = value; }
        }
        /// <summary>
        /// Yグラフの背景色
        /// </summary>
        public Color YBackground
        {
            get { return _model.YBackground; }
            set { _model.YBackground = value; }
        }
        /// <summary>
        /// Yグラフのグラフ配列（座標点）
        /// </summary>
        public List<PointCollection> YPointsList
        {
            get { return _model.YPointsList; }
            set { _model.YPointsList = value; }
        }
        /// <summary>
        /// Kグラフの背景色
        /// </summary>
        public Color KBackground
        {
            get { return _model.KBackground; }
            set { _model.KBackground = value; }
        }
		/// <summary>
        /// Kグラフのグラフ配列（座標点）
        /// </summary>
        public List<PointCollection> KPointsList
        {
            get { return _model.KPointsList; }
            set { _model.KPointsList = value; }
        }
        /// <summary>
        /// 1グラフのライン色配列
        /// </summary>
        public List<Color> StrokeList
        {
            get { return _model.StrokeList; }
            set { _model.StrokeList = value; }
        }
        /// <summary>
        /// CMYKグラフの背景色
        /// </summary>
        public Color CMYKBackground
        {
            get { return _model.CMYKBackground; }
            set { _model.CMYKBackground = value; }
        }
		/// <summary>
        /// CMYKグラフのグラフ配列（座標点）
        /// </summary>
        public List<PointCollection> CMYKPointsList
        {
            get { return _model.CMYKPointsList; }
            set { _model.CMYKPointsList = value; }
        }
		/// <summary>
        /// 暫定グリッド用のリセットするための構造体
        /// </summary>
        public CMYK_DENSITYCLOR_T CMYKDensityColor
        {
            get { return _model.CMYKDensityColor; }
            set { _model.CMYKDensityColor = value; }
        }

        /// <summary>
        /// Only the Execute methods keep the four flags mutually exclusive. Setting one directly
        /// through these properties does not clear the others.
        /// </summary>
        public bool CIsChecked
        {
            get { return _model.CIsChecked; }
            set { _model.CIsChecked = value; }
        }
        public bool MIsChecked
        {
            get { return _model.MIsChecked; }
            set { _model.MIsChecked = value; }
        }
        public bool YIsChecked
        {
            get { return _model.YIsChecked; }
            set { _model.YIsChecked = value; }
        }
        public bool KIsChecked
        {
            get { return _model.KIsChecked; }
            set { _model.KIsChecked = value; }
        }
        #endregion プロパティ

        #region C
        public DelegateCommand<CalibDensityColorsVM> CCommand
        {
            get { return _cCommand; }
        }
        /// <summary>
        /// The parameter is ignored. The flags are set before ViewType, and ChangeTitle then
        /// receives the new ViewType, here 1.
        /// </summary>
        public void CExecute(object parameter)
        {
            CIsChecked = true;
            MIsChecked = false;
            YIsChecked = false;
            KIsChecked = false;
            ViewType = 1;
            _factory.ChangeTitle(ViewType);
        }
        public bool CCanExecute(object parameter)
        {
            return true;
        }
        #endregion C

        #region M
        public DelegateCommand<CalibDensityColorsVM> MCommand
        {
            get { return _mCommand; }
        }
        /// <summary>
        /// Same steps as CExecute, with M checked and ViewType 2.
        /// </summary>
        public void MExecute(object parameter)
        {
            CIsChecked = false;
            MIsChecked = true;
            YIsChecked = false;
            KIsChecked = false;
            ViewType = 2;
            _factory.ChangeTitle(ViewType);
        }
        public bool MCanExecute(object parameter)
        {
            return true;
        }
        #endregion M

        #region Y
        public DelegateCommand<CalibDensityColorsVM> YCommand
        {
            get { return _yCommand; }
        }
        /// <summary>
        /// Same steps as CExecute, with Y checked and ViewType 3.
        /// </summary>
        public void YExecute(object parameter)
        {
            CIsChecked = false;
            MIsChecked = false;
            YIsChecked = true;
            KIsChecked = false;
            ViewType = 3;
            _factory.ChangeTitle(ViewType);
        }
        public bool YCanExecute(object parameter)
        {
            return true;
        }
        #endregion Y

        #region K
        public DelegateCommand<CalibDensityColorsVM> KCommand
        {
            get { return _kCommand; }
        }
        public void KExecute(object parameter)
        {
            CIsChecked = false;
            MIsChecked = false;
            YIsChecked = false;
            KIsChecked = true;
            // K uses 0 rather than 4, so the numeric order of view types is K, C, M, Y.
            ViewType = 0;
            _factory.ChangeTitle(ViewType);
        }
        public bool KCanExecute(object parameter)
        {
            return true;
        }
        #endregion K

        #region Cioモード

        /// <summary>
        /// Adds nothing to the base cancel; completed is passed through unchanged.
        /// </summary>
        public override void Cancel(Action<bool> completed)
        {
            base.Cancel(completed);
        }

        #endregion Cioモード
    }
}
