using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Media;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// 密度－色比較ビュー表示用情報クラス
    /// </summary>
    public class CalibDensityColorsModel : PropsDialogModel
    {
        #region Private fields

        /// <summary>
        /// Each ink occupies 256 consecutive indices of the 1024-entry graph data: C 0-255, M
        /// 256-511, Y 512-767 and K 768-1023. These bounds are passed to SetData as begin and end.
        /// </summary>
        private const int CPointNUM = 256;

        private const int MPointNUM = 512;

        private const int YPointNUM = 768;

        private const int MAXPointDATA = 1024;

        /// <summary>
        /// Side length used for both the canvas width and the canvas height.
        /// </summary>
        private const int LENGTH = 350;

        private const int ORG = 0;

        /// <summary>
        /// The calibration density colors factory
        /// </summary>
        private CalibDensityColorsFactory _factory;

        private uint _viewType;

        private bool _cIsChecked = false;
        private bool _mIsChecked = false;
        private bool _yIsChecked = false;
        private bool _kIsChecked = false;

        /// <summary>
        /// The calibrate properties
        /// </summary>
        private PropDict _props = new PropDict();

        /// <summary>
        /// The device identifier
        /// </summary>
        private uint _iotId = TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].Id;

        /// <summary>
        /// The maximum number points
        /// </summary>
        private int _maxNumPoints = 256;

        /// <summary>
        /// The width of the canvas.
        /// </summary>
        private int _canvasWidth = LENGTH;

        /// <summary>
        /// The height of the canvas.
        /// </summary>
        private int _canvasHeight = LENGTH;

        /// <summary>
        /// The c background
        /// </summary>
        private Color _cBackground = Color.FromArgb(230, 206, 254, 254);

        /// <summary>
        /// The current graph data
        /// </summary>
        private PropDict _currentGraphData = new PropDict();

        /// <summary>
        /// The target graph data
        /// </summary>
        private PropDict _targetGraphData = new PropDict();

        /// <summary>
        /// The predict graph data
        /// </summary>
        private PropDict _predictGraphData = new PropDict();

        /// <summary>
        /// The 色読み(計算処理)タイプ
        /// </summary>
        private uint _cmykOneType = (uint)CmykOneType.ONE_TYPE_B;

        /// <summary>
        /// The c points list
        /// </summary>
        private List<PointCollection> _cPointsList = new List<PointCollection>();

        /// <summary>
        /// The m background
        /// </summary>
        private Color _mBackground = Color.FromArgb(230, 254, 206, 254);

        /// <summary>
        /// The m points list
        /// </summary>
        private List<PointCollection> _mPointsList = new List<PointCollection>();

        /// <summary>
        /// The y background
        /// </summary>
        private Color _yBackground = Color.FromArgb(230, 254, 254, 206);

        /// <summary>
        /// The y points list
        /// </summary>
        private List<PointCollection> _yPointsList = new List<PointCollection>();

        /// <summary>
        /// The k background
        /// </summary>
        private Color _kBackground = Color.FromArgb(230, 214, 214, 214);

        /// <summary>
        /// The k points list
        /// </summary>
        private List<PointCollection> _kPointsList = new List<PointCollection>();

        /// <summary>
        /// The stroke list
        /// </summary>
        private List<Color> _strokeList = new List<Color>();

        /// <summary>
        /// The cur background
        /// </summary>
        private Color _cmykBackground = Color.FromArgb(230, 214, 214, 214);

        /// <summary>
        /// The cur points list
        /// </summary>
        private List<PointCollection> _cmykPointsList = new List<PointCollection>();

        /// <summary>
        /// The cmyk density color
        /// </summary>
        private CMYK_DENSITYCLOR_T _cmykDensityColor = new CMYK_DENSITYCLOR_T();
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="CalibDensityColorsModel"/> class.
        /// </summary>
        /// <param name="iotId">A device id.</param>
        /// <param name="factory">A calibration density colors factory.</param>
        /// <param name="cmykDensityColor">A CMYK density color.</param>
        public CalibDensityColorsModel(uint iotId, CalibDensityColorsFactory factory, CMYK_DENSITYCLOR_T cmykDensityColor)
        {
            // Copies every field out of the passed density-colour value; Load writes the same
            // fields back into _cmykDensityColor.
            this._iotId = iotId;
            this._factory = factory;
            this.ViewType = cmykDensityColor.viewType;
            this.CBackground = cmykDensityColor.cBackground;
            this.CPointsList = cmykDensityColor.cPointsList;
            this.MBackground = cmykDensityColor.mBackground;
            this.MPointsList = cmykDensityColor.mPointsList;
            this.YBackground = cmykDensityColor.yBackground;
            this.YPointsList = cmykDensityColor.yPointsList;
            this.KBackground = cmykDensityColor.kBackground;
            this.KPointsList = cmykDensityColor.kPointsList;
            this.StrokeList = cmykDensityColor.strokeList;
            this.CurrentGraphData = cmykDensityColor.currentGraphData;
            this.TargetGraphData = cmykDensityColor.targetGraphData;
            this.PredictGraphData = cmykDensityColor.predictGraphData;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets/Sets maximum number points
        /// </summary>  
        public int MaxNumPoints
        {
            get
            {
                return this._maxNumPoints;
            }

            set
            {
                this._maxNumPoints = value;
                this.OnPropertyChanged("MaxNumPoints");
            }
        }

        /// <summary>
        /// Gets CanvasWidth
        /// </summary>  
         public int CanvasWidth
         {
             get
             {
                return this._canvasWidth;
             }
         }

        /// <summary>
        /// Gets CanvasHeight
        /// </summary>
         public int CanvasHeight
         {
         get
         {
            return this._canvasHeight;
         }
         }
        /// <summary>
        /// Gets/Sets C background
        /// </summary>  
        public Color CBackground
        {
            get
            {
                return this._cBackground;
            }

            set
            {
                this._cBackground = value;
                this.OnPropertyChanged("CBackground");
            }
        }

        /// <summary>
        /// Gets/Sets current graph data
        /// </summary>  
        public PropDict CurrentGraphData
        {
            get
            {
                return this._currentGraphData;
            }

            set
            {
                this._currentGraphData = value;
                this.OnPropertyChanged("CurrentGraphData");
            }
        }

        /// <summary>
        /// Gets/Sets target graph data
        /// </summary>  
        public PropDict TargetGraphData
        {
            get
            {
                return this._targetGraphData;
            }

            set
            {
                this._targetGraphData = value;
                this.OnPropertyChanged("TargetGraphData");
            }
        }

        /// <summary>
        /// Gets/Sets predict graph data
        /// </summary>  
        public PropDict PredictGraphData
        {
            get
            {
                return this._predictGraphData;
            }

            set
            {
                this._predictGraphData = value;
                this.OnPropertyChanged("PredictGraphData");
            }
        }

        /// <summary>
        /// Gets/Sets 色読み(計算処理)タイプ
        /// </summary>  
        public uint CMYKOneType
        {
            get
            {
                return this._cmykOneType;
            }

            set
            {
                this._cmykOneType = value;
                this.OnPropertyChanged("CMYKOneType");
            }
        }

        /// <summary>
        /// Gets/Sets view type
        /// ビュータイプ CMYK=0, C= 1, M= 2, Y= 3
        /// </summary>  
        public uint ViewType
        {
            get
            {
                return this._viewType;
            }

            set
            {
                this._viewType = value;
                this.OnPropertyChanged("ViewType");
            }
        }
        
        /// <summary>
        /// Gets/Sets C points list
        /// </summary>  
        public List<PointCollection> CPointsList
        {
            get
            {
                return this._cPointsList;
            }

            set
            {
                this._cPointsList = value;
                this.OnPropertyChanged("CPointsList");
            }
        }

        /// <summary>
        /// Gets/Sets M background
        /// </summary>  
        public Color MBackground
        {
            get
            {
                return this._mBackground;
            }

            set
            {
                this._mBackground = value;
                this.OnPropertyChanged("MBackground");
            }
        }

        /// <summary>
        /// Gets/Sets M points list
        /// </summary>  
        public List<PointCollection> MPointsList
        {
            get
            {
                return this._mPointsList;
            }

            set
            {
                this._mPointsList = value;
                this.OnPropertyChanged("MPointsList");
            }
        }

        /// <summary>
        /// Gets/Sets Y background
        /// </summary>  
        public Color YBackground
        {
            get
            {
                return this._yBackground;
            }

            set
            {
                this._yBackground = value;
                this.OnPropertyChanged("YBackground");
            }
        }

        /// <summary>
        /// Gets/Sets Y points list
        /// </summary>  
        public List<PointCollection> YPointsList
        {
            get
            {
                return this._yPointsList;
            }

            set
            {
                this._yPointsList = value;
                this.OnPropertyChanged("YPointsList");
            }
        }

        /// <summary>
        /// Gets/Sets K background
        /// </summary>  
        public Color KBackground
        {
            get
            {
                return this._kBackground;
            }

            set
            {
                this._kBackground = value;
                this.OnPropertyChanged("KBackground");
            }
        }

        /// <summary>
        /// Gets/Sets K points list
        /// </summary>  
        public List<PointCollection> KPointsList
        {
            get
            {
                return this._kPointsList;
            }

            set
            {
                this._kPointsList = value;
                this.OnPropertyChanged("KPointsList");
            }
        }

        /// <summary>
        /// Gets/Sets stroke list
        /// </summary>  
        public List<Color> StrokeList
        {
            get
            {
                return this._strokeList;
            }

            set
            {
                this._strokeList = value;
                this.OnPropertyChanged("StrokeList");
            }
        }

        /// <summary>
        /// Gets/Sets current background
        /// </summary>  
        public Color CMYKBackground
        {
            get
            {
                return this._cmykBackground;
            }

            set
            {
                this._cmykBackground = value;
                this.OnPropertyChanged("CMYKBackground");
            }
        }

        /// <summary>
        /// Gets/Sets current points list
        /// </summary>  
        public List<PointCollection> CMYKPointsList
        {
            get
            {
                return this._cmykPointsList;
            }

            set
            {
                this._cmykPointsList = value;
                this.OnPropertyChanged("CMYKPointsList");
            }
        }

        /// <summary>
        /// Gets/Sets CMYK density color
        /// </summary>  
        public CMYK_DENSITYCLOR_T CMYKDensityColor
        {
            get
            {
                return this._cmykDensityColor;
            }

            set
            {
                this._cmykDensityColor = value;
                this.OnPropertyChanged("CMYKDensityColor");
            }
        }

        /// <summary>
        /// Gets/Sets C is checked
        /// </summary>  
        public bool CIsChecked
        {
            get
            {
                return this._cIsChecked;
            }

            set
            {
                this._cIsChecked = value;
                this.OnPropertyChanged("CIsChecked");
            }
        }

        /// <summary>
        /// Gets/Sets M is checked
        /// </summary>  
        public bool MIsChecked
        {
            get
            {
                return this._mIsChecked;
            }

            set
            {
                this._mIsChecked = value;
                this.OnPropertyChanged("MIsChecked");
            }
        }

        /// <summary>
        /// Gets/Sets Y is checked
        /// </summary>  
        public bool YIsChecked
        {
            get
            {
                return this._yIsChecked;
            }

            set
            {
                this._yIsChecked = value;
                this.OnPropertyChanged("YIsChecked");
            }
        }

        /// <summary>
        /// Gets/Sets K is checked
        /// </summary>  
        public bool KIsChecked
        {
            get
            {
                return this._kIsChecked;
            }

            set
            {
                this._kIsChecked = value;
                this.OnPropertyChanged("KIsChecked");
            }
        }
        #endregion

        #region implementation of PropsDialogModel

        /// <summary>
        /// Method of initialize, called when the view enter.
        /// </summary>
        /// <param name="completed">The completion status.</param>
        public override void Load(Action<bool> completed)
        {
            // ViewType selects the ink and its index range. A value matching none of the four
            // graph types skips SetData and leaves every checkbox unset.
            uint type = this.ViewType;

            if (type.Equals((uint)CMYK_DENSITYCLOR_T.CMYK.C))
            {
                // when current show is C
                this.CMYKBackground = this.CBackground;

                // area point
                this.CMYKPointsList = this.CPointsList;

                // show current type
                this.CIsChecked = true;

                // The point lists are assigned by reference here, so the Clear and Add in SetData
                // also rewrite the list held by CPointsList, and likewise for M, Y and K.
                this.SetData(this.CurrentGraphData, this.TargetGraphData, ORG, CPointNUM, this.PredictGraphData);
            }
            else if (type.Equals((uint)CMYK_DENSITYCLOR_T.CMYK.M))
            {
                // when current show is M
                this.CMYKBackground = this.MBackground;

                // area point
                this.CMYKPointsList = this.MPointsList;

                // show current type
                this.MIsChecked = true;

                this.SetData(this.CurrentGraphData, this.TargetGraphData, CPointNUM, MPointNUM, this.PredictGraphData);
            }
            else if (type.Equals((uint)CMYK_DENSITYCLOR_T.CMYK.Y))
            {
                // when current show is Y
                this.CMYKBackground = this.YBackground;

                // area point
                this.CMYKPointsList = this.YPointsList;

                // show current type
                this.YIsChecked = true;

                this.SetData(this.CurrentGraphData, this.TargetGraphData, MPointNUM, YPointNUM, this.PredictGraphData);
            }
            else if (this.ViewType.Equals((uint)CMYK_DENSITYCLOR_T.CMYK.K))
            {
                // when current show is K
                this.CMYKBackground = this.KBackground;

                // area point
                this.CMYKPointsList = this.KPointsList;

                // show current type
                this.KIsChecked = true;

                this.SetData(this.CurrentGraphData, this.TargetGraphData, YPointNUM, MAXPointDATA, this.PredictGraphData);
            }

            // Syncs the exposed CMYKDensityColor with the current properties so bindings see the
            // loaded state.
            this._cmykDensityColor.viewType = this.ViewType;
            this._cmykDensityColor.cBackground = this.CBackground;
            this._cmykDensityColor.cPointsList = this.CPointsList;
            this._cmykDensityColor.mBackground = this.MBackground;
            this._cmykDensityColor.mPointsList = this.MPointsList;
            this._cmykDensityColor.yBackground = this.YBackground;
            this._cmykDensityColor.yPointsList = this.YPointsList;
            this._cmykDensityColor.kBackground = this.KBackground;
            this._cmykDensityColor.kPointsList = this.KPointsList;
            this._cmykDensityColor.strokeList = this.StrokeList;
            this._cmykDensityColor.currentGraphData = this.CurrentGraphData;
            this._cmykDensityColor.targetGraphData = this.TargetGraphData;
            this._cmykDensityColor.predictGraphData = this.PredictGraphData;

            // update data.
            this.OnPropertyChanged("CMYKDensityColor");

            Logger.Debug("Show CalibDensityColors succeeded.");
            completed(true);
        }

        /// <summary>
        /// Set data
        /// </summary>
        /// <param name="currentDict">Current data</param>
        /// <param name="targetDict">Target data</param>
        /// <param name="beg">Begin number</param>
        /// <param name="end">End number</param>
        /// <param name="predictDict">Predict data</param>
        public void SetData(PropDict currentDict, PropDict targetDict, int beg, int end, PropDict predictDict)
        {
            PointCollection pointCollectionTarget = new PointCollection();
            PointCollection pointCollectionCurrent = new PointCollection();
            PointCollection pointCollectionPredict = new PointCollection();
            Point tp = new Point(0, 0);
            Point cp = new Point(0, 0);
            Point pp = new Point(0, 0);

            // With beg=256 and end=512 this reads keys "currentGraphData256" to
            // "currentGraphData511" for M.
            for (int i = beg; i < end; i++)
            {
                // current
                cp.X = i % CPointNUM;
                // With a null dictionary, Y keeps its previous value, which is 0 on the first
                // pass.
                if (currentDict != null)
                {
                    cp.Y = (double)currentDict.Get<double>("currentGraphData" + i.ToString());
                }

                // target
                tp.X = i % CPointNUM;
                if (targetDict != null)
                {
                    tp.Y = (double)targetDict.Get<double>("targetGraphData" + i.ToString());
                }

                // predict
                pp.X = i % CPointNUM;
                if (predictDict != null)
                {
                    // The predict key prefix is "predictedGraphData", not "predictGraphData".
                    pp.Y = (double)predictDict.Get<double>("predictedGraphData" + i.ToString());
                }

                // Point is a struct, so Add stores a copy; reusing cp, tp and pp across iterations
                // does not alter points already added.
                pointCollectionCurrent.Add(cp);
                pointCollectionTarget.Add(tp);
                pointCollectionPredict.Add(pp);
            }

            // The order is target, current, predict; anything that reads this list by index
            // depends on it.
            this.CMYKPointsList.Clear();
            this.CMYKPointsList.Add(pointCollectionTarget);
            this.CMYKPointsList.Add(pointCollectionCurrent);
            this.CMYKPointsList.Add(pointCollectionPredict);
            this.OnPropertyChanged("CMYKPointsList");
        }

        /// <summary>
        /// Method of setting property.
        /// </summary>
        /// <param name="completed">The completion status.</param>
        public override void Apply(Action<bool> completed)
        {
            completed(true);
        }
    }
    #endregion
    /// <summary>
    /// 色読み(計算処理)タイプ
    /// </summary>
    public enum CmykOneType : uint
    {
        ONE_TYPE_B
    }
}
