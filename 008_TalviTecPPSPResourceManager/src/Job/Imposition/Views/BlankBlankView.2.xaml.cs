/*
 * Editor page holding nine imposition property units for the blank area. It registers them in the
 * PropertyUnitList of the imposition editor view model whenever the data context becomes such a
 * view model. Outside WPF, the constructor sets the context itself from
 * ImpositionEditorViewModel.Current, which triggers the same registration.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// The blankspace view.
    /// </summary>
    public partial class BlankBlankView : TalviTec.PPSP.Controls.UserControl
    {
        public BlankBlankView()
        {
            InitializeComponent();

            // Hook data context changed
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(LayoutLayoutView_DataContextChanged);
            // Under WPF, nothing is assigned here and the host provides the context.
            if (!Portability.Application.IsWpf && ImpositionEditorViewModel.Current != null)
            {
                this.DataContext = ImpositionEditorViewModel.Current;
            }
        }

        private void LayoutLayoutView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ImpositionEditorViewModel vm = this.DataContext as ImpositionEditorViewModel;
            // A null context, or a context of any other type, registers nothing. Units are only
            // appended here, never removed, and only while the list does not hold them yet.
            if (vm != null && !vm.PropertyUnitList.Contains(this.blankBleedSize))
            {   
                // Register property unit.
                vm.PropertyUnitList.Add(this.blankBleedSize);
                vm.PropertyUnitList.Add(this.blankBackMargin);
                vm.PropertyUnitList.Add(this.blankBleedOutToSpineArea);
                vm.PropertyUnitList.Add(this.blankBindingMargin);
                vm.PropertyUnitList.Add(this.blankGap);
                vm.PropertyUnitList.Add(this.blankCreepSetting);
                vm.PropertyUnitList.Add(this.blankCleepTotalOffset);
                vm.PropertyUnitList.Add(this.blankImageShiftX);
                vm.PropertyUnitList.Add(this.blankInvalidSize);
            }
        }
    }
}
