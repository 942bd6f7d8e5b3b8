namespace TalviTec.PPSP.Portability
{
    using System;
    using System.IO;
    using Microsoft.Win32;

    /// <summary>
    /// Wraps the Win32 SaveFileDialog and exposes only the members used here.
    /// </summary>
    public class SaveFileDialog
    {
        private Microsoft.Win32.SaveFileDialog lib = new Microsoft.Win32.SaveFileDialog();

        /// <summary>
        /// Returns true when the user picked a file, false or null otherwise.
        /// </summary>
        public Nullable<bool> ShowDialog()
        {
            return lib.ShowDialog();
        }

        /// <summary>
        /// Opens the chosen file for writing; call it only after ShowDialog returned true.
        /// </summary>
        public Stream OpenFile()
        {
            return lib.OpenFile();
        }

        public string Filter
        {
            get
            {
                return lib.Filter;
            }

            set
            {
                lib.Filter = value;
            }
        }

        public string DefaultExt
        {
            get
            {
                return lib.DefaultExt;
            }

            set
            {
                lib.DefaultExt = value;
            }
        }

        /// <summary>
        /// File name without its folder.
        /// </summary>
        public string SafeFileName
        {
            get
            {
                return lib.SafeFileName;
            }
        }
    }
}
