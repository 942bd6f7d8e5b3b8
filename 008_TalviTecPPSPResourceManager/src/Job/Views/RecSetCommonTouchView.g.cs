#pragma warning disable 1591

namespace TalviTec.PPSP.ResourceManager.Job.Views {
    
    
    /// <summary>
    /// RecSetCommonTouchView
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    public class RecSetCommonTouchView : TalviTec.PPSP.Controls.UserControl, System.Windows.Markup.IComponentConnector {

        TalviTec.PPSP.ResourceManager.Job.Models.JobRecSetCommonModel _recsetModel;
        TalviTec.PPSP.ResourceManager.Job.ViewModels.JobRecSetCommonVM _recsetVM;

        internal TalviTec.PPSP.Controls.Grid LayoutRoot;
        
        internal TalviTec.PPSP.Controls.Label lblRecSetCount;
        
        internal TalviTec.PPSP.Controls.DataGrid RecSetGrid;
        
        private bool _contentLoaded;

        public RecSetCommonTouchView()
        {
            this.InitializeComponent();
            _recsetModel = new Models.JobRecSetCommonModel();
            _recsetModel.SetModel(0);

            _recsetVM = new ViewModels.JobRecSetCommonVM(_recsetModel);

            this.DataContext = _recsetVM;

        }

        public void ScrollSelectView()
        {
            var col = RecSetGrid.Columns[0];
            if (_recsetModel.JobRecSetSelect != null)
            {
                RecSetGrid.ScrollIntoView(_recsetModel.JobRecSetSelect, col);
            }
        }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/TalviTec.PPSP.ResourceManager;component/job/views/recsetcommontouchview.xaml" +
                    "", System.UriKind.Relative);
            
            #line 1 "..\..\..\Job\Views\RecSetCommonTouchView.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.LayoutRoot = ((TalviTec.PPSP.Controls.Grid)(target));
            return;
            case 2:
            this.lblRecSetCount = ((TalviTec.PPSP.Controls.Label)(target));
            return;
            case 3:
            this.RecSetGrid = ((TalviTec.PPSP.Controls.DataGrid)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
