/*
 * Wraps one file or folder entry read from a property dictionary under its parent folder and turns
 * its size, date, extension and folder flag into display text, an icon and a visibility for a file
 * list.
 */
using System;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.Framework.Models.FileSelection
{
    public class FileItem
    {
        private FolderItem _parent;

        public FileItem(FolderItem parent, PropDict props, bool isFolder = false)
        {
            _parent = parent;

            Name = props.Get<System.String>("Name");
            Size = props.Get<System.Int64>("Size");
            // The stored time is converted to local time once, here.
            ModifiedDate = props.Get<System.DateTime>("ModifiedDate").ToLocalTime();
            IsFolder = isFolder;

            // ExtensionをTypeから抽出
            if (isFolder)
            {
                Type = ApplicationStrings.fileSelection_fileType_folder;
            }
            else
            {
                // Type is the text after the last dot, upper-cased: report.v2.pdf gives PDF; with
                // no dot Type stays null.
                var index = Name.LastIndexOf('.');
                if (index >= 0) Type = Name.Substring(index + 1).ToUpper();
            }
        }

        public System.String Name { get; private set; }
        public System.Int64 Size { get; private set; }
        public System.String SizeText
        {
            get
            {
                if (IsFolder) return String.Empty;
                // Rounds up to whole kilobytes: 0 bytes gives 0, 1 to 1024 give 1, 1025 gives 2.
                var kbytes = (Size + 1023) / 1024;
                var num = InternationalPreference.Current.ConvertNumFormat(kbytes, 0);
                return String.Format(ApplicationStrings.jobList_filesize_in_kilobytes, num);
            }
        }
        public System.String Type { get; private set; }
        public System.Boolean IsFolder { get; private set; }
        public DateTime ModifiedDate { get; private set; }
        public String ModifiedDateText
        {
            get
            {
                return InternationalPreference.Current.ConvertShortDateTimeString(ModifiedDate);
            }
        }

        public System.Windows.Media.Imaging.BitmapSource IconSource
        {
            get
            {
                // Folders get the closed-folder icon from application resources; files get no
                // icon.
                if (IsFolder) return (System.Windows.Media.Imaging.BitmapSource)(System.Windows.Application.Current.Resources["Icon_FileSelection_FolderClose"]);
                return null;
            }
        }

        public System.Windows.Visibility IconVisibility
        {
            get
            {
                if (IsFolder) return System.Windows.Visibility.Visible;
                else return System.Windows.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Joins the parent's FullName and Name with no separator added here.
        /// </summary>
        public System.String FullName { get { return _parent.FullName + Name; } }

        public override System.String ToString()
        {
            // Prefixes the runtime type name to FullName.
            return base.ToString() + " " + FullName;
        }
    }
}
