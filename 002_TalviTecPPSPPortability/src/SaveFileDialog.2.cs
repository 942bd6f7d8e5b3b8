/*
 * Wraps the Win32 save dialog for shared code: set Filter and DefaultExt, then call ShowDialog;
 * when it returns true, OpenFile and SafeFileName refer to the chosen file.
 */
using Microsoft.Win32;

namespace TalviTec.PPSP.Portability
{
    public class SaveFileDialog
    {
        private Microsoft.Win32.SaveFileDialog lib = new Microsoft.Win32.SaveFileDialog();

        public bool? ShowDialog()
        {
            return lib.ShowDialog();
        }

        /// <summary>
        /// Creates or overwrites the chosen file and returns a writable stream that the caller must
        /// dispose.
        /// </summary>
        public System.IO.Stream OpenFile()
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

        public string SafeFileName
        {
            get
            {
                return lib.SafeFileName;
            }
        }
    }
}
