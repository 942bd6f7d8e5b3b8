/*
 * Backs a dialog for editing three spot colour halftone targets. Each target has a percentage, L,
 * a and b values, a preview colour and an enabled flag, all stored in the shared model. Setting
 * any L, a or b asks the model to recompute that target's preview colour from its current triplet.
 * Each target also has a command that has the model interpolate Lab values at the target's
 * percentage and then writes them back through the same setters. A single flag disables the
 * commands while an interpolation waits for its callback, and reported property changes are
 * re-raised on this object.
 */
using System;
using System.ComponentModel;
using System.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class SpotColorHalftoneTargetVM : PropsDialogViewModel<SpotColorHalftoneTargetModel>
    {
        private const string INITIAL_COLOR = "0.00,0.00,0.00";
        /// <summary>
        /// The percentage runs from 1 to 99, L from 0 to 100, and a and b from -128 to 127. These
        /// only seed the bindable Min/Max properties below, which can be changed afterwards.
        /// </summary>
        private const int MINVALUE_0 = 0;
        private const int PRENCENTMINVAL_1 = 1;
        private const int PRENCENTMAXVAL_99 = 99;
        private const int LMAXVALUE_100 = 100;
        private const int ABMINVALUE_NEGATIVE128 = -128;
        private const int ABMAXVALUE_127 = 127;
        private SpotColorHalftoneTargetModel model;
		/// <summary>
		/// Shared by all three commands: it is false while an interpolation started by any of them
		/// waits for its callback, so every CanExecute returns false during that time.
		/// </summary>
		private bool interpolate_Flag = true;
        private int _prencentMinValue = PRENCENTMINVAL_1;
        private int _prencentMaxValue = PRENCENTMAXVAL_99;
        private int _lMinValue = MINVALUE_0;
        private int _lMaxValue = LMAXVALUE_100;
        private int _aMinValue = ABMINVALUE_NEGATIVE128;
        private int _aMaxValue = ABMAXVALUE_127;
        private int _bMinValue = ABMINVALUE_NEGATIVE128;
        private int _bMaxValue = ABMAXVALUE_127;

        /// <summary>
        /// Returns a fixed localised label text rather than a value from the model.
        /// </summary>
        public string PrecentValue
        {
            get { return ApplicationStrings.spotColorTarget_Prencent100_lbl; }
        }

        public string SpotColorEditLValue
        {
            get { return model.SpotColorEditLValue; }
            set { model.SpotColorEditLValue = value; }
        }
        public string SpotColorEditAValue
        {
            get { return model.SpotColorEditAValue; }
            set { model.SpotColorEditAValue = value; }
        }
        public string SpotColorEditBValue
        {
            get { return model.SpotColorEditBValue; }
            set { model.SpotColorEditBValue = value; }
        }

        public string RectChangedColor
        {
            get { return model.RectChangedColor; }
            set { model.RectChangedColor = value; }
        }
        /// <summary>
        /// These bounds only store a value and raise a change notification; nothing in this class
        /// checks the model's values against them.
        /// </summary>
        public int PrencentMinValue
        {
            get { return _prencentMinValue; }
            set
            {
                _prencentMinValue = value;
                OnPropertyChanged("PrencentMinValue");
            }
        }
        public int PrencentMaxValue
        {
            get { return _prencentMaxValue; }
            set
            {
                _prencentMaxValue = value;
                OnPropertyChanged("PrencentMaxValue");
            }
        }
        public int LMinValue
        {
            get { return _lMinValue; }
            set
            {
                _lMinValue = value;
                OnPropertyChanged("LMinValue");
            }
        }
        public int LMaxValue
        {
            get { return _lMaxValue; }
            set
            {
                _lMaxValue = value;
                OnPropertyChanged("LMaxValue");
            }
        }
        public int AMinValue
        {
            get { return _aMinValue; }
            set
            {
                _aMinValue = value;
                OnPropertyChanged("AMinValue");
            }
        }
        public int AMaxValue
        {
            get { return _aMaxValue; }
            set
            {
                _aMaxValue = value;
                OnPropertyChanged("AMaxValue");
            }
        }
        public int BMinValue
        {
            get { return _bMinValue; }
            set
            {
                _bMinValue = value;
                OnPropertyChanged("BMinValue");
            }
        }
        public int BMaxValue
        {
            get { return _bMaxValue; }
            set
            {
                _bMaxValue = value;
                OnPropertyChanged("BMaxValue");
            }
        }


        // FirstPrencent value
        //====================
        public int FirstPrencentValue
        {
            get { return model.FirstPrencentValue; }
            set { model.FirstPrencentValue = value; }
        }
        public double FirstLValue
        {
            get 
            {
                return model.FirstLValue;
            }
            set
            {
                model.FirstLValue = value;
                // Each L, a or b change recomputes the First preview colour from all three current
                // values. The callback does nothing, so the result is visible only through the
                // model.
                model.LabtoRectColor(FirstLValue, FirstAValue, FirstBValue,
                        SpotColorHalftoneTargetModel.ChangedColorEnum.First,
                        (res) =>
                        {
                        },
					false);
            }
        }
        public double FirstAValue
        {
            get 
            {
                return model.FirstAValue;
            }
            set
            {
                model.FirstAValue = value;
                model.LabtoRectColor(FirstLValue, FirstAValue, FirstBValue,
                        SpotColorHalftoneTargetModel.ChangedColorEnum.First,
                        (res) =>
                        {
                        },
					    false);
            }
        }
        public double FirstBValue
        {
            get 
            {
                return model.FirstBValue;
            }
            set
            {
                model.FirstBValue = value;
                model.LabtoRectColor(FirstLValue, FirstAValue, FirstBValue,
                        SpotColorHalftoneTargetModel.ChangedColorEnum.First,
                        (res) =>
                        {
                        },
					false);
            }
        }
        public string FirstRectChangedColor 
        {
            get { return model.FirstRectChangedColor; }
            set { model.FirstRectChangedColor = value; }
        }

        /// <summary>
        /// Changing the flag makes the First command re-query its CanExecute, which requires
        /// FirstTarget to be true.
        /// </summary>
        public bool FirstTarget
        {
            get { return model.FirstTarget; }
            set
            {
                model.FirstTarget = value;
                _firstPrencentCommand.OnCanExecuteChanged();
            }
        }

        // SecondPrencent value
        //======================
        public int SecondPrencentValue
        {
            get { return model.SecondPrencentValue; }
            set { model.SecondPrencentValue = value; }
        }
        public double SecondLValue
        {
            get 
            {
                return model.SecondLValue;
            }
            set
            {
                model.SecondLValue = value;
                // This works the same as the First values, but it recomputes the Second preview
                // colour.
                model.LabtoRectColor(SecondLValue, SecondAValue, SecondBValue,
                        SpotColorHalftoneTargetModel.ChangedColorEnum.Second,
                        (res) =>
                        {
                        },
					false);
            }
        }
        public double SecondAValue
        {
            get { return model.SecondAValue; }
            set
            {
                model.SecondAValue = value;
                model.LabtoRectColor(SecondLValue, SecondAValue, SecondBValue,
                        SpotColorHalftoneTargetModel.ChangedColorEnum.Second,
                        (res) =>
                        {
                        },
					false);
            }
        }
        public double SecondBValue
        {
            get { return model.SecondBValue; }
            set
            {
                model.SecondBValue = value;
                model.LabtoRectColor(SecondLValue, SecondAValue, SecondBValue,
                        SpotColorHalftoneTargetModel.ChangedColorEnum.Second,
                        (res) =>
                        {
                        },
					false);
            }
        }
        public string SecondRectChangedColor
        {
            get { return model.SecondRectChangedColor; }
            set { model.SecondRectChangedColor = value; }
        }

        public bool SecondTarget
        {
            get { return model.SecondTarget; }
            set
            {
                model.SecondTarget = value;
                // Re-queries the Second command, whose CanExecute depends on this flag.
                _secondPrencentCommand.OnCanExecuteChanged();
            }
        }
        // ThirdPrencent value
        // ====================
        public int ThirdPrencentValue
        {
            get { return model.ThirdPrencentValue; }
            set { model.ThirdPrencentValue = value; }
        }
        public double ThirdLValue
        {
            get 
            {
                return model.ThirdLValue;
            }
            set
            {
                model.ThirdLValue = value;
                // This works the same as the First values, but it recomputes the Third preview
                // colour.
                model.LabtoRectColor(ThirdLValue, ThirdAValue, ThirdBValue,
                        SpotColorHalftoneTargetModel.ChangedColorEnum.Third,
                        (res) =>
                        {
                        },
					false);
            }
        }
        public double ThirdAValue
        {
            get 
            {
                return model.ThirdAValue;
            }
            set
            {
                model.ThirdAValue = value;
                model.LabtoRectColor(ThirdLValue, ThirdAValue, ThirdBValue,
                        SpotColorHalftoneTargetModel.ChangedColorEnum.Third,
                        (res) =>
                        {
                        },
					false);
            }
        }
        public double ThirdBValue
        {
            get 
            {
                return model.ThirdBValue;
            }
            set
            {
                model.ThirdBValue = value;
                model.LabtoRectColor(ThirdLValue, ThirdAValue, ThirdBValue,
                        SpotColorHalftoneTargetModel.ChangedColorEnum.Third,
                        (res) =>
                        {
                        },
					false);
            }
        }
        public string ThirdRectChangedColor
        {
            get { return model.ThirdRectChangedColor; }
            set { model.ThirdRectChangedColor = value; }
        }

        public bool ThirdTarget
        {
            get { return model.ThirdTarget; }
            set
            {
                model.ThirdTarget = value;
                // Re-queries the Third command, whose CanExecute depends on this flag.
                _thirdPrencentCommand.OnCanExecuteChanged();
            }
        }

        public SpotColorHalftoneTargetVM(SpotColorHalftoneTargetModel model) : base(model)
        {
            this.model = model;
            
            // The view model subscribes to the object returned by
            // DependentPropertyAttribute.Initialize for itself and the model. Each property name
            // that object reports is re-raised here unchanged, so bindings see it under the same
            // name.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += SpotColorHalftoneTargetVM_PropertyChanged;
            // The Target setters call OnCanExecuteChanged on these command fields, so they rely on
            // the commands having been created here.
            _firstPrencentCommand = new DelegateCommand<SpotColorHalftoneTargetVM>(FirstPrencentExecute, FirstPrencentCanExecute);
            _secondPrencentCommand = new DelegateCommand<SpotColorHalftoneTargetVM>(SecondPrencentExecute, SecondPrencentCanExecute);
            _thirdPrencentCommand = new DelegateCommand<SpotColorHalftoneTargetVM>(ThirdPrencentExecute, ThirdPrencentCanExecute);
        }

        void SpotColorHalftoneTargetVM_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        private DelegateCommand<SpotColorHalftoneTargetVM> _firstPrencentCommand;
        public DelegateCommand<SpotColorHalftoneTargetVM> FirstPrencentCommand
        {
            get { return _firstPrencentCommand; }
        }
        /// <summary>
        /// The command clears the shared flag, has the model compute new_L, new_a and new_b for the
        /// percentage, and then requests a preview colour for them. The percentage is turned into a
        /// double by parsing its decimal text, so 50 becomes 50.0.
        /// </summary>
        public void FirstPrencentExecute(object parameter)
        {
			// Only this command raises CanExecuteChanged when the flag flips, even though the
			// other two commands also read the flag.
			interpolate_Flag = false;
			_firstPrencentCommand.OnCanExecuteChanged();
			model.Calculate(Double.Parse(FirstPrencentValue.ToString()));
            model.LabtoRectColor(model.new_L, model.new_a, model.new_b, 
                SpotColorHalftoneTargetModel.ChangedColorEnum.First, (res) =>
                    {
                        // Only a true result writes the values back. Going through the FirstL/A/B
                        // setters stores each value and triggers three more preview
                        // recalculations. Whatever the result, the flag is restored and the
                        // command re-queried, so a false result keeps the old values and enables
                        // the command again if FirstTarget is on.
                        if (res == true)
                        {
                            FirstLValue = model.new_L;
                            FirstAValue = model.new_a;
                            FirstBValue = model.new_b;
                        }
						interpolate_Flag = true;
                        _firstPrencentCommand.OnCanExecuteChanged();
                    },
					false);
        }
        /// <summary>
        /// Enabled only when the First target is on and no interpolation from any of the three
        /// commands is pending.
        /// </summary>
        public bool FirstPrencentCanExecute(object parameter)
        {
            return (FirstTarget && interpolate_Flag);
        }

        private DelegateCommand<SpotColorHalftoneTargetVM> _secondPrencentCommand;
        public DelegateCommand<SpotColorHalftoneTargetVM> SecondPrencentCommand
        {
            get { return _secondPrencentCommand; }
        }
        public void SecondPrencentExecute(object parameter)
        {
			interpolate_Flag = false;
			_secondPrencentCommand.OnCanExecuteChanged();
			// Same sequence as the First command, using the Second percentage; for example 25 is
			// parsed as 25.0 before Calculate runs.
			model.Calculate(Double.Parse(SecondPrencentValue.ToString()));
            model.LabtoRectColor(model.new_L, model.new_a, model.new_b,
                SpotColorHalftoneTargetModel.ChangedColorEnum.Second, (res) =>
                {
                    // A true result writes through the Second setters, which each recompute the
                    // Second preview colour, and the flag is restored in every case.
                    if (res == true)
                    {
                        SecondLValue = model.new_L;
                        SecondAValue = model.new_a;
                        SecondBValue = model.new_b;
                    }
					interpolate_Flag = true;
                    _secondPrencentCommand.OnCanExecuteChanged();
                },
					false);
        }
        /// <summary>
        /// Enabled only when the Second target is on and the shared flag shows no interpolation
        /// pending.
        /// </summary>
        public bool SecondPrencentCanExecute(object parameter)
        {
            return (SecondTarget && interpolate_Flag);
        }

        private DelegateCommand<SpotColorHalftoneTargetVM> _thirdPrencentCommand;
        public DelegateCommand<SpotColorHalftoneTargetVM> ThirdPrencentCommand
        {
            get { return _thirdPrencentCommand; }
        }
        public void ThirdPrencentExecute(object parameter)
        {
			interpolate_Flag = false;
			_thirdPrencentCommand.OnCanExecuteChanged();
			// Same sequence as the First command, using the Third percentage and updating the
			// Third preview colour.
			model.Calculate(Double.Parse(ThirdPrencentValue.ToString()));
            model.LabtoRectColor(model.new_L, model.new_a, model.new_b,
                SpotColorHalftoneTargetModel.ChangedColorEnum.Third, (res) =>
                {
                    // A true result writes through the Third setters, and the flag is restored and
                    // the command re-queried regardless of the result.
                    if (res == true)
                    {
                        ThirdLValue = model.new_L;
                        ThirdAValue = model.new_a;
                        ThirdBValue = model.new_b;
                    }
					interpolate_Flag = true;
                    _thirdPrencentCommand.OnCanExecuteChanged();
                },
					false);
        }
        /// <summary>
        /// Enabled only when the Third target is on and the shared flag shows no interpolation
        /// pending.
        /// </summary>
        public bool ThirdPrencentCanExecute(object parameter)
        {
            return (ThirdTarget && interpolate_Flag);
        }

    }
}
