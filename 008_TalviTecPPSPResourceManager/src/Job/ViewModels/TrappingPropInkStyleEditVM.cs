/*
 * Edit view model for the trapping ink style dialog. It hands the model to the base dialog class
 * and keeps its own typed reference. Every property reads or writes that model directly and raises
 * no change notification of its own.
 */
using System.Collections.ObjectModel;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class TrappingPropInkStyleEditVM : PropsDialogViewModel<TrappingInkStyleModel>
    {
        /// <summary>
        /// The same instance passed to the base constructor, kept with its concrete type so the ink
        /// lists and selections can be reached.
        /// </summary>
        private TrappingInkStyleModel _inkModel;

        public TrappingPropInkStyleEditVM(TrappingInkStyleModel model) : base(model)
        {
            _inkModel = model;
        }

        public ObservableCollection<InkStyleItemModel> InkNameList
        {
            get{ return _inkModel.InkNameList; }
        }

        public ObservableCollection<string> SpotColorNameList
        {
            get { return _inkModel.SpotColorNameList; }
        }

        /// <summary>
        /// The selected ink entry is stored on the model, so the dialog reads it from there.
        /// </summary>
        public InkStyleItemModel InkNameSelect
        {
            get { return _inkModel.SelInkName; }
            set { _inkModel.SelInkName = value;}
        }
        public int InkNameId
        {
            get { return _inkModel.InkNameId; }
            set { _inkModel.InkNameId = value; }
        }

        public bool IsInkNameList
        {
            get { return _inkModel.IsInkNameList; }
            set { _inkModel.IsInkNameList = value; }
        }

        public double InkND
        {
            get { return _inkModel.InkND; }
            set { _inkModel.InkND = value; }
        }

        public ObservableCollection<string> InkTypeList
        {
            get { return _inkModel.InkTypeList; }
        }
        public int InkTypeId
        {
            get { return _inkModel.InkTypeId; }
            set { _inkModel.InkTypeId = value; }
        }
    }
}
