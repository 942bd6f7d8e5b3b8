/*
 * Declares a touch view for adding registration-mark properties that takes all of its behaviour
 * from JobResAddCommonTouchView.
 */
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using System.Windows;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class UserRegistmarkPropAddTouchView : JobResAddCommonTouchView
    {
        public UserRegistmarkPropAddTouchView()
        {
        }
    }
}
