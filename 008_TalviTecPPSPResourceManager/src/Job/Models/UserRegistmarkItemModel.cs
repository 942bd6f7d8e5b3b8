/*
 * Builds a UserRegistmark resource item from a server PropDict. A few known keys fill the
 * inherited name, comment and time fields plus the mark file name. A TemplateItemModel then picks
 * the display name and comment for the current locale.
 */
using System.Windows.Controls;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Services;
using System.Xml.Serialization;
using TalviTec.PPSP.ResourceManager.Job.LCDS;
using System.Windows;
using TalviTec.PPSP.Framework.Queue.Models;
using System.ComponentModel.DataAnnotations;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class UserRegistmarkItemModel : JobResourceItemModel
    {
        public enum USERREGISTMARK_ERROR_ID 
        { 
            /// <summary>
            /// The later members follow on by one, so INPUT_JOB_RESOURCE_NAME is 7081 and
            /// NOT_SELECT_FILE is 7082.
            /// </summary>
            JOB_RESOURCE_ALREADY = 7080, 
            INPUT_JOB_RESOURCE_NAME,
            NOT_SELECT_FILE,
        };

        public string UserRegistmarkFileName { get; set; }
        public string UserRegistmarkFileSufix { get; set; }

        private ResThumbImageViewModel _UserRegistmarkThumbNailBitMapImage;
        public ResThumbImageViewModel UserRegistmarkThumbNailBitMapImage
        {
            get { return _UserRegistmarkThumbNailBitMapImage; }
            set { _UserRegistmarkThumbNailBitMapImage = value; }
        }

        public UserRegistmarkItemModel(PrintService.PropDict props)
        {
            // A PropDict with no item array leaves every property unset, DisplayName and
            // DisplayComment included.
            if (props.item == null) { return; /* invalid props */ }

            foreach (PrintService.PropKeyValue item in props.item)
            {
                // Keys must match exactly, and unknown keys are skipped. Each cast throws
                // InvalidCastException if the value has another type, so JobRecListDateTimeValue
                // must arrive as a boxed int.
                switch (item.key)
                {
                    case "JobRecListName":
                        this.JobRecListName = (string)item.val;
                        break;
                    case "JobRecListComment":
                        this.JobRecListComment = (string)item.val;
                        break;
                    case "JobRecListDateTimeValue":
                        this.JobRecListDateTimeValue = (int)item.val;
                        break;
                    case "UserRegistmarkFileName":
                        this.UserRegistmarkFileName = (string)item.val;
                        break;
                    default:
                        break;
                }
            }
            {
                // Runs after the loop because it takes the JobRecListName and JobRecListComment
                // just read.
                TemplateItemModel helpModel = new TemplateItemModel();
                this.DisplayName = helpModel.GetCurrentLocaleName(props, JobRecListName);
                this.DisplayComment = helpModel.GetCurrentLocaleComment(props, JobRecListComment);
            }
        }
    };
}
