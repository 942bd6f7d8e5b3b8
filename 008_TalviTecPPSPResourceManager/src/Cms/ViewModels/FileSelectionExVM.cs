namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.ViewModels;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.Services;
    using System;
    using System.IO;
    using System.Text;

    /// <summary>
    /// Viewmodel for file pickup.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    public class FileSelectionExVM : OpenFileSelectionViewModel
    {
        /// <summary>
        /// エンコーディング
        /// </summary>
        private Encoding _encoding;

        /// <summary>
        /// ファイルが選択されたか、未選択かの判定用フラグ.
        /// </summary>
        private bool _isProfileNameReadOnly;

        /// <summary>
        /// ファイル名(プロファイル名).
        /// </summary>
        private string _profileName = string.Empty;

        /// <summary>
        /// コメント.
        /// </summary>
        private string _comment = string.Empty;

        /// <summary>
        /// アップロード先のファイル名.
        /// </summary>
        private string _uploadProfileName = string.Empty;

        /// <summary>
        /// Initializes a new instance of the FileSelectionExVM class.
        /// </summary>
        /// <param name="filter">
        /// ファイル選択ダイアログのフィルタ.
        /// </param>
        /// <param name="multiSelect">
        /// ファイルの複数選択を許可する場合はtrue、そうでなければfalse.
        /// </param>
        public FileSelectionExVM(string filter, bool multiSelect = false)
            : base(filter, multiSelect)
        {
        }

        /// <summary>
        ///  プロファイル名.
        /// </summary>
        public string ProfileName
        {
            get
            {
                return this._profileName;
            }

            set
            {
                // An empty or null value bypasses truncation and clears the name, and it raises
                // the change notification even if the name was already empty.
                if (string.IsNullOrEmpty(value))
                {
                    this._profileName = value;
                    this.OnPropertyChanged("ProfileName");
                    return;
                }

                // Setting the same value again does nothing, which avoids a notification loop with
                // the bound text box.
                if (this._profileName.Equals(value))
                {
                    return;
                }

                // プロファイル名修正
                string fullname = value;
                int index = 0;
                int byteCount = 0;
                // This cuts the name to the longest prefix whose bytes in the server encoding fit
                // RESOURCE_NAME_BYTE_LENGTH. For example, with a 4-byte limit in UTF-8, "abあ"
                // counts 1, 2, 5 bytes, so index becomes 2 and the result is "ab". After the first
                // overflow the index stops growing, because the byte count only goes up.
                for (int i = 0; i < fullname.Length; i++)
                {
                    byteCount = byteCount + Encoding.GetByteCount(fullname.Substring(i, 1));

                    // 選択ファイル名がプロファイル名MAXバイト長を超えた場合にオーバした先頭文字のインデックスをindexへ格納する
                    if (byteCount <= ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH)
                    {
                        index++;
                    }
                }

                this._profileName = fullname.Substring(0, index);

                this.OnPropertyChanged("ProfileName");
                if (!string.IsNullOrEmpty(this.SelectedFileName))
                {
                    // Whenever a file is selected, the upload name stays as the file's real name
                    // with its extension, whatever profile name the user edits to.
                    this.UploadProfileName = Path.GetFileName(this.SelectedFileItem.FullName);
                }
            }
        }

        /// <summary>
        /// Gets or sets 備考.
        /// </summary>
        public string Comment
        {
            get
            {
                return this._comment;
            }

            set
            {
                this._comment = value;
                this.OnPropertyChanged("Comment");
            }
        }

        /// <summary>
        /// Gets or sets アップロード先のファイル名.
        /// </summary>
        public string UploadProfileName
        {
            get
            {
                // An empty upload name is filled lazily, first from the profile name and then from
                // the selected file's name, when one exists.
                if (string.IsNullOrEmpty(this._uploadProfileName))
                {
                    this._uploadProfileName = this.ProfileName;
                    if (!string.IsNullOrEmpty(this.SelectedFileName))
                    {
                        this.UploadProfileName = Path.GetFileName(this.SelectedFileItem.FullName);
                    }
                }

                return this._uploadProfileName;
            }

            set
            {
                this._uploadProfileName = value;
            }
        }

        /// <summary>
        /// Gets エンコーディング取得
        /// </summary>
        public Encoding Encoding
        {
            get
            {
                // The encoding is resolved once and then cached.
                if (this._encoding != null)
                {
                    return this._encoding;
                }

                try
                {
                    this._encoding = SystemConfiguration.Current.ServerEncoding;
                }
                catch (Exception)
                {
                    // If the server configuration cannot be read, UTF-8 is used, so byte counts
                    // still work.
                    this._encoding = Encoding.GetEncoding("utf-8");
                }

                return this._encoding;
            }
        }

        /// <summary>
        /// Gets or sets ファイルが選択されたか、未選択かの判定用フラグ.
        /// </summary>
        public bool IsProfileNameReadOnly
        {
            get
            {
                return this._isProfileNameReadOnly;
            }

            set
            {
                this._isProfileNameReadOnly = value;
                this.OnPropertyChanged("IsProfileNameReadOnly");
            }
        }

        /// <summary>
        /// ファイルの選択状態が変化したときに呼び出される（FileSelectionViewModel・基底クラス）.
        /// </summary>
        protected override void OnFileSelectionChanged()
        {
            // A cleared selection leaves the profile name and read-only state as they were.
            if (this.SelectedFileItem != null)
            {
                base.OnFileSelectionChanged();
                // Only a single selected file gives a profile name; a multi-file selection blanks
                // the name and locks it.
                if (this.SelectedFileItems.Count == 1)
                {
                    this.ProfileName = Path.GetFileNameWithoutExtension(this.SelectedFileItem.FullName);
                    this.UploadProfileName = Path.GetFileName(this.SelectedFileItem.FullName);
                    this.IsProfileNameReadOnly = false;
                }
                else
                {
                    this.ProfileName = string.Empty;
                    this.IsProfileNameReadOnly = true;
                }
            }
        }

        /// <summary>
        /// ファイル一覧の再読み込み.
        /// </summary>
        /// <param name="completed">読み込み完了処理</param>
        protected override void ReloadFiles(Action<bool> completed)
        {
            // プロファイル名を初期化.
            this.ProfileName = string.Empty;

            // コメントを初期化.
            this.Comment = string.Empty;

            // 選択表示もクリア.
            this.SelectedFileName = string.Empty;

            // アップロードファイル名を初期化.
            this.UploadProfileName = string.Empty;

            // 基底クラスから呼びされる.
            base.ReloadFiles(completed);
        }
    }
}
