using System.Windows;
using System.Windows.Controls;
using TalviTec.MIRILIX.Controls;
using TalviTec.MIRILIX.Foundation.Resources.Messages;
using TalviTec.MIRILIX.Framework;
using TalviTec.MIRILIX.Framework.Messages;
using TalviTec.MIRILIX.Foundation.SystemState;
using TalviTec.MIRILIX.ResourceManager.Job.Models;
using TalviTec.MIRILIX.PrintService;
using TalviTec.MIRILIX.ResourceManager.Job.ViewModels;
using TalviTec.MIRILIX.Framework.ViewModels;

namespace TalviTec.MIRILIX.ResourceManager.Job.Views
{
    public partial class UserRegistmarkPropAddTouchView : JobResAddCommonTouchView
    {
        /// <summary>
        /// Adds nothing of its own; all input limits come from the base constructor.
        /// </summary>
        public UserRegistmarkPropAddTouchView()
        {
        }
    }
}
