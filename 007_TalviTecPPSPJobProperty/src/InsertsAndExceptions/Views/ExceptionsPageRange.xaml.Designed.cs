namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Views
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
    /// ExceptionsPageRange
    /// </summary>
    [GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    public partial class ExceptionsPageRange : TalviTec.PPSP.Controls.UserControl, TalviTec.PPSP.JobProperty.IJobProperty, System.Windows.Markup.IComponentConnector
    {
        
        internal TalviTec.PPSP.Controls.TextBox ExceptionPageRange;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// ExceptionsPageRange constructor
        /// </summary>
        public ExceptionsPageRange()
        {
            this.InitializeComponent();
            Framework.PageRangeFormatFilter pageRangeFormat = new Framework.PageRangeFormatFilter();
            pageRangeFormat.AddTextChangedEventHander(this.ExceptionPageRange);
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
            System.Uri resourceLocater = new System.Uri("/JobProperty;component/insertsandexceptions/views/exceptionspagerange.xaml", System.UriKind.Relative);
            
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
            case 1:
            this.ExceptionPageRange = ((TalviTec.PPSP.Controls.TextBox)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
