#pragma warning disable 1591

namespace TalviTec.PPSP.ResourceManager.Job.Views {
    
    
    /// <summary>
    /// JobSettingManagerView
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    public class JobSettingManagerView : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal TalviTec.PPSP.Controls.Label label1;
        
        internal System.Windows.Shapes.Rectangle rectangle2;
        
        internal System.Windows.Shapes.Rectangle rectangle1;
        
        internal System.Windows.Shapes.Rectangle rectangle3;
        
        internal System.Windows.Controls.Button button1;
        
        internal System.Windows.Controls.Button button3;
        
        internal System.Windows.Controls.Button button2;
        
        internal System.Windows.Controls.Button button4;
        
        internal System.Windows.Controls.Button button5;
        
        internal System.Windows.Controls.Button button7;
        
        internal System.Windows.Controls.Button button8;
        
        internal System.Windows.Controls.Button button6;
        
        internal System.Windows.Controls.Button button9;
        
        internal System.Windows.Controls.TextBlock textBlock1;
        
        internal System.Windows.Controls.TextBlock textBlock2;
        
        internal System.Windows.Controls.TextBlock textBlock3;
        
        internal System.Windows.Controls.Button button10;
        
        internal System.Windows.Controls.Button button11;
        
        internal System.Windows.Controls.Button button12;
        
        internal System.Windows.Controls.Button button13;
        
        internal System.Windows.Controls.Button button14;
        
        internal System.Windows.Controls.Button button15;
        
        private bool _contentLoaded;
        
        public JobSettingManagerView()
        {
            this.InitializeComponent();
            TalviTec.PPSP.ResourceManager.Job.ViewModels.JobSettingManagerVM vm = new TalviTec.PPSP.ResourceManager.Job.ViewModels.JobSettingManagerVM();
                this.LayoutRoot.DataContext = vm;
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
            System.Uri resourceLocater = new System.Uri("/TalviTec.PPSP.ResourceManager;component/job/views/jobsettingmanagerview.xaml" +
                    "", System.UriKind.Relative);
            
            #line 1 "..\..\..\Job\Views\JobSettingManagerView.xaml"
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
            this.LayoutRoot = ((System.Windows.Controls.Grid)(target));
            return;
            case 2:
            this.label1 = ((TalviTec.PPSP.Controls.Label)(target));
            return;
            case 3:
            this.rectangle2 = ((System.Windows.Shapes.Rectangle)(target));
            return;
            case 4:
            this.rectangle1 = ((System.Windows.Shapes.Rectangle)(target));
            return;
            case 5:
            this.rectangle3 = ((System.Windows.Shapes.Rectangle)(target));
            return;
            case 6:
            this.button1 = ((System.Windows.Controls.Button)(target));
            return;
            case 7:
            this.button3 = ((System.Windows.Controls.Button)(target));
            return;
            case 8:
            this.button2 = ((System.Windows.Controls.Button)(target));
            return;
            case 9:
            this.button4 = ((System.Windows.Controls.Button)(target));
            return;
            case 10:
            this.button5 = ((System.Windows.Controls.Button)(target));
            return;
            case 11:
            this.button7 = ((System.Windows.Controls.Button)(target));
            return;
            case 12:
            this.button8 = ((System.Windows.Controls.Button)(target));
            return;
            case 13:
            this.button6 = ((System.Windows.Controls.Button)(target));
            return;
            case 14:
            this.button9 = ((System.Windows.Controls.Button)(target));
            return;
            case 15:
            this.textBlock1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 16:
            this.textBlock2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 17:
            this.textBlock3 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 18:
            this.button10 = ((System.Windows.Controls.Button)(target));
            return;
            case 19:
            this.button11 = ((System.Windows.Controls.Button)(target));
            return;
            case 20:
            this.button12 = ((System.Windows.Controls.Button)(target));
            return;
            case 21:
            this.button13 = ((System.Windows.Controls.Button)(target));
            return;
            case 22:
            this.button14 = ((System.Windows.Controls.Button)(target));
            return;
            case 23:
            this.button15 = ((System.Windows.Controls.Button)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
