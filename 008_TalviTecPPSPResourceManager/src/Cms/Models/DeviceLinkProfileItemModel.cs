/*
 * Holds one device-link profile as a bindable item, filled from a PropDict in its constructor. The
 * constructor walks the dictionary's entries, casts each known key's value to the matching
 * property type and skips the rest. Once all entries are read, it derives UpdatedDateTime and
 * LastUpDate from ModifyTime, or from CreateTime when ModifyTime is zero. It then asks
 * TemplateItemModel for the locale-specific display name and comment. Every property setter except
 * SaveAsName raises a change notification.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Queue.Models;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Framework.Printer;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class DeviceLinkProfileItemModel : ItemModel
    {
        private string _name;
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
                this.OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Unlike the other properties, setting SaveAsName raises no change notification, and the
        /// constructor never sets it.
        /// </summary>
        private string _saveasname;
        public string SaveAsName
        {
            get
            {
                return _saveasname;
            }
            set
            {
                _saveasname = value;
            }
        }

        private string _comment;
        public string Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                _comment = value;
                this.OnPropertyChanged("Comment");
            }
        }

        /// <summary>
        /// DisplayName and DisplayComment start as empty strings, while the other strings stay null
        /// until their key is read.
        /// </summary>
        private string _displayName = string.Empty;
        public string DisplayName
        {
            get
            {
                return _displayName;
            }
            set
            {
                _displayName = value;
                this.OnPropertyChanged("DisplayName");
            }
        }

        private string _displayComment = string.Empty;
        public string DisplayComment
        {
            get
            {
                return _displayComment;
            }
            set
            {
                _displayComment = value;
                this.OnPropertyChanged("DisplayComment");
            }
        }

        private string _type;
        public string Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
                this.OnPropertyChanged("Type");
            }
        }

        /// <summary>
        /// Holds the local time from LastUpDate as text in the current culture's default date
        /// format.
        /// </summary>
        private string _updatedDateTime;
        public string UpdatedDateTime
        {
            get
            {
                return _updatedDateTime;
            }
            set
            {
                this._updatedDateTime = value;
                this.OnPropertyChanged("UpdatedDateTime");
            }
        }

        private DateTime _lastUpDate;
        public DateTime LastUpDate
        {
            get
            {
                return _lastUpDate;
            }
            set
            {
                _lastUpDate = value;
                this.OnPropertyChanged("LastUpDate");
            }
        }

        private bool _defaultFlag;
        public bool DefaultFlag
        {
            get
            {
                return _defaultFlag;
            }
            set
            {
                _defaultFlag = value;
                this.OnPropertyChanged("DefaultFlag");
            }
        }

        private bool _displayFlag;
        public bool DisplayFlag
        {
            get
            {
                return _displayFlag;
            }
            set
            {
                _displayFlag = value;
                this.OnPropertyChanged("DisplayFlag");
            }
        }

        private bool _modifyFlag;
        public bool ModifyFlag
        {
            get
            {
                return _modifyFlag;
            }
            set
            {
                _modifyFlag = value;
                this.OnPropertyChanged("ModifyFlag");
            }
        }

        private bool _deleteFlag;
        public bool DeleteFlag
        {
            get
            {
                return _deleteFlag;
            }
            set
            {
                _deleteFlag = value;
                this.OnPropertyChanged("DeleteFlag");
            }
        }

        /// <summary>
        /// Seconds since 1970-01-01 UTC, the form that SetUpdateDateTime expects.
        /// </summary>
        private ulong _createTime;
        public ulong CreateTime
        {
            get
            {
                return _createTime;
            }
            set
            {
                _createTime = value;
                this.OnPropertyChanged("CreateTime");
            }
        }

        private ulong _modifyTime;
        public ulong ModifyTime
        {
            get
            {
                return _modifyTime;
            }
            set
            {
                _modifyTime = value;
                this.OnPropertyChanged("ModifyTime");
            }
        }

        private bool _feedBackStatus;
        public bool FeedBackStatus
        {
            get
            {
                return _feedBackStatus;
            }
            set
            {
                _feedBackStatus = value;
                this.OnPropertyChanged("FeedBackStatus");
            }
        }

        /// <summary>
        /// isLocalDataMode selects how the two time values arrive: as boxed uint when true, as
        /// boxed ulong otherwise.
        /// </summary>
        public DeviceLinkProfileItemModel(PropDict props, bool isLocalDataMode = false)
        {
            // A null entry list returns before anything is derived, so the times stay 0,
            // UpdatedDateTime stays null and DisplayName and DisplayComment stay empty.
            if (props.item == null)
            {
                return;
            }

            foreach (var prop in props.item)
            {
                switch (prop.key)
                {
                    case "Name":
                        // These casts unbox or convert the stored object directly, so a value of
                        // any other type throws InvalidCastException and stops construction.
                        Name = (string)prop.val;
                        break;
                    case "Comment":
                        Comment = (string)prop.val;
                        break;
                    case "Type":
                        Type = (string)prop.val;
                        break;
                    case "DefaultFlag":
                        DefaultFlag = (bool)prop.val;
                        break;
                    case "DisplayFlag":
                        DisplayFlag = (bool)prop.val;
                        break;
                    case "ModifyFlag":
                        ModifyFlag = (bool)prop.val;
                        break;
                    case "DeleteFlag":
                        DeleteFlag = (bool)prop.val;
                        break;
                    case "CreateTime":
                        if(isLocalDataMode)
                        {
                            // A boxed uint has to be unboxed as uint and then widened, because
                            // casting it straight to ulong would throw.
                            uint tmpCreate = (uint)prop.val;
                            CreateTime = tmpCreate;
                        }
                        else
                        {
                            CreateTime = (ulong)prop.val;
                        }
                        break;
                    case "ModifyTime":
                        if (isLocalDataMode)
                        {
                            uint tmpModify = (uint)prop.val;
                            ModifyTime = tmpModify;
                        }
                        else
                        {
                            ModifyTime = (ulong)prop.val;
                        }
                        break;
                    case "FeedBackStatus":
                        FeedBackStatus = (bool)prop.val;
                        break;
                    default:
                        // Keys outside the list are ignored; continue has the same effect as break
                        // here.
                        continue;
                }
            }
            // This runs after the loop, so both times are already read no matter where their keys
            // appear in the dictionary.
            SetUpdateDateTime();

            var templateItemModel = new TemplateItemModel();
            // Name is passed as read and may still be null if the dictionary had no Name key.
            DisplayName = templateItemModel.GetCurrentLocaleName(props, Name);
            DisplayComment = templateItemModel.GetCurrentLocaleComment(props, Comment);
        }

        private void SetUpdateDateTime()
        {
            // A ModifyTime of 0 falls back to CreateTime. For example, with ModifyTime 0 and
            // CreateTime 86400, the result is 1970-01-02 00:00 UTC shown in local time. If both
            // are 0, it is the epoch itself.
            if (ModifyTime != 0)
            {
                UpdatedDateTime = SetUpdateDateTime(ModifyTime);
            }
            else
            {
                UpdatedDateTime = SetUpdateDateTime(CreateTime);
            }
        }
        /// <summary>
        /// Besides returning the text, this overload also sets LastUpDate as a side effect.
        /// </summary>
        private string SetUpdateDateTime(ulong time)
        {
            // The UTC kind is needed so that the later ConvertTime treats the value as UTC before
            // shifting it to the local zone.
            DateTime dtStart = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // This default value is replaced on the next line.
            DateTime lastTime = new DateTime();
            //IsFixToLocalTimeZone
            lastTime = dtStart.AddSeconds(time);
            // The sum is still UTC-kind at this point; ConvertTime turns it into local time,
            // including daylight saving for that date.
            lastTime = TimeZoneInfo.ConvertTime(lastTime, TimeZoneInfo.Local);

            LastUpDate = lastTime;
            // ToString with no format uses the current culture, so the text depends on the
            // machine's regional settings.
            return lastTime.ToString();
        }
    }
}
