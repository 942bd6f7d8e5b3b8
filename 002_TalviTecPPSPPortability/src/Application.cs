/*
 * Wraps a WPF application so it offers members shaped like another host API. These include a typed
 * Current accessor, a replaceable Host, a RootVisual element, and flags that always report true.
 * Dispatcher unhandled exceptions are copied into ApplicationUnhandledExceptionEventArgs and
 * raised again through UnhandledException. CheckAndDownloadUpdateAsync chains a ClickOnce update
 * check and an update download, and reports the outcome through CheckAndDownloadUpdateCompleted.
 * OpenFileDialog wraps the Win32 dialog and splits the selected path into a file name and a
 * directory.
 */
using System.IO;
using System.Windows;
using System.Windows.Input;
using Microsoft.Win32;
using System.Windows.Threading;

namespace TalviTec.PPSP.Portability
{
    public class SilverlightHost
    {
        public System.Uri Source { get; set; }
    }

    public class Application : System.Windows.Application
    {
        #region Singleton

        /// <summary>
        /// The cast assumes the running application object is this subclass; any other Application
        /// type makes the getter throw InvalidCastException.
        /// </summary>
        public static new Application Current
        {
            get { return (Application)System.Windows.Application.Current; }
        }

        #endregion

        #region Property

        /// <summary>
        /// Host starts out with a fixed default URI and can be replaced through the Host setter.
        /// </summary>
        private SilverlightHost _Host = new SilverlightHost(){ Source = new System.Uri("http://127.0.0.1:8888/") };
        public bool IslocalhostConnect = true;
        public Application()
        {
            this.DispatcherUnhandledException += new DispatcherUnhandledExceptionEventHandler(Application_DispatcherUnhandledException);
        }
        public SilverlightHost Host
        {
            get { return _Host; }
            set { _Host = value; }
        }

        public bool IsRunningOutOfBrowser
        {
            get { return true; }
        }

        public UIElement RootVisual { get; set; }

        public bool HasElevatedPermissions
        {
            get { return true; }
        }

        #endregion

        #region Unhandled Exception

        public event System.EventHandler<System.Windows.ApplicationUnhandledExceptionEventArgs> UnhandledException;


        /// <summary>
        /// Only the exception and sender are passed on. e.Handled is never set here, so a
        /// subscriber setting arg.Handled does not mark the dispatcher exception as handled. With
        /// no subscribers this does nothing.
        /// </summary>
        void Application_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            ApplicationUnhandledExceptionEventArgs arg = new ApplicationUnhandledExceptionEventArgs();
            arg.ExceptionObject = e.Exception;
            if (this.UnhandledException != null) this.UnhandledException(sender, arg);
        }

        #endregion

        #region CheckAndDownloadUpdate

        public delegate void CheckAndDownloadUpdateCompletedEventhandler(object sender, CheckAndDownloadUpdateCompletedEventArgs e);

        public event CheckAndDownloadUpdateCompletedEventhandler CheckAndDownloadUpdateCompleted;

        /// <summary>
        /// Outside a network deployment this returns without ever raising
        /// CheckAndDownloadUpdateCompleted. Removing the handler before adding it keeps one
        /// subscription, so repeated calls do not make it run twice per completion.
        /// </summary>
        public void CheckAndDownloadUpdateAsync()
        {
            if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
            {
                System.Deployment.Application.ApplicationDeployment ad =
                    System.Deployment.Application.ApplicationDeployment.CurrentDeployment;
                ad.CheckForUpdateCompleted -=
                    new System.Deployment.Application.CheckForUpdateCompletedEventHandler(ad_CheckForUpdateCompleted);
                ad.CheckForUpdateCompleted +=
                    new System.Deployment.Application.CheckForUpdateCompletedEventHandler(ad_CheckForUpdateCompleted);
                ad.CheckForUpdateAsync();
            }
        }

        /// <summary>
        /// Three outcomes: an error raises the completed event with that error and false. An
        /// available update starts the download, and the event comes later from ad_UpdateCompleted.
        /// Otherwise the event is raised with no error and false.
        /// </summary>
        void ad_CheckForUpdateCompleted(object sender, System.Deployment.Application.CheckForUpdateCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                CheckAndDownloadUpdateCompletedEventArgs arg
                    = new CheckAndDownloadUpdateCompletedEventArgs(e.Error, false);
                if (this.CheckAndDownloadUpdateCompleted != null) this.CheckAndDownloadUpdateCompleted(sender, arg);
                return;
            }
            if(e.UpdateAvailable)
            {
                System.Deployment.Application.ApplicationDeployment ad =
                    System.Deployment.Application.ApplicationDeployment.CurrentDeployment;
                ad.UpdateCompleted -= new System.ComponentModel.AsyncCompletedEventHandler(ad_UpdateCompleted);
                ad.UpdateCompleted += new System.ComponentModel.AsyncCompletedEventHandler(ad_UpdateCompleted);
                ad.UpdateAsync();
            }else
            {
                CheckAndDownloadUpdateCompletedEventArgs arg
                   = new CheckAndDownloadUpdateCompletedEventArgs(null, false);
                if (this.CheckAndDownloadUpdateCompleted != null) this.CheckAndDownloadUpdateCompleted(sender, arg);
            }

        }

        /// <summary>
        /// A cancelled or failed download returns without raising CheckAndDownloadUpdateCompleted,
        /// so a completed event from here always carries a null error and true.
        /// </summary>
        void ad_UpdateCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                return;
            }
            if (e.Error != null) 
            {
                return;
            }
            CheckAndDownloadUpdateCompletedEventArgs arg
                = new CheckAndDownloadUpdateCompletedEventArgs(e.Error, true);
            if (this.CheckAndDownloadUpdateCompleted != null) this.CheckAndDownloadUpdateCompleted(sender, arg);
        }
        public static bool IsWpf
        {
            get
            {
                return true;
            }
        }

        #endregion

        /// <summary>
        /// RootVisual must be set before this is called, or the next line throws
        /// NullReferenceException. The binding lives on that element, so the gesture runs the
        /// command when key input is routed through it.
        /// </summary>
        public void AddKeyBinding(ICommand cmd, Key key, System.Windows.Input.ModifierKeys modifier)
        {
            System.Windows.UIElement _CurrentUIElement = this.RootVisual;
            _CurrentUIElement.InputBindings.Add(new KeyBinding(cmd, key, modifier));
        }
    }

    /// <summary>
    /// Keeps one Win32 dialog per wrapper, so Filter, DefaultExt and Multiselect persist across
    /// ShowDialog calls.
    /// </summary>
    public class OpenFileDialog
    {
        private Microsoft.Win32.OpenFileDialog lib = new Microsoft.Win32.OpenFileDialog();
        public System.Nullable<bool> ShowDialog()
        {
            return lib.ShowDialog();
        }
        public Stream OpenFile()
        {
            return lib.OpenFile();
        }
        public string Filter
        {
            get { return lib.Filter; }
            set { lib.Filter = value; }
        }
        public string DefaultExt
        {
            get { return lib.DefaultExt; }
            set { lib.DefaultExt = value; }
        }
        public bool Multiselect
        {
            get { return lib.Multiselect; }
            set { lib.Multiselect = value; }
        }

        /// <summary>
        /// Splits the selected path: for C:\data\a.txt, FileName gives a.txt and DirectoryName
        /// gives C:\data.
        /// </summary>
        public string FileName
        {
            get { return System.IO.Path.GetFileName(lib.FileName); }
        }
        public string DirectoryName
        {
            get { return System.IO.Path.GetDirectoryName(lib.FileName); }
        }

    }

}
