/*
 * Declares the watermark add view as a JobResAddCommonWithTempView that adds no members of its
 * own; its empty constructor runs only the base constructor, so all behaviour comes from the base
 * class.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;


namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class WatermarkPropAddView : JobResAddCommonWithTempView
    {
        public WatermarkPropAddView()
        {
        }
    }
}
