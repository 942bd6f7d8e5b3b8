/*
 * File-selection view model for uploading profiles from local storage. When exactly one file is
 * picked, it fills in a profile name taken from the file name and cut to the resource-name byte
 * limit, and an upload name that is the full file name. Picking several files clears the name and
 * locks it. Reloading the file list resets all entered values first. Byte counts use Shift_JIS
 * when that encoding is available and UTF-8 otherwise.
 */
using TalviTec.PPSP.Common.Presentation.Localization;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Portability.IO;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System;
using System.IO;
using System.Text;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class FileSelectionExVM : OpenFileSelectionViewModel
    {
        private string _profileName = string.Empty;
        private string _comment = string.Empty;
        private string _uploadProfileName = string.Empty;

        /// <summary>
        /// Gets or sets the profile name.
        /// </summary>
        /// <value>
        /// The profile name.
        /// </value>
        public string ProfileName
        {
            get { return _profileName; }
            set
            {
                // A null or empty value is always stored and announced, even when unchanged, so
                // the name can always be cleared.
                if (String.IsNullOrEmpty(value))
                {
                    _profileName = value;
                    OnPropertyChanged("ProfileName");
                    return;
                }
                if (_profileName.Equals(value)) return;  // not changed.

                // A non-empty value is stored after being cut to the resource-name byte limit.
                string filename = value;
                int nByte = 0;
                int byte_length = 0;
                for (int i = 0; i < filename.Length; i++)
                {
                    byte_length += Encoding.GetByteCount(filename.Substring(i, 1));
                    if (byte_length <= ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH)
                    {
                        nByte++;
                    }
                }
                // nByte counts the longest prefix whose encoded byte total stays within the limit.
                // Since the total only grows, later characters never add to nByte. For example,
                // with a limit of 4 in Shift_JIS, "abあい" totals 1, 2, 4 and 6 bytes, so the result
                // is "abあ".
                _profileName = filename.Substring(0, nByte);
                OnPropertyChanged("ProfileName");
                // Once a file name is selected, the upload name is reset to the full file name
                // with extension, regardless of the profile name just stored.
                if (!string.IsNullOrEmpty(SelectedFileName))
                {
                    UploadProfileName = System.IO.Path.GetFileName(SelectedFileItem.FullName);
                }
            }
        }

        /// <summary>
        /// Gets or sets the comment.
        /// </summary>
        /// <value>
        /// The comment.
        /// </value>
        public string Comment
        {
            get { return _comment; }
            set
            {
                _comment = value;
                OnPropertyChanged("Comment");
            }
        }

        /// <summary>
        /// Gets アップロード先 the name of the resource.
        /// </summary>
        /// <value>
        /// The upload file name.
        /// </value>
        public string UploadProfileName
        {
            get
            {
                // An empty upload name is filled on read: first from ProfileName, then replaced by
                // the selected file's full name when a file name is selected. Clearing it
                // therefore makes the next read compute it again.
                if (string.IsNullOrEmpty(_uploadProfileName))
                {
                    this._uploadProfileName = ProfileName;
                    if (!string.IsNullOrEmpty(SelectedFileName))
                    {
                        UploadProfileName = System.IO.Path.GetFileName(SelectedFileItem.FullName);
                    }
                }
                return this._uploadProfileName;
            }
            set { this._uploadProfileName = value; }
        }

        private System.Text.Encoding _encoding;

        public System.Text.Encoding Encoding
        {
            get
            {
                // The encoding is looked up once and cached. If Shift_JIS cannot be obtained,
                // GetEncoding throws and UTF-8 is used instead, which changes the byte counts the
                // profile name is cut to.
                if (_encoding != null) return _encoding;
                try
                {
                    _encoding = System.Text.Encoding.GetEncoding("shift_jis");
                }
                catch (Exception)
                {
                    _encoding = System.Text.Encoding.GetEncoding("utf-8");
                }
                return _encoding;
            }
        }

        /// <summary>
        /// プロファイル名入力Is readonly property.
        /// </summary>
        private bool _isProfileNameReadOnly = false;

        /// <summary>
        /// Gets a value indicating whether プロファイル名入力Is readonly.
        /// </summary>
        /// <value><c>true</c> if プロファイル名入力Is readonly; otherwise, <c>false</c>.</value>
        public bool IsProfileNameReadOnly
        {
            get
            {
                return _isProfileNameReadOnly;
            }
            set
            {
                _isProfileNameReadOnly = value;
                OnPropertyChanged("IsProfileNameReadOnly");
            }
        }

        public FileSelectionExVM(string filter, bool multiSelect = false)
            : base(filter, multiSelect, SelectableSourceType.LocalStorage, false)
        {
        }

        /// <summary>
        /// Called when [file selection changed].
        /// </summary>
        protected override void OnFileSelectionChanged()
        {
            // Does nothing, and skips the base handler, when no file item is selected.
            if (SelectedFileItem != null)
            {
                base.OnFileSelectionChanged();
                // One file makes the name editable and fills both names. Several files clear the
                // profile name and make it read-only, so a single name is never applied to many
                // files.
                if (SelectedFileItems.Count == 1)
                {
                    ProfileName = System.IO.Path.GetFileNameWithoutExtension(SelectedFileItem.FullName);
                    UploadProfileName = System.IO.Path.GetFileName(SelectedFileItem.FullName);
                    IsProfileNameReadOnly = false;
                }
                else
                {
                    ProfileName = String.Empty;
                    IsProfileNameReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Reloads the files.
        /// </summary>
        protected override void ReloadFiles(Action<bool> completed)
        {
            // The entered values are cleared before the base reload, so no name or comment from
            // the old list carries over to the new one.
            ProfileName = string.Empty;
            Comment = string.Empty;
            SelectedFileName = string.Empty;
            UploadProfileName = string.Empty;
            base.ReloadFiles(completed);
        }
    }
}
