/*
 * Declares a job record-set settings model that adds nothing to SettingCommonModel.
 */
using System.Xml.Serialization;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class JobRecSetCommonModel : SettingCommonModel
    {
        public JobRecSetCommonModel()
        {

        }
    }
}
