/*
 * A WPF trigger action that raises CallAction when its trigger fires, passing a
 * CurrentSheetChangedEventArgs that carries the bound Index so a view can react to the change of
 * current sheet.
 */
using System;
using System.Windows;
using System.Windows.Interactivity;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public class CurrentSheetChangeAction : TriggerAction<FrameworkElement>
    {

        public delegate void CallActionHandler(object sender, CurrentSheetChangedEventArgs e);
        public event CallActionHandler CallAction;

        public static readonly DependencyProperty IndexProperty =
            DependencyProperty.Register("Index", typeof(int), typeof(CurrentSheetChangeAction), new PropertyMetadata(0));


        /// <summary>
        /// Read when Invoke runs, so the index sent is whatever the binding holds at the moment the
        /// trigger fires.
        /// </summary>
        public int Index
        {
            get { return (int)GetValue(IndexProperty); }
            set { SetValue(IndexProperty, value); }
        }


        protected override void Invoke(object parameter)
        {
            // With no subscriber, firing the trigger does nothing.
            if (CallAction != null)
            {
                CallAction(this,
                    new CurrentSheetChangedEventArgs()
                    {
                        Index = this.Index,
                    });
            }
        }
    }
}
