/*
 * Registers the layout page's property units with the ImpositionEditorViewModel whenever it
 * becomes the DataContext: four units of its own and seven from the embedded repeat view.
 */
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.Portability;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class LayoutLayoutView : TalviTec.PPSP.Controls.UserControl
    {
        public LayoutLayoutView()
        {
            InitializeComponent();
            // The handler is hooked before the DataContext is set below, so the assignment made
            // outside WPF, which uses the current editor view model, also triggers registration.
            this.DataContextChanged += new System.Windows.DependencyPropertyChangedEventHandler(LayoutLayoutView_DataContextChanged);
            if (!Application.IsWpf && ImpositionEditorViewModel.Current != null)
            {
                this.DataContext = ImpositionEditorViewModel.Current;
            }
        }

        void LayoutLayoutView_DataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            var viewmodel = this.DataContext as ImpositionEditorViewModel;
            if (viewmodel != null)
            {
                // Units are appended to PropertyUnitList in this order, unless an earlier
                // DataContext change already added them.
                if (!viewmodel.PropertyUnitList.Contains(this.propBindOrientation))
                {
                    viewmodel.PropertyUnitList.Add(this.propBindOrientation);
                    viewmodel.PropertyUnitList.Add(this.propDuplex);
                    viewmodel.PropertyUnitList.Add(this.propEvenRotate);
                    viewmodel.PropertyUnitList.Add(this.propBindTemplate);
                    viewmodel.PropertyUnitList.Add(this.repeatView.layoutRepeatAuto);
                    viewmodel.PropertyUnitList.Add(this.repeatView.layoutRepeatX);
                    viewmodel.PropertyUnitList.Add(this.repeatView.layoutRepeatY);
                    viewmodel.PropertyUnitList.Add(this.repeatView.layoutRepeatAllowRotate);
                    viewmodel.PropertyUnitList.Add(this.repeatView.layoutRepeatLayoutEvenly);
                    viewmodel.PropertyUnitList.Add(this.repeatView.layoutRepeatMarginWidth);
                    viewmodel.PropertyUnitList.Add(this.repeatView.layoutRepeatMarginLength);
                }
                // The X and Y repeat units, already in the list, are also handed to the view model
                // as its landscape and portrait units.
                viewmodel.RepeatLandscape_PropertyUnit = this.repeatView.layoutRepeatX;
                viewmodel.RepeatPortrait_PropertyUnit = this.repeatView.layoutRepeatY;
            }
        }
    }
}
