/*
 * Drives the raster image viewer dialog's markers and preview layout through bindable properties
 * that the view reads. SetPointInfomation takes points keyed 1 to 10 and shows the matching
 * coloured marker. It turns the point into a margin with GetRegisterPointMargin, records the point
 * in _registerPointMarginDict, and then hands the margin to SetPointVisibilityStatus. The two
 * SetRegisterPointVisibility overloads use the same numbering to switch a marker, or its four
 * numbered parts, on or off. SetPreViewShowKind sets grid rows, columns, spans and splitter size
 * from the chosen colour setting, while ChangeColorImage, HidenSelectedColorAdjustmentItem and
 * ClearColorConcentrationData update the colour lists the view displays. Every property setter
 * raises change notification under its own name.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;
    using TalviTec.PPSP.Framework.ViewModels;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.ResourceManager.Cms.Models;

    /// <summary>
    /// The View Model for Raster Image Viewer Window.
    /// </summary>
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        /// <summary>
        /// set point infomation
        /// </summary>
        /// <param name="registerPointDict">registerPointDict</param>
        /// <param name="pointNo">pointNo</param>
        private void SetPointInfomation(Dictionary<int, Point> registerPointDict, int pointNo)
        {
            // Marker numbers map to colours as 1 red, 2 yellow, 3 green, 4 light blue, 5 blue, 6
            // pink, 7 orange, 8 spring green, 9 blue violet and 10 gray. Any other number matches
            // no case, so nothing is shown or recorded. Both SetRegisterPointVisibility overloads
            // use this same numbering, so adding a colour means adding a case to all three
            // switches.
            switch (pointNo)
            {
                // Each case runs the same four steps in a fixed order: show the marker, compute
                // its margin, record the raw point, then pass the margin on. The margin must be
                // assigned before the last step because SetPointVisibilityStatus receives the
                // property's current value, not a fresh computation.
                case 1:
                    this.RedPointVisibility = Visibility.Visible;
                    // registerPointDict must contain pointNo. Otherwise the dictionary indexer
                    // throws KeyNotFoundException, and by then the marker has already been made
                    // Visible.
                    this.RedPointMargin = this.GetRegisterPointMargin(this.PointWidth, this.PointHeight, registerPointDict[pointNo]);
                    // The dictionary keeps the source Point, not the computed Thickness.
                    // Dictionary.Add throws ArgumentException when the key already exists, so
                    // _registerPointMarginDict must be emptied before the same marker is placed a
                    // second time.
                    this._registerPointMarginDict.Add(pointNo, registerPointDict[pointNo]);
                    // Runs after the point has been recorded, so the entry for pointNo already
                    // exists in _registerPointMarginDict when SetPointVisibilityStatus is entered.
                    this.SetPointVisibilityStatus(pointNo, this.RedPointMargin);
                    break;
                // Marker 2 (yellow) uses the same steps and order as case 1, reading
                // registerPointDict[2].
                case 2:
                    this.YellowPointVisibility = Visibility.Visible;
                    this.YellowPointMargin = this.GetRegisterPointMargin(this.PointWidth, this.PointHeight, registerPointDict[pointNo]);
                    this._registerPointMarginDict.Add(pointNo, registerPointDict[pointNo]);
                    this.SetPointVisibilityStatus(pointNo, this.YellowPointMargin);
                    break;
                // Marker 3 (green) uses the same steps and order as case 1, reading
                // registerPointDict[3].
                case 3:
                    this.GreenPointVisibility = Visibility.Visible;
                    this.GreenPointMargin = this.GetRegisterPointMargin(this.PointWidth, this.PointHeight, registerPointDict[pointNo]);
                    this._registerPointMarginDict.Add(pointNo, registerPointDict[pointNo]);
                    this.SetPointVisibilityStatus(pointNo, this.GreenPointMargin);
                    break;
                // Marker 4 (light blue), followed by marker 5 (plain blue). The two are easy to
                // swap by mistake when cases are edited.
                case 4:
                    this.LightBluePointVisibility = Visibility.Visible;
                    this.LightBluePointMargin = this.GetRegisterPointMargin(this.PointWidth, this.PointHeight, registerPointDict[pointNo]);
                    this._registerPointMarginDict.Add(pointNo, registerPointDict[pointNo]);
                    this.SetPointVisibilityStatus(pointNo, this.LightBluePointMargin);
                    break;
                case 5:
                    this.BluePointVisibility = Visibility.Visible;
                    this.BluePointMargin = this.GetRegisterPointMargin(this.PointWidth, this.PointHeight, registerPointDict[pointNo]);
                    this._registerPointMarginDict.Add(pointNo, registerPointDict[pointNo]);
                    this.SetPointVisibilityStatus(pointNo, this.BluePointMargin);
                    break;
                // Markers 6 to 10 repeat the pattern. Each writes its own Visibility and Margin
                // pair and adds its own key, so one call changes exactly one marker.
                case 6:
                    this.PinkPointVisibility = Visibility.Visible;
                    this.PinkPointMargin = this.GetRegisterPointMargin(this.PointWidth, this.PointHeight, registerPointDict[pointNo]);
                    this._registerPointMarginDict.Add(pointNo, registerPointDict[pointNo]);
                    this.SetPointVisibilityStatus(pointNo, this.PinkPointMargin);
                    break;
                case 7:
                    this.OrangePointVisibility = Visibility.Visible;
                    this.OrangePointMargin = this.GetRegisterPointMargin(this.PointWidth, this.PointHeight, registerPointDict[pointNo]);
                    this._registerPointMarginDict.Add(pointNo, registerPointDict[pointNo]);
                    this.SetPointVisibilityStatus(pointNo, this.OrangePointMargin);
                    break;
                case 8:
                    this.SpringGreenPointVisibility = Visibility.Visible;
                    this.SpringGreenPointMargin = this.GetRegisterPointMargin(this.PointWidth, this.PointHeight, registerPointDict[pointNo]);
                    this._registerPointMarginDict.Add(pointNo, registerPointDict[pointNo]);
                    this.SetPointVisibilityStatus(pointNo, this.SpringGreenPointMargin);
                    break;
                case 9:
                    this.BlueVioletPointVisibility = Visibility.Visible;
                    this.BlueVioletPointMargin = this.GetRegisterPointMargin(this.PointWidth, this.PointHeight, registerPointDict[pointNo]);
                    this._registerPointMarginDict.Add(pointNo, registerPointDict[pointNo]);
                    this.SetPointVisibilityStatus(pointNo, this.BlueVioletPointMargin);
                    break;
                // Gray is marker 10, the highest number handled. A pointNo of 11 or more is
                // ignored rather than rejected.
                case 10:
                    this.GrayPointVisibility = Visibility.Visible;
                    this.GrayPointMargin = this.GetRegisterPointMargin(this.PointWidth, this.PointHeight, registerPointDict[pointNo]);
                    this._registerPointMarginDict.Add(pointNo, registerPointDict[pointNo]);
                    this.SetPointVisibilityStatus(pointNo, this.GrayPointMargin);
                    break;
            }
        }

        /// <summary>
        /// Numbered part 1 of the red marker (number 1). In this file it is written by the
        /// four-argument SetRegisterPointVisibility with pointNo 1, which always sets Num1 to Num4
        /// together.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility RedPointNum1Visibility
        {
            // Plain read of the backing field. Every property in this block has the same shape: a
            // field read on get, and a field write followed by notification on set.
            get
            {
                return this._redPointNum1Visibility;
            }

            set
            {
                this._redPointNum1Visibility = value;
                // The literal must match the property name exactly, because it is the name the
                // view's binding listens for. Renaming the property without updating the string
                // stops the view from updating.
                this.OnPropertyChanged("RedPointNum1Visibility");
            }
        }

        /// <summary>
        /// Numbered part 2 of the red marker. It is stored apart from RedPointVisibility, so it can
        /// be Visible while the marker as a whole is Collapsed.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility RedPointNum2Visibility
        {
            get
            {
                return this._redPointNum2Visibility;
            }

            set
            {
                this._redPointNum2Visibility = value;
                // No equality check comes before the notification, so assigning the current value
                // still raises a change event.
                this.OnPropertyChanged("RedPointNum2Visibility");
            }
        }

        /// <summary>
        /// Numbered part 3 of the red marker. It receives the third visibility argument when
        /// pointNo is 1.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility RedPointNum3Visibility
        {
            get
            {
                return this._redPointNum3Visibility;
            }

            set
            {
                this._redPointNum3Visibility = value;
                this.OnPropertyChanged("RedPointNum3Visibility");
            }
        }

        /// <summary>
        /// Numbered part 4 of the red marker. It receives the last visibility argument when pointNo
        /// is 1.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility RedPointNum4Visibility
        {
            get
            {
                return this._redPointNum4Visibility;
            }

            set
            {
                this._redPointNum4Visibility = value;
                this.OnPropertyChanged("RedPointNum4Visibility");
            }
        }

        /// <summary>
        /// Visibility of marker 1 as a whole. Case 1 of SetPointInfomation sets it Visible when the
        /// point is placed, and the two-argument SetRegisterPointVisibility can hide or show it
        /// later without touching its margin.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility RedPointVisibility
        {
            get
            {
                return this._redPointVisibility;
            }

            // In WPF, Collapsed takes the element out of layout while Hidden keeps its space. The
            // methods here pass on whatever value the caller gives.
            set
            {
                this._redPointVisibility = value;
                this.OnPropertyChanged("RedPointVisibility");
            }
        }

        /// <summary>
        /// Position of marker 1 as a Thickness, taken from GetRegisterPointMargin with PointWidth,
        /// PointHeight and the marker's point. It is computed once per placement, so a later change
        /// to PointWidth or PointHeight does not move the marker until SetPointInfomation runs
        /// again.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Thickness RedPointMargin
        {
            get
            {
                return this._redPointMargin;
            }

            set
            {
                this._redPointMargin = value;
                this.OnPropertyChanged("RedPointMargin");
            }
        }

        /// <summary>
        /// A second Thickness for marker 1, held in its own field apart from RedPointMargin.
        /// SetPointInfomation does not write it, so the two margins can differ.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Thickness RedNavigatorPointMargin
        {
            get
            {
                return this._redNavigatorPointMargin;
            }

            set
            {
                this._redNavigatorPointMargin = value;
                this.OnPropertyChanged("RedNavigatorPointMargin");
            }
        }

        /// <summary>
        /// Overall visibility of marker 2. Case 2 of SetPointInfomation sets it Visible, and the
        /// two-argument SetRegisterPointVisibility can switch it afterwards.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility YellowPointVisibility
        {
            get
            {
                return this._yellowPointVisibility;
            }

            set
            {
                this._yellowPointVisibility = value;
                this.OnPropertyChanged("YellowPointVisibility");
            }
        }

        /// <summary>
        /// Placement of marker 2. It is assigned before SetPointVisibilityStatus is called in case
        /// 2, and that method receives this property's value.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Thickness YellowPointMargin
        {
            get
            {
                return this._yellowPointMargin;
            }

            set
            {
                this._yellowPointMargin = value;
                this.OnPropertyChanged("YellowPointMargin");
            }
        }

        /// <summary>
        /// The numbered parts of marker 2 are written together by the four-argument
        /// SetRegisterPointVisibility with pointNo 2, and the first of the four arguments lands
        /// here.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility YellowPointNum1Visibility
        {
            get
            {
                return this._yellowPointNum1Visibility;
            }

            set
            {
                this._yellowPointNum1Visibility = value;
                this.OnPropertyChanged("YellowPointNum1Visibility");
            }
        }

        /// <summary>
        /// Second numbered part of marker 2. Its value is independent of YellowPointVisibility.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility YellowPointNum2Visibility
        {
            get
            {
                return this._yellowPointNum2Visibility;
            }

            set
            {
                this._yellowPointNum2Visibility = value;
                this.OnPropertyChanged("YellowPointNum2Visibility");
            }
        }

        /// <summary>
        /// Third numbered part of marker 2, set from the third argument when pointNo is 2.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility YellowPointNum3Visibility
        {
            get
            {
                return this._yellowPointNum3Visibility;
            }

            set
            {
                this._yellowPointNum3Visibility = value;
                this.OnPropertyChanged("YellowPointNum3Visibility");
            }
        }

        /// <summary>
        /// Receives the fourth argument of the four-argument SetRegisterPointVisibility when
        /// pointNo is 2.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility YellowPointNum4Visibility
        {
            get
            {
                return this._yellowPointNum4Visibility;
            }

            set
            {
                this._yellowPointNum4Visibility = value;
                this.OnPropertyChanged("YellowPointNum4Visibility");
            }
        }

        /// <summary>
        /// A separate Thickness from YellowPointMargin. Neither SetPointInfomation nor the
        /// visibility helpers assign it.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Thickness YellowNavigatorPointMargin
        {
            get
            {
                return this._yellowNavigatorPointMargin;
            }

            set
            {
                this._yellowNavigatorPointMargin = value;
                this.OnPropertyChanged("YellowNavigatorPointMargin");
            }
        }

        /// <summary>
        /// Overall visibility of marker 3. Hiding it through SetRegisterPointVisibility leaves
        /// GreenPointMargin and the recorded point unchanged, so showing it again restores the same
        /// position.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility GreenPointVisibility
        {
            get
            {
                return this._greenPointVisibility;
            }

            set
            {
                this._greenPointVisibility = value;
                this.OnPropertyChanged("GreenPointVisibility");
            }
        }

        /// <summary>
        /// Thickness for marker 3, derived from PointWidth, PointHeight and registerPointDict[3]. A
        /// new margin is assigned each time case 3 of SetPointInfomation runs.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Thickness GreenPointMargin
        {
            get
            {
                return this._greenPointMargin;
            }

            set
            {
                this._greenPointMargin = value;
                this.OnPropertyChanged("GreenPointMargin");
            }
        }

        /// <summary>
        /// First numbered part of marker 3. Each setter raises its own change event, so one
        /// four-argument SetRegisterPointVisibility call for pointNo 3 produces four notifications.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility GreenPointNum1Visibility
        {
            get
            {
                return this._greenPointNum1Visibility;
            }

            set
            {
                this._greenPointNum1Visibility = value;
                this.OnPropertyChanged("GreenPointNum1Visibility");
            }
        }

        /// <summary>
        /// Second numbered part of marker 3.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility GreenPointNum2Visibility
        {
            get
            {
                return this._greenPointNum2Visibility;
            }

            set
            {
                this._greenPointNum2Visibility = value;
                this.OnPropertyChanged("GreenPointNum2Visibility");
            }
        }

        /// <summary>
        /// Third numbered part of marker 3.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility GreenPointNum3Visibility
        {
            get
            {
                return this._greenPointNum3Visibility;
            }

            set
            {
                this._greenPointNum3Visibility = value;
                this.OnPropertyChanged("GreenPointNum3Visibility");
            }
        }

        /// <summary>
        /// Fourth numbered part of marker 3, the last argument in the pointNo 3 case.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility GreenPointNum4Visibility
        {
            get
            {
                return this._greenPointNum4Visibility;
            }

            set
            {
                this._greenPointNum4Visibility = value;
                this.OnPropertyChanged("GreenPointNum4Visibility");
            }
        }

        /// <summary>
        /// Navigator counterpart of GreenPointMargin, kept in its own field and not written by the
        /// methods here.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Thickness GreenNavigatorPointMargin
        {
            get
            {
                return this._greenNavigatorPointMargin;
            }

            set
            {
                this._greenNavigatorPointMargin = value;
                this.OnPropertyChanged("GreenNavigatorPointMargin");
            }
        }

        /// <summary>
        /// Overall visibility of marker 4. The numbered parts below are independent of it and do
        /// not change when it does.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility LightBluePointVisibility
        {
            get
            {
                return this._lightBluePointVisibility;
            }

            set
            {
                this._lightBluePointVisibility = value;
                this.OnPropertyChanged("LightBluePointVisibility");
            }
        }

        /// <summary>
        /// Position of marker 4. Like every margin here, it holds GetRegisterPointMargin's result
        /// as of placement time.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Thickness LightBluePointMargin
        {
            get
            {
                return this._lightBluePointMargin;
            }

            set
            {
                this._lightBluePointMargin = value;
                this.OnPropertyChanged("LightBluePointMargin");
            }
        }

        /// <summary>
        /// Numbered part 1 of marker 4, written by SetRegisterPointVisibility with pointNo 4.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility LightBluePointNum1Visibility
        {
            get
            {
                return this._lightBluePointNum1Visibility;
            }

            set
            {
                this._lightBluePointNum1Visibility = value;
                this.OnPropertyChanged("LightBluePointNum1Visibility");
            }
        }

        /// <summary>
        /// Numbered part 2 of marker 4.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility LightBluePointNum2Visibility
        {
            get
            {
                return this._lightBluePointNum2Visibility;
            }

            set
            {
                this._lightBluePointNum2Visibility = value;
                this.OnPropertyChanged("LightBluePointNum2Visibility");
            }
        }

        /// <summary>
        /// Numbered part 3 of marker 4.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility LightBluePointNum3Visibility
        {
            get
            {
                return this._lightBluePointNum3Visibility;
            }

            set
            {
                this._lightBluePointNum3Visibility = value;
                this.OnPropertyChanged("LightBluePointNum3Visibility");
            }
        }

        /// <summary>
        /// Numbered part 4 of marker 4.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility LightBluePointNum4Visibility
        {
            get
            {
                return this._lightBluePointNum4Visibility;
            }

            set
            {
                this._lightBluePointNum4Visibility = value;
                this.OnPropertyChanged("LightBluePointNum4Visibility");
            }
        }

        /// <summary>
        /// Navigator margin for marker 4. No code here derives it from LightBluePointMargin.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Thickness LightBlueNavigatorPointMargin
        {
            get
            {
                return this._lightBlueNavigatorPointMargin;
            }

            set
            {
                this._lightBlueNavigatorPointMargin = value;
                this.OnPropertyChanged("LightBlueNavigatorPointMargin");
            }
        }

        /// <summary>
        /// Overall visibility of marker 5. Light blue is number 4 and blue is number 5, and this
        /// must be kept in mind when cases are added or reordered in the three switches.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility BluePointVisibility
        {
            get
            {
                return this._bluePointVisibility;
            }

            set
            {
                this._bluePointVisibility = value;
                this.OnPropertyChanged("BluePointVisibility");
            }
        }

        /// <summary>
        /// Position of marker 5, computed in case 5 from registerPointDict[5].
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Thickness BluePointMargin
        {
            get
            {
                return this._bluePointMargin;
            }

            set
            {
                this._bluePointMargin = value;
                this.OnPropertyChanged("BluePointMargin");
            }
        }

        /// <summary>
        /// Numbered part 1 of marker 5, taken from the first visibility argument when pointNo is 5.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility BluePointNum1Visibility
        {
            get
            {
                return this._bluePointNum1Visibility;
            }

            set
            {
                this._bluePointNum1Visibility = value;
                this.OnPropertyChanged("BluePointNum1Visibility");
            }
        }

        /// <summary>
        /// Numbered part 2 of marker 5.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility BluePointNum2Visibility
        {
            get
            {
                return this._bluePointNum2Visibility;
            }

            set
            {
                this._bluePointNum2Visibility = value;
                this.OnPropertyChanged("BluePointNum2Visibility");
            }
        }

        /// <summary>
        /// Numbered part 3 of marker 5.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility BluePointNum3Visibility
        {
            get
            {
                return this._bluePointNum3Visibility;
            }

            set
            {
                this._bluePointNum3Visibility = value;
                this.OnPropertyChanged("BluePointNum3Visibility");
            }
        }

        /// <summary>
        /// Numbered part 4 of marker 5.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility BluePointNum4Visibility
        {
            get
            {
                return this._bluePointNum4Visibility;
            }

            set
            {
                this._bluePointNum4Visibility = value;
                this.OnPropertyChanged("BluePointNum4Visibility");
            }
        }

        /// <summary>
        /// Navigator margin for marker 5, separate from BluePointMargin.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Thickness BlueNavigatorPointMargin
        {
            get
            {
                return this._blueNavigatorPointMargin;
            }

            set
            {
                this._blueNavigatorPointMargin = value;
                this.OnPropertyChanged("BlueNavigatorPointMargin");
            }
        }

        /// <summary>
        /// Overall visibility of marker 6, set Visible by case 6 of SetPointInfomation.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility PinkPointVisibility
        {
            get
            {
                return this._pinkPointVisibility;
            }

            set
            {
                this._pinkPointVisibility = value;
                this.OnPropertyChanged("PinkPointVisibility");
            }
        }

        /// <summary>
        /// Position of marker 6. It is passed to SetPointVisibilityStatus right after point 6 is
        /// recorded.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Thickness PinkPointMargin
        {
            get
            {
                return this._pinkPointMargin;
            }

            set
            {
                this._pinkPointMargin = value;
                this.OnPropertyChanged("PinkPointMargin");
            }
        }

        /// <summary>
        /// Numbered part 1 of marker 6, set when SetRegisterPointVisibility receives pointNo 6.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility PinkPointNum1Visibility
        {
            get
            {
                return this._pinkPointNum1Visibility;
            }

            set
            {
                this._pinkPointNum1Visibility = value;
                this.OnPropertyChanged("PinkPointNum1Visibility");
            }
        }

        /// <summary>
        /// Numbered part 2 of marker 6.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility PinkPointNum2Visibility
        {
            get
            {
                return this._pinkPointNum2Visibility;
            }

            set
            {
                this._pinkPointNum2Visibility = value;
                this.OnPropertyChanged("PinkPointNum2Visibility");
            }
        }

        /// <summary>
        /// Numbered part 3 of marker 6.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility PinkPointNum3Visibility
        {
            get
            {
                return this._pinkPointNum3Visibility;
            }

            set
            {
                this._pinkPointNum3Visibility = value;
                this.OnPropertyChanged("PinkPointNum3Visibility");
            }
        }

        /// <summary>
        /// Numbered part 4 of marker 6.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility PinkPointNum4Visibility
        {
            get
            {
                return this._pinkPointNum4Visibility;
            }

            set
            {
                this._pinkPointNum4Visibility = value;
                this.OnPropertyChanged("PinkPointNum4Visibility");
            }
        }

        /// <summary>
        /// Navigator margin for marker 6, stored apart from PinkPointMargin.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Thickness PinkNavigatorPointMargin
        {
            get
            {
                return this._pinkNavigatorPointMargin;
            }

            set
            {
                this._pinkNavigatorPointMargin = value;
                this.OnPropertyChanged("PinkNavigatorPointMargin");
            }
        }

        /// <summary>
        /// Overall visibility of marker 7. The two-argument SetRegisterPointVisibility with pointNo
        /// 7 writes it.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility OrangePointVisibility
        {
            get
            {
                return this._orangePointVisibility;
            }

            set
            {
                this._orangePointVisibility = value;
                this.OnPropertyChanged("OrangePointVisibility");
            }
        }

        /// <summary>
        /// Position of marker 7, from registerPointDict[7] run through GetRegisterPointMargin.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Thickness OrangePointMargin
        {
            get
            {
                return this._orangePointMargin;
            }

            set
            {
                this._orangePointMargin = value;
                this.OnPropertyChanged("OrangePointMargin");
            }
        }

        /// <summary>
        /// Numbered part 1 of marker 7. Together with parts 2 to 4, it is written in a single call
        /// of the four-argument overload.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility OrangePointNum1Visibility
        {
            get
            {
                return this._orangePointNum1Visibility;
            }

            set
            {
                this._orangePointNum1Visibility = value;
                this.OnPropertyChanged("OrangePointNum1Visibility");
            }
        }

        /// <summary>
        /// Numbered part 2 of marker 7.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility OrangePointNum2Visibility
        {
            get
            {
                return this._orangePointNum2Visibility;
            }

            set
            {
                this._orangePointNum2Visibility = value;
                this.OnPropertyChanged("OrangePointNum2Visibility");
            }
        }

        /// <summary>
        /// Numbered part 3 of marker 7.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility OrangePointNum3Visibility
        {
            get
            {
                return this._orangePointNum3Visibility;
            }

            set
            {
                this._orangePointNum3Visibility = value;
                this.OnPropertyChanged("OrangePointNum3Visibility");
            }
        }

        /// <summary>
        /// Numbered part 4 of marker 7.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility OrangePointNum4Visibility
        {
            get
            {
                return this._orangePointNum4Visibility;
            }

            set
            {
                this._orangePointNum4Visibility = value;
                this.OnPropertyChanged("OrangePointNum4Visibility");
            }
        }

        /// <summary>
        /// Navigator margin for marker 7, not set by any method here.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Thickness OrangeNavigatorPointMargin
        {
            get
            {
                return this._orangeNavigatorPointMargin;
            }

            set
            {
                this._orangeNavigatorPointMargin = value;
                this.OnPropertyChanged("OrangeNavigatorPointMargin");
            }
        }

        /// <summary>
        /// Overall visibility of marker 8. Like the others, it is raised to Visible only through
        /// case 8 of SetPointInfomation or the two-argument overload.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility SpringGreenPointVisibility
        {
            get
            {
                return this._springGreenPointVisibility;
            }

            set
            {
                this._springGreenPointVisibility = value;
                this.OnPropertyChanged("SpringGreenPointVisibility");
            }
        }

        /// <summary>
        /// Position of marker 8, computed from the point stored under key 8.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Thickness SpringGreenPointMargin
        {
            get
            {
                return this._springGreenPointMargin;
            }

            set
            {
                this._springGreenPointMargin = value;
                this.OnPropertyChanged("SpringGreenPointMargin");
            }
        }

        /// <summary>
        /// Numbered part 1 of marker 8, written with pointNo 8.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility SpringGreenPointNum1Visibility
        {
            get
            {
                return this._springGreenPointNum1Visibility;
            }

            set
            {
                this._springGreenPointNum1Visibility = value;
                this.OnPropertyChanged("SpringGreenPointNum1Visibility");
            }
        }

        /// <summary>
        /// Numbered part 2 of marker 8.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility SpringGreenPointNum2Visibility
        {
            get
            {
                return this._springGreenPointNum2Visibility;
            }

            set
            {
                this._springGreenPointNum2Visibility = value;
                this.OnPropertyChanged("SpringGreenPointNum2Visibility");
            }
        }

        /// <summary>
        /// Numbered part 3 of marker 8.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility SpringGreenPointNum3Visibility
        {
            get
            {
                return this._springGreenPointNum3Visibility;
            }

            set
            {
                this._springGreenPointNum3Visibility = value;
                this.OnPropertyChanged("SpringGreenPointNum3Visibility");
            }
        }

        /// <summary>
        /// Numbered part 4 of marker 8.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility SpringGreenPointNum4Visibility
        {
            get
            {
                return this._springGreenPointNum4Visibility;
            }

            set
            {
                this._springGreenPointNum4Visibility = value;
                this.OnPropertyChanged("SpringGreenPointNum4Visibility");
            }
        }

        /// <summary>
        /// Navigator margin for marker 8, held separately from SpringGreenPointMargin.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Thickness SpringGreenNavigatorPointMargin
        {
            get
            {
                return this._springGreenNavigatorPointMargin;
            }

            set
            {
                this._springGreenNavigatorPointMargin = value;
                this.OnPropertyChanged("SpringGreenNavigatorPointMargin");
            }
        }

        /// <summary>
        /// Overall visibility of marker 9, the blue-violet marker.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility BlueVioletPointVisibility
        {
            get
            {
                return this._blueVioletPointVisibility;
            }

            set
            {
                this._blueVioletPointVisibility = value;
                this.OnPropertyChanged("BlueVioletPointVisibility");
            }
        }

        /// <summary>
        /// Position of marker 9, calculated from registerPointDict[9] with the current PointWidth
        /// and PointHeight.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Thickness BlueVioletPointMargin
        {
            get
            {
                return this._blueVioletPointMargin;
            }

            set
            {
                this._blueVioletPointMargin = value;
                this.OnPropertyChanged("BlueVioletPointMargin");
            }
        }

        /// <summary>
        /// Numbered part 1 of marker 9, written with pointNo 9.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility BlueVioletPointNum1Visibility
        {
            get
            {
                return this._blueVioletPointNum1Visibility;
            }

            set
            {
                this._blueVioletPointNum1Visibility = value;
                this.OnPropertyChanged("BlueVioletPointNum1Visibility");
            }
        }

        /// <summary>
        /// Numbered part 2 of marker 9.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility BlueVioletPointNum2Visibility
        {
            get
            {
                return this._blueVioletPointNum2Visibility;
            }

            set
            {
                this._blueVioletPointNum2Visibility = value;
                this.OnPropertyChanged("BlueVioletPointNum2Visibility");
            }
        }

        /// <summary>
        /// Numbered part 3 of marker 9.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility BlueVioletPointNum3Visibility
        {
            get
            {
                return this._blueVioletPointNum3Visibility;
            }

            set
            {
                this._blueVioletPointNum3Visibility = value;
                this.OnPropertyChanged("BlueVioletPointNum3Visibility");
            }
        }

        /// <summary>
        /// Numbered part 4 of marker 9.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility BlueVioletPointNum4Visibility
        {
            get
            {
                return this._blueVioletPointNum4Visibility;
            }

            set
            {
                this._blueVioletPointNum4Visibility = value;
                this.OnPropertyChanged("BlueVioletPointNum4Visibility");
            }
        }

        /// <summary>
        /// Navigator margin for marker 9, separate from BlueVioletPointMargin.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Thickness BlueVioletNavigatorPointMargin
        {
            get
            {
                return this._blueVioletNavigatorPointMargin;
            }

            set
            {
                this._blueVioletNavigatorPointMargin = value;
                this.OnPropertyChanged("BlueVioletNavigatorPointMargin");
            }
        }

        /// <summary>
        /// Overall visibility of marker 10, the highest number any switch here handles.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility GrayPointVisibility
        {
            get
            {
                return this._grayPointVisibility;
            }

            set
            {
                this._grayPointVisibility = value;
                this.OnPropertyChanged("GrayPointVisibility");
            }
        }

        /// <summary>
        /// Position of marker 10, computed in the last case of SetPointInfomation.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Thickness GrayPointMargin
        {
            get
            {
                return this._grayPointMargin;
            }

            set
            {
                this._grayPointMargin = value;
                this.OnPropertyChanged("GrayPointMargin");
            }
        }

        /// <summary>
        /// Numbered part 1 of marker 10, written with pointNo 10.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility GrayPointNum1Visibility
        {
            get
            {
                return this._grayPointNum1Visibility;
            }

            set
            {
                this._grayPointNum1Visibility = value;
                this.OnPropertyChanged("GrayPointNum1Visibility");
            }
        }

        /// <summary>
        /// Numbered part 2 of marker 10.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility GrayPointNum2Visibility
        {
            get
            {
                return this._grayPointNum2Visibility;
            }

            set
            {
                this._grayPointNum2Visibility = value;
                this.OnPropertyChanged("GrayPointNum2Visibility");
            }
        }

        /// <summary>
        /// Numbered part 3 of marker 10.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility GrayPointNum3Visibility
        {
            get
            {
                return this._grayPointNum3Visibility;
            }

            set
            {
                this._grayPointNum3Visibility = value;
                this.OnPropertyChanged("GrayPointNum3Visibility");
            }
        }

        /// <summary>
        /// Numbered part 4 of marker 10, the last property the four-argument overload can reach.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Visibility GrayPointNum4Visibility
        {
            get
            {
                return this._grayPointNum4Visibility;
            }

            set
            {
                this._grayPointNum4Visibility = value;
                this.OnPropertyChanged("GrayPointNum4Visibility");
            }
        }

        /// <summary>
        /// Navigator margin for marker 10, stored in its own field.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because using by View")]
        public Thickness GrayNavigatorPointMargin
        {
            get
            {
                return this._grayNavigatorPointMargin;
            }

            set
            {
                this._grayNavigatorPointMargin = value;
                this.OnPropertyChanged("GrayNavigatorPointMargin");
            }
        }

        /// <summary>
        /// Read-only command for the view. The getter returns the _showColorImageCmd field as is,
        /// and each execution receives the ColorConcentrationItemModel that the view passes as the
        /// command parameter.
        /// </summary>
        public DelegateCommand<ColorConcentrationItemModel> ShowColorImageCmd
        {
            get
            {
                return this._showColorImageCmd;
            }
        }

        /// <summary>
        /// hiden selected color adjustment item
        /// </summary>
        /// <param name="itemModel">current selected item model</param>
        private void HidenSelectedColorAdjustmentItem(ColorAdjustmentItemModel itemModel)
        {
            // Selects entries that share the selected item's PointNum but differ in
            // PointNumTreeVisibility, and the selected item never matches itself. ToList takes a
            // snapshot, because Where is lazy and removal would otherwise alter
            // ColorAdjustmentData while it is being enumerated. itemModel must not be null once
            // the collection has entries, since the filter reads it for each one.
            var adjustmentItems = ColorAdjustmentData.Where(
                    t => t.PointNum == itemModel.PointNum && t.PointNumTreeVisibility != itemModel.PointNumTreeVisibility).ToList();

            // Matches are stored in Model._hidenColorAdjustmentItemList before removal, so each
            // hidden entry stays reachable through the model after it leaves the displayed list.
            // An empty snapshot adds and removes nothing.
            adjustmentItems.ForEach(p => { Model._hidenColorAdjustmentItemList.Add(p);
                });

            // Removes the same snapshot entries. For a selection with PointNum 3, other PointNum 3
            // entries with a different PointNumTreeVisibility go, while PointNum 4 entries and
            // PointNum 3 entries with the same value stay.
            adjustmentItems.ForEach(p => { ColorAdjustmentData.Remove(p);
                });
        }
    }
}
