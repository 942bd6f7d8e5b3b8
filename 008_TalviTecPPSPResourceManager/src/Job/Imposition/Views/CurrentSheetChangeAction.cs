using System.Windows;
using System.Windows.Interactivity;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// Trigger action that raises CallAction with the bound Index whenever its trigger fires.
    /// </summary>
    public class CurrentSheetChangeAction : TriggerAction<FrameworkElement>
    {
        public delegate void CallActionHandler(object sender, CurrentSheetChangedEventArgs e);

        public static readonly DependencyProperty IndexProperty =
            DependencyProperty.Register("Index", typeof (int), typeof (CurrentSheetChangeAction), new PropertyMetadata(0));

        public event CallActionHandler CallAction;

        /// <summary>
        /// The sheet index passed on to listeners. -1 is treated by the list view as no sheet.
        /// </summary>
        public int Index
        {
            get { return (int) this.GetValue(IndexProperty); }
            set { this.SetValue(IndexProperty, value); }
        }

        /// <summary>
        /// Does nothing when no handler is attached. The parameter is ignored.
        /// </summary>
        protected override void Invoke(object parameter)
        {
            if (this.CallAction != null)
            {
                this.CallAction(this, new CurrentSheetChangedEventArgs()
                {
                    Index = this.Index
                });
            }
        }
    }
}
