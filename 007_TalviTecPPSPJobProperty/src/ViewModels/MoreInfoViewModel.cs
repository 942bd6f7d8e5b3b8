/*
 * Exposes a job's details as read-only values for binding, and turns raw model values into display
 * text. The constructor links dependent properties to the model and raises each change from that
 * link again under the same property name. Several getters put localized placeholder text in place
 * of values that are missing or out of range. These cover an unknown paper size, application or
 * template name, and an output end time before the minimum date.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Services;


namespace TalviTec.PPSP.JobProperty.ViewModels
{
    /// <summary>
    /// MoreInfoViewModel
    /// </summary>
    public class MoreInfoViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        /// <summary>
        /// Earliest output end time treated as real; DateTime.Parse reads it under the current
        /// culture on every read of OutputEndTime.
        /// </summary>
        public readonly string OUTPUT_TIME_MINIMUM = "2000/1/1";
        /// <summary>
        /// constructor
        /// </summary>
        public MoreInfoViewModel(JobPropsBaseModel model)
            : base(model)
        {
            //依存プロパティを初期化する
            var dependent = DependentPropertyAttribute.Initialize(this, model);
            // Forwarding these notifications under the same name refreshes the bindings on the
            // getters below when the linked values change.
            dependent.PropertyChanged += new PropertyChangedEventHandler(JobPropsViewModel_PropertyChanged);
        }

        void JobPropsViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        #region TalviTec.PPSP.MoreInfo

        public string UserName
        {
            get { return base.Model.UserName; }
        }

        public string Account
        {
            get { return base.Model.Account; }
        }
        public string FileName
        {
            get { return base.Model.FileName; }
        }
        public string PaperSizeInformation
        {
            get
            {
                // The numeric size code is cast to the media size enum and turned into its display
                // string; the code-0 check below replaces this result.
                string _PaperSizeType = EnumUtility.GetString<CommonInfoEnum.COMM_MEDIA_SIZE>((CommonInfoEnum.COMM_MEDIA_SIZE)base.Model.OrgPaperSizeType, null);
                // Code 20 uses the custom-size format. It is filled with the size name, then the
                // width and the length, each passed through ConvertCepToUi with argument 2.
                if (base.Model.OrgPaperSizeType == 20)
                {
                    _PaperSizeType = string.Format(TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.PaperSizeInformation_CustomSize,
                        _PaperSizeType,
                        InternationalPreference.Current.ConvertCepToUi(base.Model.OrgPaperSizeWidth, 2),
                            InternationalPreference.Current.ConvertCepToUi(base.Model.OrgPaperSizeLength, 2)
                        );

                }
                
                // Checked after the custom case, so code 0 always shows the Unknown text whatever
                // the enum string was.
                if (base.Model.OrgPaperSizeType == 0)
                {
                    return TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.MoreInfo_Unknown;
                }

                return _PaperSizeType;
            }
        }
        public int NumOfPages
        {
            get { return base.Model.NumOfPages; }
        }
        public string Owner
        {
            get { return base.Model.Owner; }
        }
        public string DataType
        {
            get { return EnumUtility.GetString<CommonInfoEnum.COMM_INPUT_FILE>(base.Model.DataType, null); }
        }
        public string ReaderStartTime
        {
            // Converted to local time and formatted with the default DateTime ToString, so the
            // format shown follows the current culture.
            get { return base.Model.ReaderStartTime.ToLocalTime().ToString(); }
        }
        public string OutputEndTime
        {
            get
            {
                // Local times earlier than the minimum, for example 1999/12/31, show the no-output
                // message instead of a time.
                if (base.Model.OutputEndTime.ToLocalTime() >= DateTime.Parse(OUTPUT_TIME_MINIMUM))
                    return base.Model.OutputEndTime.ToLocalTime().ToString();
                else
                    return TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.MoreInfo_No_OutPut;
            }
        }
        public string PsAppName
        {
            get
            {
                // Only an exact empty string becomes the Unknown text; the template name below
                // maps null to Unknown as well.
                if (base.Model.PsAppName != "")
                    return base.Model.PsAppName;
                else
                    return TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.MoreInfo_Unknown;
            }
        }
        public string LogicalPrinterName
        {
            get { return base.Model.LogicalPrinterName; }
        }
        public string AppliedTemplateName
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Model.AppliedTemplateName))
                    return base.Model.AppliedTemplateName;
                else
                    return TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.MoreInfo_Unknown;
            }
        }
        public string Status
        {
            get { return base.Model.Status.ToString(); }
        }
        public long DataSize
        {
            get { return base.Model.DataSize; }
        }
        public uint Id
        {
            get { return base.Model.Id; }
        }
        public uint MemberId
        {
            get { return base.Model.MemberId; }
        }
        public string Name
        {
            get { return base.Model.Name; }
        }
        
        /// <summary>
        /// Returned as a Visibility so a view can bind to it directly; it is Visible only for
        /// ProtocolType 2 and Collapsed for every other value.
        /// </summary>
        public Visibility IsJdfJob
        {
            get
            {
                if (base.Model.ProtocolType == 2)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }
        #endregion TalviTec.PPSP.MoreInfo

    }

}
