/*
 * Read-only view model that exposes one job's details for display, mostly by reading the
 * job-properties model on each get. Some getters turn raw values into display text, for example
 * the unknown text for missing names or the no-output text for early end times. The constructor
 * relays change notifications so bindings refresh when model values change.
 */
using System;
using System.Text;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.JobProperty.ViewModels.Commands;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.Framework.ViewModels;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer.Models;
using Telerik.Windows.Controls.GridView;
using System.Windows.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.Framework.Printer;
using System.Data;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    public class MoreInfoViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        public MoreInfoViewModel(JobPropsBaseModel model)
            : base(model)
        {
            // Each PropertyChanged raised by the object returned from Initialize is re-raised on
            // this view model under the same property name.
            var attr = DependentPropertyAttribute.Initialize(this, model);
            attr.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(JobPropsViewModel_PropertyChanged);

        }

        void JobPropsViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            
            this.OnPropertyChanged(e.PropertyName);
            
        }
        /// <summary>
        /// Cutoff parsed on each OutputEndTime read; end times before it count as no output.
        /// </summary>
        public readonly string OUTPUT_TIME_MINIMUM = "2000/1/1";
        public string UserName { get { return Model.UserName; } }
        public string Account { get { return Model.Account; } }
        public string FileName { get { return Model.FileName; } }
        public string PaperSizeInformation
        {
            get
            {
                string paperSize = "";

                // Type 20 is formatted with width and length converted for the UI to two decimals,
                // type 0 returns the unknown text, and every other value is cast to
                // COMM_MEDIA_SIZE and looked up by name with orientation.
                if (Model.OrgPaperSizeType == 20)
                {
                    paperSize = string.Format(
                        JobPropertyStrings.PaperSizeInformation_CustomSize, paperSize,
                        InternationalPreference.Current.ConvertCepToUi(Model.OrgPaperSizeWidth, 2),
                        InternationalPreference.Current.ConvertCepToUi(Model.OrgPaperSizeLength, 2));
                }
                else if (Model.OrgPaperSizeType == 0)
                {
                    return JobPropertyStrings.MoreInfo_Unknown;
                }
                else
                {
                    paperSize = PaperSizeListModel.GetOriginalPaperSizeNameWithOrientation((COMM_MEDIA_SIZE)Model.OrgPaperSizeType);
                } 
                return paperSize;
            }
        }
        public int NumOfPages { get { return Model.NumOfPages; } }
        public string Owner { get { return Model.Owner; } }
        public string DataType { get { return EnumUtility.GetString(Model.DataType); } }
        public string ReaderStartTime { get { return Model.ReaderStartTime.ToLocalTime().ToString(); } }
        /// <summary>
        /// Both the end time and the cutoff are compared after converting the end time to local
        /// time; any earlier value shows MoreInfo_No_OutPut instead of a date.
        /// </summary>
        public string OutputEndTime { get { return Model.OutputEndTime.ToLocalTime() < DateTime.Parse(OUTPUT_TIME_MINIMUM) ? JobPropertyStrings.MoreInfo_No_OutPut : Model.OutputEndTime.ToLocalTime().ToString(); } }

        /// <summary>
        /// Only an exact empty string maps to the unknown text here, while AppliedTemplateName
        /// below also treats null that way.
        /// </summary>
        public string PsAppName { get { return Model.PsAppName == "" ? JobPropertyStrings.MoreInfo_Unknown : Model.PsAppName; } }
        public string LogicalPrinterName { get { return Model.LogicalPrinterName; } }
        public string AppliedTemplateName { get { return !String.IsNullOrEmpty(Model.AppliedTemplateName) ? Model.AppliedTemplateName : JobPropertyStrings.MoreInfo_Unknown; } }

        public string Status { get { return Model.Status.ToString(); } }
        public long DataSize { get { return Model.DataSize; } }
        public uint Id { get { return Model.Id; } }
        public uint MemberId { get { return Model.MemberId; } }
        public string Name { get { return Model.Name; } }
        /// <summary>
        /// Visible only when ProtocolType equals 2; any other value collapses the element.
        /// </summary>
        public Visibility IsJdfJob { get { return Model.ProtocolType == 2 ? Visibility.Visible : Visibility.Collapsed; } }
    }
}
