/*
 * Provides the shared code-behind for the job resource setting list views. The constructor wires
 * the record grid and search box. The first load of the grid dispatches a refresh server event,
 * and a double-click runs the view model's edit command. Selection changes update which commands
 * are enabled, and search text is forwarded to the view model. Subclasses must assign vm, because
 * the double-click and search handlers do nothing while it is null.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;

    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.Services;

    using TalviTec.PPSP.ResourceManager.Job.ViewModels;

    using TalviTec.PPSP.Controls;

    public abstract partial class SettingCommonView
    {
		/// <summary>
		/// This field is public and is not set here. A derived view assigns it. The selection
		/// handler below reads DataContext instead, so the two can refer to different objects.
		/// </summary>
		public SettingCommonVM vm;

        public SettingCommonView()
        {
            this.InitializeComponent();

            // The handler detaches itself, so the refresh event is sent only on the grid's first
            // Loaded and not each time it reloads.
            this.dgRecList.Loaded += this.dgRecList_Loaded;

            //Add EventHandler while loaded; it is removed when unloaded.
            this.Loaded += (s, e) => ServiceLocator.Event.AddEventHandler("JobRecListFocus", this.JobResourceListFocus);
            this.Unloaded += (s, e) => ServiceLocator.Event.RemoveEventHandler("JobRecListFocus", this.JobResourceListFocus);

            dgRecList.MouseDoubleClick += JobRecList_MouseDoubleClick;

            // This reads DataContext at each change, so it works even when vm is unset. It is
            // skipped when the context is not a SettingCommonVM.
            dgRecList.SelectionChanged += (s, e) => 
            {
                SettingCommonVM datacontext = this.DataContext as SettingCommonVM;
                if (datacontext != null)
                {
                    datacontext.SetCommandsSelectable();
                }
            };

            this.searchTextBox.TextChanged += new TextChangedEventHandler(searchTextBox_TextChanged);
        }

        private void dgRecList_Loaded(object sender, RoutedEventArgs e)
        {
            PrintService.ServerEvent serverEvemt = new PrintService.ServerEvent();
            serverEvemt.type = "JobRecListRefresh";
            TalviTec.PPSP.Services.ServiceLocator.Event.DispatchEvent(serverEvemt);

            this.dgRecList.Loaded -= this.dgRecList_Loaded;
            
        }

        private void JobRecList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Editing by double-click is suppressed while the model is in job-property mode. vm
            // is null until a subclass assigns it, so a double-click before then is ignored.
            if (vm != null && !vm._model.IsJobProp)
            {
                this.vm.EditCommand.Execute(this.vm);
            }
            
        }

        /// <summary>
        /// Runs when the JobRecListFocus event is raised while the view is loaded. The event
        /// arguments are ignored.
        /// </summary>
        private void JobResourceListFocus(ServerEventArgs e)
        {
            this.dgRecList.Focus();
        }

        public void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            string keyword = this.searchTextBox.Text;
            // Each change passes the whole current text, so an empty box passes an empty keyword.
            if (vm != null)
            {
                vm.SetSearchKeyword(keyword);
            }
        }
        
    }
}
