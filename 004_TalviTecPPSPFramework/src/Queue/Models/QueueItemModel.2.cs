/*
 * A bindable print queue item filled from a server property dictionary, raising change
 * notifications for most properties so that queue views refresh. The constructor walks the
 * dictionary entries once and routes each known key through its property setter. Because of this,
 * the setters' notifications and side effects already apply during construction.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.Queue.Models
{
    /// <summary>
    /// 様々な情報を提供します。
    /// </summary>
    public class QueueItemModel : ItemModel
    {
        #region Prop
        /// <summary>
        /// VpId raises no change notification, unlike the other properties.
        /// </summary>
        public string VpId { get; set; }

        private string _vpName;

        public string VpName
        {
            get
            {
                return _vpName;
            }
            // Setting the name also overwrites VpId, so after construction VpId depends on key
            // order. With VpId "Q1" followed by VpName "Mono", VpId ends as "Mono"; with VpName
            // first, a later VpId entry wins.
            set
            {
                //VPを作成時のみ_vpnameとvpidが同じ名前となる
                _vpName = value;
                VpId = _vpName;
                OnPropertyChanged("VpName");
            }
        }

        /// <summary>
        /// Looks up the display text for the current type in the QueuePropType combo box table.
        /// </summary>
        public string TypeLabel
        {
            get { return ComboBox.GetStringFromValue("QueuePropType", _vpType); }
        }

        private string _vpType;
        public string VpType
        {
            get { return _vpType; }
            // Notifies TypeLabel, the derived display text, so bindings to the label refresh
            // whenever the type changes.
            set
            {
                _vpType = value;
                OnPropertyChanged("TypeLabel");
            }
        }

        private bool _acceptJob;
        public bool JobAccept
        {
            get { return _acceptJob; }
            set
            {
                _acceptJob = value;
                OnPropertyChanged("JobAccept");
            }
        }

        private bool _processJob;
        public bool JobProcess
        {
            get { return _processJob; }
            set
            {
                _processJob = value;
                OnPropertyChanged("JobProcess");
            }
        }

        private string _template;
        public string Template
        {
            get { return _template; }
            set
            {
                _template = value;
                OnPropertyChanged("Template");
            }
        }
        private string _comment;
        public string VpComment
        {
            get { return _comment; }
            set
            {
                _comment = value;
                OnPropertyChanged("VpComment");
            }
        }
        //削除用のタイプ
        private int _removedType;
        public int RemovedType { get { return _removedType; }
            set
            {
                _removedType = value;
                OnPropertyChanged("RemovedType");
            }
        }

        #endregion

        #region Ctor

        public QueueItemModel(PropDict props)
        {
            // Each value is cast through object to the property's type, and a value of another
            // runtime type throws from the constructor. Unknown keys are skipped, and properties
            // whose key is absent keep their defaults.
            foreach (var item in props.item)
            {
                switch (item.key)
                {
                    case "VpId":
                        VpId = (string) (object) item.val;
                        continue;
                    case "VpName":
                        VpName = (string) (object) item.val;
                        continue;
                    case "VpType":
                        VpType = (string) (object) item.val;
                        continue;
                    case "JobAccept":
                        JobAccept = (bool) (object) item.val;
                        continue;
                    case "JobProcess":
                        JobProcess = (bool) (object)item.val;
                        continue;
                    case "Template":
                        Template = (string) (object) item.val;
                        continue;
                    case "VpComment":
                        VpComment = (string)(object) item.val;
                        continue;
                    case "RemovedType":
                        RemovedType = (int) (object) item.val;
                        continue;           
                    default:
                        continue;
                }
            }
        }

        #endregion
    }
}
