using System;
using System.Collections;
using System.Collections.Generic;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.Framework.Queue.Models
{
    /// <summary>
    /// A queue entry built from a PropDict. Its setters raise change notices even while the
    /// constructor runs.
    /// </summary>
    public class QueueItemModel : ItemModel
    {
        public string VpId { get; set; }
        private string _vpName;
        public string VpName 
        {
            get { return _vpName; }
            set
            {
                _vpName = value;
                // VpId is overwritten with the name on every set. For example, VpId "q1" followed
                // by VpName "Main" leaves VpId as "Main". If "VpId" comes after "VpName" in props,
                // VpId keeps "q1".
                VpId = _vpName;
                OnPropertyChanged("VpName");
            }
        }
        public string TypeLabel
        {
            // The label is looked up in the "QueuePropType" list by the raw VpType value.
            get { return TalviTec.PPSP.Controls.ComboBox.GetStringFromValue("QueuePropType", _vpType); }
        }
        public string NameTypeLabel
        {
            get {
                return String.Format("{0} : {1}", VpName, TypeLabel);
            }
        }
        private string _vpType;
        public string VpType 
        {
            get { return _vpType; }
            set
            {
                _vpType = value;
                // Announces TypeLabel, the displayed form of the type.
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
            get { return _template;}
            set
            {
                _template = value;
                OnPropertyChanged("Template");
            }
        }
        private string _comment;
        public string VpComment 
        {
            get
            {
                return _comment;
            }
            set
            {
                _comment = value;
                OnPropertyChanged("VpComment");
            }
        }
        private int _removedType;
        public int RemovedType 
        {
            get { return _removedType; }
            set
            {
                _removedType = value;
                OnPropertyChanged("RemovedType");
            }
        }

        public QueueItemModel(PrintService.PropDict props)
        {
            // Unknown keys are skipped, and a repeated key keeps its last value. A cast throws if
            // val holds another type, and the bool and int casts also throw on a null val.
            foreach (var p in props.item)
            {
                switch (p.key)
                {
                    case "VpId":
                        VpId = (string)p.val;
                        break;
                    case "VpName":
                        VpName = (string)p.val;
                        break;
                    case "VpType":
                        VpType = (string)p.val;
                        break;
                    case "JobAccept":
                        JobAccept = (bool)p.val;
                        break;
                    case "JobProcess":
                        JobProcess = (bool)p.val;
                        break;
                    case "Template":
                        Template = (string)p.val;
                        break;
                    case "VpComment":
                        VpComment = (string)p.val;
                        break;
                    case "RemovedType":
                        RemovedType = (int)p.val;
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
