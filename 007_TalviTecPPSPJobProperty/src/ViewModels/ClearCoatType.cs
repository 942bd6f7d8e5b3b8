/*
 * View model for the clear coat pattern choice, which turns five position buttons into
 * toggle-style commands. Each command holds the shared model and a fixed position string.
 * Executing a command writes its string to the model's ClearCoatTypePosition. CanExecute is false
 * while the model already holds that string, so only the current position's button is disabled.
 * Every model property change makes each command raise CanExecuteChanged, so the buttons refresh
 * after any selection.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.JobProperty.Models;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    /// <summary>
    /// Clear Coat Type View Model
    /// </summary>
    public class ClearCoatType : TalviTec.PPSP.Framework.ViewModels.PropsDialogViewModel<TalviTec.PPSP.JobProperty.Models.JobPropsBaseModel>
    {

        #region Constructor

        public ClearCoatType(Models.JobPropsBaseModel model)
            : base(model)
        {
            // Relays every PropertyChanged from the object returned by Initialize, so bindings on
            // this view model are notified under the same property names.
            var td = DependentPropertyAttribute.Initialize(this, model);
            td.PropertyChanged += JobPropsViewModel_PropertyChanged;
        }
        #endregion


        #region Property

        /// <summary>
        /// コールバック PropertyChangedEventArg
        /// </summary>
        /// <param name="sender">send元</param>
        /// <param name="e">パラメーター</param>
        private void JobPropsViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The name is passed on unchanged, so a notice reaches a binding here only if this
            // view model exposes a property with that name.
            this.OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        ///if you need in future other value other than template , pl ignore
        /// </summary>
        public bool OverwriteEnability
        {
            get
            {
                // Read fresh from Model.OptionKind on every get. Template gives true, and every
                // other kind gives false.
                PrintOptionKind printoption = base.Model.OptionKind;

                if (printoption == Models.PrintOptionKind.Template)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

        }

        [DependentProperty("ClearProcessType")]
        public bool IsClearCoatTypePatternSelected
        {
            get
            {
                // The model stores the type as a string, so 0 becomes "0" before the comparison.
                // The attribute above names ClearProcessType as the property this one depends on.
                return base.Model.ClearCoatType == ( 0).ToString();

            }
        }

        #endregion

        #region Command
        public ICommand TopLeftCommand
        {
            get
            {
                // The command is created on first get and cached, so every binding shares one
                // command and one model subscription. This one writes "0".
                return _topLeftCommand ?? (_topLeftCommand = new ChangeComboCommand(this.Model,(0).ToString()));
            }
        }

        public ICommand TopRightCommand
        {
            get
            {
                return _topRightCommand ?? (_topRightCommand = new ChangeComboCommand(this.Model, (1).ToString()));
            }
        }
        
        public ICommand CenterCommand
        {
            get
            {
                // Position strings do not follow visual order: top left is 0, top right 1, bottom
                // left 2, bottom right 3, and center 4.
                return _centerCommand ?? (_centerCommand = new ChangeComboCommand(this.Model, (4).ToString()));
            }
        }

        public ICommand BottomLeftCommand
        {
            get
            {
                return _bottomLeftCommand ?? (_bottomLeftCommand = new ChangeComboCommand(this.Model, (2).ToString()));
            }
        }

        public ICommand BottomRightCommand
        {
            get
            {
                return _bottomRightCommand ?? (_bottomRightCommand = new ChangeComboCommand(this.Model, (3).ToString()));
            }
        }

        private System.Windows.Input.ICommand _topLeftCommand;
        private System.Windows.Input.ICommand _topRightCommand;
        private System.Windows.Input.ICommand _centerCommand;
        private System.Windows.Input.ICommand _bottomLeftCommand;
        private System.Windows.Input.ICommand _bottomRightCommand;

        /// <summary>
        /// When click combination button, this command will be run
        /// </summary>
        public class ChangeComboCommand : ICommand
        {
            /// <summary>
            /// chage Index member, when run this command, behind model(in jobprop model) will be 
            /// set to this number as the value of ClearCoatTypePosition
            /// </summary>
            private string _changeIndex = null;
            private Models.JobPropsBaseModel _model = null;

            /// <summary>
            /// constructor
            /// </summary>
            public ChangeComboCommand(Models.JobPropsBaseModel model,string index)
            {
                _changeIndex = index;
                _model = model;
                // Listens to every model property, not only ClearCoatTypePosition, so any change
                // re-queries CanExecute.
                _model.PropertyChanged += new PropertyChangedEventHandler(Model_PropertyChanged);
            }

            /// <summary>
            /// subscribe model property changed
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                //since the model has changed, so button looks  changed( in XAML), 
                EventHandler handler = CanExecuteChanged;
                // Raised only when at least one handler is attached, for example a button bound to
                // this command.
                if (handler != null)
                {
                    handler(this, new EventArgs());
                }
            }

            /// <summary>
            /// check if  the index in combination button is already selected
            /// </summary>
            /// <param name="parameter"></param>
            /// <returns></returns>
            public bool CanExecute(object parameter)
            {
                // Example: with ClearCoatTypePosition "1", TopRightCommand returns false and its
                // bound button is disabled, while the other four return true. The parameter is
                // ignored.
                if (_changeIndex == _model.ClearCoatTypePosition)
                {
                    return false;
                }

                return true;
            }

            /// <summary>
            /// Do change in behind model , so button(also in XAML)  can change as well
            /// </summary>
            /// <param name="parameter"></param>
            public void Execute(object parameter)
            {
                // Writes this command's fixed position string and ignores the parameter.
                // CanExecute is re-queried only when the model raises PropertyChanged.
                _model.ClearCoatTypePosition = _changeIndex;

            }


            /// <summary>
            /// subscribe command event
            /// </summary>
            public event EventHandler CanExecuteChanged;
        }

        #endregion
    }
}
