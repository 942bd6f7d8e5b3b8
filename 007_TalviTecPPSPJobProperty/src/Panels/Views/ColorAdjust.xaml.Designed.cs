namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Resources;
    using TalviTec.PPSP.Controls;
    
    
    /// <summary>
    /// ColorAdjust
    /// </summary>
    [GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    public partial class ColorAdjust : TalviTec.PPSP.Controls.UserControl, System.Windows.Markup.IComponentConnector
    {
        private bool _contentLoaded;
        
        /// <summary>
        /// ColorAdjust constructor
        /// </summary>
        public ColorAdjust()
        {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// The component in the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri component1Uri = new System.Uri("/JobProperty;component/panels/views/coloradjust.xaml", System.UriKind.Relative);
            
            System.Windows.Application.LoadComponent(this, component1Uri);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal System.Delegate _CreateDelegate(System.Type delegateType, string handler) {
            return System.Delegate.CreateDelegate(delegateType, this, handler);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            this._contentLoaded = true;
        }
    }
}
