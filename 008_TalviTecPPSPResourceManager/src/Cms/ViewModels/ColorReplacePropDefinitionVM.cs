using System;
using System.Collections.Generic;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using System.Windows.Media;
using System.Windows;
using System.Linq;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// The view model for the color replace property definition dialog.
    /// </summary>
    public class ColorReplacePropDefinitionVM : PropsDialogViewModel<ColorReplacePropDefinitionModel>
    {
        /// <summary>
        /// These names are swapped too: RIGHT_BRACKET holds "(" and LEFT_BRACKET holds ")". Both
        /// are only stripped, so the order has no effect.
        /// </summary>
        private const string RIGHT_BRACKET = "(";
        private const string LEFT_BRACKET = ")";
        private const char COMMA = ',';

        /// <summary>
        /// Select command
        /// </summary>
        private RelayCommand<ColorReplacePropDefinitionVM> _selectCommand;

        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether IsEdit.
        /// </summary>
        /// <value>
        /// A value indicating whether IsEdit.
        /// </value>
        public bool IsEdit
        {
            get
            {
                return Model.IsEdit;
            }

            set
            {
                Model.IsEdit = value;
            }
        }

        /// <summary>
        /// Gets or sets ColorCMYKList.
        /// </summary>
        /// <value>
        /// List.
        /// </value>
        public List<string> ColorCMYKList
        {
            get
            {
                return Model.ColorCMYKList;
            }

            set
            {
                Model.ColorCMYKList = value;
            }
        }

        /// <summary>
        /// Gets or sets spotName.
        /// </summary>
        /// <value>
        /// string.
        /// </value>
        public string SpotName
        {
            get
            {
                return Model.SpotName;
            }

            set
            {
                Model.SpotName = value;
            }
        }

        /// <summary>
        /// Gets or sets InType.
        /// </summary>
        /// <value>
        /// string.
        /// </value>
        public string InType
        {
            get
            {
                return Model.InType;
            }

            set
            {
                Model.InType = value;
            }
        }

        /// <summary>
        /// Gets InCmykVisibility.
        /// </summary>
        /// <value>
        /// Visibility.
        /// </value>
        public Visibility InCmykVisibility
        {
            get
            {
                if (!InType.Equals(((int)ColorType.CMYK).ToString()))
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Gets InRgbVisibility.
        /// </summary>
        /// <value>
        /// Visibility.
        /// </value>
        public Visibility InRgbVisibility
        {
            get
            {
                if (!InType.Equals(((int)ColorType.RGB).ToString()))
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Gets or sets InC.
        /// </summary>
        /// <value>
        /// double.
        /// </value>
        public double InC
        {
            get
            {
                return Model.InC;
            }

            set
            {
                Model.InC = value;
            }
        }

        /// <summary>
        /// Gets or sets InM.
        /// </summary>
        /// <value>
        /// double.
        /// </value>
        public double InM
        {
            get
            {
                return Model.InM;
            }

            set
            {
                Model.InM = value;
            }
        }

        /// <summary>
        /// Gets or sets InY.
        /// </summary>
        /// <value>
        /// double.
        /// </value>
        public double InY
        {
            get
            {
                return Model.InY;
            }

            set
            {
                Model.InY = value;
            }
        }

        /// <summary>
        /// Gets or sets InK.
        /// </summary>
        /// <value>
        /// double.
        /// </value>
        public double InK
        {
            get
            {
                return Model.InK;
            }

            set
            {
                Model.InK = value;
            }
        }

        /// <summary>
        /// Gets or sets InR.
        /// </summary>
        /// <value>
        /// int.
        /// </value>
        public int InR
        {
            get
            {
                return Model.InR;
            }

            set
            {
                Model.InR = value;
            }
        }

        /// <summary>
        /// Gets or sets InG.
        /// </summary>
        /// <value>
        /// int.
        /// </value>
        public int InG
        {
            get
            {
                return Model.InG;
            }

            set
            {
                Model.InG = value;
            }
        }

        /// <summary>
        /// Gets or sets InB.
        /// </summary>
        /// <value>
        /// int.
        /// </value>
        public int InB
        {
            get
            {
                return Model.InB;
            }

            set
            {
                Model.InB = value;
            }
        }

        /// <summary>
        /// Gets InColor.
        /// </summary>
        /// <value>
        /// Color.
        /// </value>
        public Color InColor
        {
            get
            {
                return Model.InColor;
            }
        }

        /// <summary>
        /// Gets or sets Acceptable.
        /// </summary>
        /// <value>
        /// int.
        /// </value>
        public int Acceptable
        {
            get
            {
                return Model.Acceptable;
            }

            set
            {
                Model.Acceptable = value;
            }
        }

        /// <summary>
        /// _outType
        /// </summary>
        private string _outType = ((int)ColorType.RGB).ToString();

        /// <summary>
        /// Gets or sets OutType.
        /// </summary>
        /// <value>
        /// string.
        /// </value>
        public string OutType
        {
            get
            {
                return Model.OutType;
            }

            set
            {
                Model.OutType = value;
                // SelectCommand depends on OutType, so the button state must be refreshed whenever
                // OutType changes.
                _selectCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Gets OutCmykEnability.
        /// </summary>
        /// <value>
        /// bool.
        /// </value>
        public bool OutCmykEnability
        {
            get
            {
                return OutType.Equals(((int)ColorType.CMYK).ToString());
            }
        }

        /// <summary>
        /// Gets OutSpotEnability.
        /// </summary>
        /// <value>
        /// bool.
        /// </value>
        public bool OutSpotEnability
        {
            get
            {
                return OutType.Equals(((int)ColorType.Spot).ToString());
            }
        }

        /// <summary>
        /// Gets or sets OutC.
        /// </summary>
        /// <value>
        /// double.
        /// </value>
        public double OutC
        {
            get
            {
                return Model.OutC;
            }

            set
            {
                Model.OutC = value;
            }
        }

        /// <summary>
        /// Gets or sets OutM.
        /// </summary>
        /// <value>
        /// double.
        /// </value>
        public double OutM
        {
            get
            {
                return Model.OutM;
            }

            set
            {
                Model.OutM = value;
            }
        }

        /// <summary>
        /// Gets or sets OutY.
        /// </summary>
        /// <value>
        /// double.
        /// </value>
        public double OutY
        {
            get
            {
                return Model.OutY;
            }

            set
            {
                Model.OutY = value;
            }
        }

        /// <summary>
        /// Gets or sets OutK.
        /// </summary>
        /// <value>
        /// double.
        /// </value>
        public double OutK
        {
            get
            {
                return Model.OutK;
            }

            set
            {
                Model.OutK = value;
            }
        }

        /// <summary>
        /// Gets OutColor.
        /// </summary>
        /// <value>
        /// Color.
        /// </value>
        public Color OutColor
        {
            get
            {
                return Model.OutColor;
            }
        }

        /// <summary>
        /// Gets CmykMin.
        /// </summary>
        /// <value>
        /// double.
        /// </value>
        public double CmykMin
        {
            get
            {
                return Model.CmykMin;
            }
        }

        /// <summary>
        /// Gets CmykMax.
        /// </summary>
        /// <value>
        /// double.
        /// </value>
        public double CmykMax
        {
            get
            {
                return Model.CmykMax;
            }
        }

        /// <summary>
        /// Gets RgbMin.
        /// </summary>
        /// <value>
        /// int.
        /// </value>
        public int RgbMin
        {
            get
            {
                return Model.RgbMin;
            }
        }

        /// <summary>
        /// Gets RgbMax.
        /// </summary>
        /// <value>
        /// int.
        /// </value>
        public int RgbMax
        {
            get
            {
                return Model.RgbMax;
            }
        }

        /// <summary>
        /// Gets AcceptableMin.
        /// </summary>
        /// <value>
        /// int.
        /// </value>
        public int AcceptableMin
        {
            get
            {
                return Model.AcceptableMin;
            }
        }

        /// <summary>
        /// Gets AcceptableMax.
        /// </summary>
        /// <value>
        /// int.
        /// </value>
        public int AcceptableMax
        {
            get
            {
                return Model.AcceptableMax;
            }
        }
        /// <summary>
        /// Gets a value indicating whether the spot name is read only.
        /// </summary>
        [DependentProperty("OutType")]
        public bool IsSpotNameReadOnly
        {
            get
            {
                // The spot name is editable only for a Spot output in local data mode. Otherwise
                // it is set by the picker.
                return !OutType.Equals(((int)ColorType.Spot).ToString()) || !Model.IsLocalDataMode;
            }
        }

        /// <summary>
        /// Gets a value indicating wether the set button is visible.
        /// </summary>
        public Visibility IsSelectBtnVisible
        {
            get
            {
                if (Model.IsLocalDataMode)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Gets SelectCommand.
        /// </summary>
        /// <value>
        /// RelayCommand.
        /// </value>
        public RelayCommand<ColorReplacePropDefinitionVM> SelectCommand
        {
            get
            {
                return _selectCommand;
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// ColorReplacePropDefinitionVM .
        /// </summary>
        /// <param name="model">
        /// Type ColorReplacePropDefinitionModel.
        /// </param>
        public ColorReplacePropDefinitionVM(ColorReplacePropDefinitionModel model)
            : base(model)
        {
            _selectCommand = new RelayCommand<ColorReplacePropDefinitionVM>(SelectExecute, SelectCanExecute);
        }
        #endregion

        #region Command Events

        /// <summary>
        /// CommandSelectExecute event.
        /// </summary>
        /// <param name="parameter">
        /// The parameters of the method that this handler is associated with.
        /// </param>
        public void SelectExecute(object parameter)
        {
            // Here the picker is opened with isFromOriginal set to false, because it chooses the
            // output spot colour.
            ColorReplaceSelectSpotFactory factory = new ColorReplaceSelectSpotFactory(isFromOriginal : false);
            factory.ShowDialog((result, dict) =>
            {
                if (dict != null)
                {
                    string strColor = ((PropDict)dict).Get<string>("PreviewColor");
                    // "PreviewColor" is expected as "(c,m,y,k)". A null string would throw on
                    // Replace.
                    ColorCMYKList = strColor.Replace(RIGHT_BRACKET, string.Empty).Replace(LEFT_BRACKET, string.Empty).Split(COMMA).ToList();
                    SpotName = ((PropDict)dict).Get<string>("SpotName");
                }
            }, SpotName);
        }

        /// <summary>
        /// Can Execute.
        /// </summary>
        /// <param name="parameter">
        /// Parameter.
        /// </param>
        /// <returns>
        /// bool value.
        /// </returns>
        public bool SelectCanExecute(object parameter)
        {
            return OutType.Equals(((int)ColorType.Spot).ToString());
        }

        /// <summary>
        /// Apply dispose model value to job template value.
        /// </summary>
        /// <param name="completed">
        /// The result of apply method.
        /// </param>
        public override void Apply(Action<bool> completed)
        {
            // Every output type other than CMYK needs a spot name here, including RGB. When the
            // name is missing, completed(false) is called and the base Apply is skipped.
            if (!OutType.Equals(((int)ColorType.CMYK).ToString()) && string.IsNullOrEmpty(SpotName))
            {
                AsyncMessage.ShowErrorMessage(null, "colorReplace_not_select_spotColor");
                completed(false);
                return;
            }

            base.Apply(completed);
        }
        #endregion
    }
}
