/*
 * Adds nothing to JobResAddCommonTouchView. Its empty constructor implicitly runs the base
 * constructor, which applies the name and comment input limits.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.MIRILIX.ResourceManager.Job.Models;
using TalviTec.MIRILIX.PrintService;
using TalviTec.MIRILIX.ResourceManager.Job.ViewModels;

namespace TalviTec.MIRILIX.ResourceManager.Job.Views
{
    public partial class UserRegistmarkPropAddTouchView : JobResAddCommonTouchView
    {
        public UserRegistmarkPropAddTouchView()
        {
        }
    }
}
