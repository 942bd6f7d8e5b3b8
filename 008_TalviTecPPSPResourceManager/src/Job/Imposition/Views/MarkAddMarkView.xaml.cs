/*
 * Adds four mark-setting controls to an imposition editor's property unit list whenever its view
 * model becomes the data context. Under Silverlight it assigns the current editor view model
 * itself.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class MarkAddMarkView : TalviTec.PPSP.Controls.UserControl
    {
        public MarkAddMarkView()
        {
            InitializeComponent();
            // Subscribed before DataContext is set below, so that assignment also runs the
            // handler.
            this.DataContextChanged += LayoutLayoutView_DataContextChanged;

            //Silverlight の場合、中身は別re  settingクラスで作る
            if (!TalviTec.PPSP.Portability.Application.IsWpf && ImpositionEditorViewModel.Current != null)
            {
                this.DataContext = ImpositionEditorViewModel.Current;

            }


        }
        private void LayoutLayoutView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var viewmodel = DataContext as ImpositionEditorViewModel;
            if (viewmodel != null && !viewmodel.PropertyUnitList.Contains(this.markaddJobInfomation))
            {
                // A change to an ImpositionEditorViewModel context adds these four controls to
                // its PropertyUnitList, unless it already holds them.
                viewmodel.PropertyUnitList.Add(this.markaddJobInfomation);
                viewmodel.PropertyUnitList.Add(this.markaddJobInfomationFontSize);
                viewmodel.PropertyUnitList.Add(this.addmarkImpositionColorPatch);
                viewmodel.PropertyUnitList.Add(this.addmarkPrintPageNumberOutsideTrim);

            }

        }
    }
}
